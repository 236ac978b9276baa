#pragma warning disable CA1416, CS8600
#region Using Directives
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SYLELIA.System4000;
#endregion

namespace System4000
{
public partial class Adapter_OUT_Window : System.Windows.Window, System.ComponentModel.INotifyPropertyChanged
{
public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

/// <summary>
/// Selects which of the three output views this window shows.
/// </summary>
public enum WindowStatus
{
    ADAPTER_OUT,
    CPU_OUT,
    GMT_OUT,
    Ausgang = ADAPTER_OUT,
    Adapter_Ausgang = ADAPTER_OUT,
    CPU = CPU_OUT
}

public WindowStatus m_WindowStatus { get; set; }

public GlobalViewItem m_GlobalViewItem { get; private set; }

/// <summary>
/// The output view of an item (GlobalView's settings command).
/// </summary>
public Adapter_OUT_Window(GlobalViewItem _globalViewItem, WindowStatus _windowStatus)
{
    m_GlobalViewItem = _globalViewItem;
    m_WindowStatus = _windowStatus;
    InitializeComponent();
}

/// <summary>
/// The CPU output view (GlobalView's WELVIREL4000 command) of the item selected in the view.
/// </summary>
public Adapter_OUT_Window(WindowStatus WindowStatus)
    : this(GlobalView.GetSelectedItems(GlobalView.GetInstance(), false).FirstOrDefault(), WindowStatus)
{
}
}
}
