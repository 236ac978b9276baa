/*
 * Declares a partial WPF window that implements property-change notification and defines a status
 * enum whose extra names alias its first two values.
 */
#pragma warning disable CA1416, CS8600
#region Using Directives
using System.Windows;
using System.Windows.Controls;
using SYLELIA.System4000;
#endregion

namespace System4000
{
public partial class Adapter_OUT_Window : System.Windows.Window, System.ComponentModel.INotifyPropertyChanged
{
public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

public enum WindowStatus
{
    ADAPTER_OUT,
    CPU_OUT,
    GMT_OUT,
    /// <summary>
    /// Aliases share underlying values, so Ausgang, Adapter_Ausgang and ADAPTER_OUT all equal 0 and
    /// compare equal.
    /// </summary>
    Ausgang = ADAPTER_OUT,
    Adapter_Ausgang = ADAPTER_OUT,
    CPU = CPU_OUT
}
}
}
