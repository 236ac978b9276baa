namespace System4000
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Threading;
    using static System.Windows.Visibility;
    using Forms = System.Windows.Forms;
    using NumericUpDown = global::Controls.NumericUpDown;

    public partial class ConfigurationWindow : System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Called once for each XAML element that carries a name or an event attribute, with the id
        /// the markup assigns to that element. Ids and element types must match the markup exactly.
        /// A mismatched type makes the cast throw InvalidCastException while the window loads.
        /// </summary>
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            // Every listed id returns straight after its own wiring. Ids that are not listed (for
            // example 67, 92, 125–127, 154, 417, 421–426, 434–438, 453, 486, 493, 498–499, 508–510
            // and 522) fall through to the default branch. There they store nothing and wire
            // nothing, and they also set IsLayoutLocked.
            switch (connectionId)
            {
                case 1:
                    // The root element is this window itself. Assigning the field before the
                    // handlers are attached lets the handlers use OwnerWindow.
                    this.OwnerWindow = ((System4000.ConfigurationWindow)(target));
                    this.OwnerWindow.Closed += new System.EventHandler(this.wConfiguration_Closed);
                    // Loaded is raised after the whole tree has been connected, so
                    // wConfiguration_Loaded can use every field set in this method.
                    this.OwnerWindow.Loaded += new System.Windows.RoutedEventHandler(this.wConfiguration_Loaded);
                    // StateChanged is raised on minimize, maximize and restore.
                    this.OwnerWindow.StateChanged += new System.EventHandler(this.ConfigurationWindow_OnStateChanged);
                    return;
                case 2:
                    this.RootGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 3:
                    this.MainTabControl = ((System.Windows.Controls.TabControl)(target));
                    return;
                case 4:
                    this.GeneralTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 5:
                    this.GeneralBindingGroup = ((System.Windows.Data.BindingGroup)(target));
                    return;
                case 6:
                    this.GeneralGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 7:
                    this.GeneralLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 8:
                    this.GeneralTextBox = ((System.Windows.Controls.TextBox)(target));
                    // These text boxes share TextBox_PreviewMouseDown (see ids 28, 465 and 466).
                    // The handler runs in the tunnelling phase, before the text box handles the
                    // click.
                    this.GeneralTextBox.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.TextBox_PreviewMouseDown);
                    return;
                case 9:
                    this.GeneralPanelGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 10:
                    this.GeneralComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 11:
                    this.GeneralOptionsGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 12:
                    this.GeneralSecondComboBox = ((System.Windows.Controls.ComboBox)(target));
                    this.GeneralSecondComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cobHersteller_SelectionChanged);
                    return;
                case 13:
                    this.GeneralDetailGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 14:
                    this.GeneralFooterGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 15:
                    this.GeneralFooterLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 16:
                    this.GeneralOptionCheckBoxOne = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 17:
                    this.GeneralOptionCheckBoxTwo = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 18:
                    this.GeneralOptionCheckBoxThree = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 19:
                    this.GeneralOptionCheckBoxFour = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 20:
                    this.GeneralOptionCheckBoxFive = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 21:
                    this.GeneralOptionCheckBoxSix = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 22:
                    this.GeneralOptionCheckBoxSeven = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 23:
                    this.GeneralOptionCheckBoxEight = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 24:
                    this.GeneralOptionGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 25:
                    this.GeneralOptionCheckBoxNine = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 26:
                    this.GeneralOptionCheckBoxTen = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 27:
                    this.GeneralOptionCheckBoxEleven = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 28:
                    this.GeneralValueTextBox = ((System.Windows.Controls.TextBox)(target));
                    // Shares TextBox_PreviewMouseDown with the text boxes in ids 8, 465 and 466.
                    this.GeneralValueTextBox.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.TextBox_PreviewMouseDown);
                    return;
                case 29:
                    this.GeneralGroupBox = ((System.Windows.Controls.GroupBox)(target));
                    return;
                case 30:
                    this.GeneralButtonOne = ((System.Windows.Controls.Button)(target));
                    this.GeneralButtonOne.Click += new System.Windows.RoutedEventHandler(this.btDateCopy_Click);
                    return;
                case 31:
                    this.GeneralButtonTwo = ((System.Windows.Controls.Button)(target));
                    this.GeneralButtonTwo.Click += new System.Windows.RoutedEventHandler(this.btTimeCopy_Click);
                    return;
                case 32:
                    this.GeneralButtonThree = ((System.Windows.Controls.Button)(target));
                    this.GeneralButtonThree.Click += new System.Windows.RoutedEventHandler(this.btNameCopy_Click);
                    return;
                case 33:
                    this.SecondTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 34:
                    this.SecondBindingGroup = ((System.Windows.Data.BindingGroup)(target));
                    return;
                case 35:
                    this.SecondOptionCheckBoxOne = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 36:
                    this.SecondOptionCheckBoxTwo = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 37:
                    this.SecondInfoText = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 38:
                    this.SecondOptionCheckBoxThree = ((System.Windows.Controls.CheckBox)(target));
                    // Only Unchecked is wired. Setting this box runs no handler from this window.
                    this.SecondOptionCheckBoxThree.Unchecked += new System.Windows.RoutedEventHandler(this.cbAkustikAbImpuls_Unchecked);
                    return;
                case 39:
                    this.AkustikAbImpulsCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 40:
                    this.SecondOptionCheckBoxFive = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 41:
                    this.SecondGroupBox = ((System.Windows.Controls.GroupBox)(target));
                    return;
                case 42:
                    this.SecondOptionCheckBoxSix = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 43:
                    this.SecondOptionCheckBoxSeven = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 44:
                    this.SecondOptionCheckBoxEight = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 45:
                    this.SecondOptionCheckBoxNine = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 46:
                    this.SecondOptionCheckBoxTen = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 47:
                    this.SecondOptionCheckBoxEleven = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 48:
                    this.SecondOptionGroupBox = ((System.Windows.Controls.GroupBox)(target));
                    return;
                case 49:
                    this.SecondOptionListBox = ((System.Windows.Controls.ListBox)(target));
                    return;
                case 50:
                    this.ThirdBindingGroup = ((System.Windows.Data.BindingGroup)(target));
                    return;
                case 51:
                    this.ThirdOptionCheckBoxOne = ((System.Windows.Controls.CheckBox)(target));
                    // All fifteen boxes of this group share these two handlers. The handlers can
                    // tell the boxes apart only by sender, so the order of these cases does not
                    // matter to them.
                    this.ThirdOptionCheckBoxOne.Checked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Checked);
                    this.ThirdOptionCheckBoxOne.Unchecked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Unchecked);
                    return;
                case 52:
                    this.ThirdOptionCheckBoxTwo = ((System.Windows.Controls.CheckBox)(target));
                    this.ThirdOptionCheckBoxTwo.Checked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Checked);
                    this.ThirdOptionCheckBoxTwo.Unchecked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Unchecked);
                    return;
                case 53:
                    this.ThirdOptionCheckBoxThree = ((System.Windows.Controls.CheckBox)(target));
                    this.ThirdOptionCheckBoxThree.Checked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Checked);
                    this.ThirdOptionCheckBoxThree.Unchecked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Unchecked);
                    return;
                case 54:
                    this.ThirdOptionCheckBoxFour = ((System.Windows.Controls.CheckBox)(target));
                    this.ThirdOptionCheckBoxFour.Checked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Checked);
                    this.ThirdOptionCheckBoxFour.Unchecked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Unchecked);
                    return;
                case 55:
                    this.ThirdOptionCheckBoxFive = ((System.Windows.Controls.CheckBox)(target));
                    this.ThirdOptionCheckBoxFive.Checked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Checked);
                    this.ThirdOptionCheckBoxFive.Unchecked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Unchecked);
                    return;
                case 56:
                    this.ThirdOptionCheckBoxSix = ((System.Windows.Controls.CheckBox)(target));
                    this.ThirdOptionCheckBoxSix.Checked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Checked);
                    this.ThirdOptionCheckBoxSix.Unchecked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Unchecked);
                    return;
                case 57:
                    this.ThirdOptionCheckBoxSeven = ((System.Windows.Controls.CheckBox)(target));
                    this.ThirdOptionCheckBoxSeven.Checked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Checked);
                    this.ThirdOptionCheckBoxSeven.Unchecked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Unchecked);
                    return;
                case 58:
                    this.ThirdOptionCheckBoxEight = ((System.Windows.Controls.CheckBox)(target));
                    this.ThirdOptionCheckBoxEight.Checked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Checked);
                    this.ThirdOptionCheckBoxEight.Unchecked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Unchecked);
                    return;
                case 59:
                    this.ThirdOptionCheckBoxNine = ((System.Windows.Controls.CheckBox)(target));
                    this.ThirdOptionCheckBoxNine.Checked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Checked);
                    this.ThirdOptionCheckBoxNine.Unchecked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Unchecked);
                    return;
                case 60:
                    this.ThirdOptionCheckBoxTen = ((System.Windows.Controls.CheckBox)(target));
                    this.ThirdOptionCheckBoxTen.Checked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Checked);
                    this.ThirdOptionCheckBoxTen.Unchecked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Unchecked);
                    return;
                case 61:
                    this.ThirdOptionCheckBoxEleven = ((System.Windows.Controls.CheckBox)(target));
                    this.ThirdOptionCheckBoxEleven.Checked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Checked);
                    this.ThirdOptionCheckBoxEleven.Unchecked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Unchecked);
                    return;
                case 62:
                    this.ThirdOptionCheckBoxTwelve = ((System.Windows.Controls.CheckBox)(target));
                    this.ThirdOptionCheckBoxTwelve.Checked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Checked);
                    this.ThirdOptionCheckBoxTwelve.Unchecked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Unchecked);
                    return;
                case 63:
                    this.ThirdOptionCheckBoxThirteen = ((System.Windows.Controls.CheckBox)(target));
                    this.ThirdOptionCheckBoxThirteen.Checked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Checked);
                    this.ThirdOptionCheckBoxThirteen.Unchecked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Unchecked);
                    return;
                case 64:
                    this.ThirdOptionCheckBoxFourteen = ((System.Windows.Controls.CheckBox)(target));
                    this.ThirdOptionCheckBoxFourteen.Checked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Checked);
                    this.ThirdOptionCheckBoxFourteen.Unchecked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Unchecked);
                    return;
                case 65:
                    this.ThirdOptionCheckBoxFifteen = ((System.Windows.Controls.CheckBox)(target));
                    this.ThirdOptionCheckBoxFifteen.Checked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Checked);
                    this.ThirdOptionCheckBoxFifteen.Unchecked += new System.Windows.RoutedEventHandler(this.Output1CheckBox_Unchecked);
                    return;
                case 66:
                    this.ThirdOptionListBox = ((System.Windows.Controls.ListBox)(target));
                    return;
                case 68:
                    this.FourthOptionListBox = ((System.Windows.Controls.ListBox)(target));
                    return;
                case 69:
                    this.FourthBindingGroup = ((System.Windows.Data.BindingGroup)(target));
                    return;
                case 70:
                    this.FifthOptionListBox = ((System.Windows.Controls.ListBox)(target));
                    return;
                case 71:
                    this.FirstChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 72:
                    this.SecondChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 73:
                    this.FourthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 74:
                    this.SixthOptionListBox = ((System.Windows.Controls.ListBox)(target));
                    return;
                case 75:
                    this.FifthBindingGroup = ((System.Windows.Data.BindingGroup)(target));
                    return;
                case 76:
                    this.FifthOptionCheckBoxOne = ((System.Windows.Controls.CheckBox)(target));
                    // The fifteen boxes of this group share the Output2 handlers. Which box fired
                    // is known only from sender.
                    this.FifthOptionCheckBoxOne.Checked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Checked);
                    this.FifthOptionCheckBoxOne.Unchecked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Unchecked);
                    return;
                case 77:
                    this.FifthOptionCheckBoxTwo = ((System.Windows.Controls.CheckBox)(target));
                    this.FifthOptionCheckBoxTwo.Checked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Checked);
                    this.FifthOptionCheckBoxTwo.Unchecked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Unchecked);
                    return;
                case 78:
                    this.FifthOptionCheckBoxThree = ((System.Windows.Controls.CheckBox)(target));
                    this.FifthOptionCheckBoxThree.Checked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Checked);
                    this.FifthOptionCheckBoxThree.Unchecked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Unchecked);
                    return;
                case 79:
                    this.FifthOptionCheckBoxFour = ((System.Windows.Controls.CheckBox)(target));
                    this.FifthOptionCheckBoxFour.Checked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Checked);
                    this.FifthOptionCheckBoxFour.Unchecked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Unchecked);
                    return;
                case 80:
                    this.FifthOptionCheckBoxFive = ((System.Windows.Controls.CheckBox)(target));
                    this.FifthOptionCheckBoxFive.Checked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Checked);
                    this.FifthOptionCheckBoxFive.Unchecked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Unchecked);
                    return;
                case 81:
                    this.FifthOptionCheckBoxSix = ((System.Windows.Controls.CheckBox)(target));
                    this.FifthOptionCheckBoxSix.Checked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Checked);
                    this.FifthOptionCheckBoxSix.Unchecked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Unchecked);
                    return;
                case 82:
                    this.FifthOptionCheckBoxSeven = ((System.Windows.Controls.CheckBox)(target));
                    this.FifthOptionCheckBoxSeven.Checked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Checked);
                    this.FifthOptionCheckBoxSeven.Unchecked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Unchecked);
                    return;
                case 83:
                    this.FifthOptionCheckBoxEight = ((System.Windows.Controls.CheckBox)(target));
                    this.FifthOptionCheckBoxEight.Checked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Checked);
                    this.FifthOptionCheckBoxEight.Unchecked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Unchecked);
                    return;
                case 84:
                    this.FifthOptionCheckBoxNine = ((System.Windows.Controls.CheckBox)(target));
                    this.FifthOptionCheckBoxNine.Checked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Checked);
                    this.FifthOptionCheckBoxNine.Unchecked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Unchecked);
                    return;
                case 85:
                    this.FifthOptionCheckBoxTen = ((System.Windows.Controls.CheckBox)(target));
                    this.FifthOptionCheckBoxTen.Checked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Checked);
                    this.FifthOptionCheckBoxTen.Unchecked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Unchecked);
                    return;
                case 86:
                    this.FifthOptionCheckBoxEleven = ((System.Windows.Controls.CheckBox)(target));
                    this.FifthOptionCheckBoxEleven.Checked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Checked);
                    this.FifthOptionCheckBoxEleven.Unchecked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Unchecked);
                    return;
                case 87:
                    this.FifthOptionCheckBoxTwelve = ((System.Windows.Controls.CheckBox)(target));
                    this.FifthOptionCheckBoxTwelve.Checked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Checked);
                    this.FifthOptionCheckBoxTwelve.Unchecked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Unchecked);
                    return;
                case 88:
                    this.FifthOptionCheckBoxThirteen = ((System.Windows.Controls.CheckBox)(target));
                    this.FifthOptionCheckBoxThirteen.Checked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Checked);
                    this.FifthOptionCheckBoxThirteen.Unchecked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Unchecked);
                    return;
                case 89:
                    this.FifthOptionCheckBoxFourteen = ((System.Windows.Controls.CheckBox)(target));
                    this.FifthOptionCheckBoxFourteen.Checked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Checked);
                    this.FifthOptionCheckBoxFourteen.Unchecked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Unchecked);
                    return;
                case 90:
                    this.FifthOptionCheckBoxFifteen = ((System.Windows.Controls.CheckBox)(target));
                    this.FifthOptionCheckBoxFifteen.Checked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Checked);
                    this.FifthOptionCheckBoxFifteen.Unchecked += new System.Windows.RoutedEventHandler(this.Output2CheckBox_Unchecked);
                    return;
                case 91:
                    this.SeventhOptionListBox = ((System.Windows.Controls.ListBox)(target));
                    return;
                case 93:
                    this.EighthOptionListBox = ((System.Windows.Controls.ListBox)(target));
                    return;
                case 94:
                    this.SixthBindingGroup = ((System.Windows.Data.BindingGroup)(target));
                    return;
                case 95:
                    this.NinthOptionListBox = ((System.Windows.Controls.ListBox)(target));
                    return;
                case 96:
                    this.ThirdChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 97:
                    this.FourthChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 98:
                    this.SixthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 99:
                    this.ThirdTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 100:
                    this.ThirdButtonOne = ((System.Windows.Controls.Button)(target));
                    return;
                case 101:
                    this.ThirdButtonTwo = ((System.Windows.Controls.Button)(target));
                    return;
                case 102:
                    this.ThirdButtonThree = ((System.Windows.Controls.Button)(target));
                    return;
                case 103:
                    this.ThirdButtonFour = ((System.Windows.Controls.Button)(target));
                    return;
                case 104:
                    this.ThirdButtonFive = ((System.Windows.Controls.Button)(target));
                    return;
                case 105:
                    this.ThirdButtonSix = ((System.Windows.Controls.Button)(target));
                    return;
                case 106:
                    this.ThirdButtonSeven = ((System.Windows.Controls.Button)(target));
                    return;
                case 107:
                    this.ThirdButtonEight = ((System.Windows.Controls.Button)(target));
                    return;
                case 108:
                    this.ThirdButtonNine = ((System.Windows.Controls.Button)(target));
                    return;
                case 109:
                    this.ThirdButtonTen = ((System.Windows.Controls.Button)(target));
                    return;
                case 110:
                    this.ThirdButtonEleven = ((System.Windows.Controls.Button)(target));
                    return;
                case 111:
                    this.ThirdButtonTwelve = ((System.Windows.Controls.Button)(target));
                    return;
                case 112:
                    this.ThirdButtonThirteen = ((System.Windows.Controls.Button)(target));
                    return;
                case 113:
                    this.ThirdButtonFourteen = ((System.Windows.Controls.Button)(target));
                    return;
                case 114:
                    this.ThirdButtonFifteen = ((System.Windows.Controls.Button)(target));
                    return;
                case 115:
                    this.SeventhOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    // Checked and Unchecked both go to the same handler, so the handler must read
                    // IsChecked to learn the new state.
                    this.SeventhOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.CbTastaturfreigabe_CheckedChange);
                    this.SeventhOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.CbTastaturfreigabe_CheckedChange);
                    return;
                case 116:
                    this.SeventhOptionComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 117:
                    this.DataTabControl = ((System.Windows.Controls.TabControl)(target));
                    // SelectionChanged is a bubbling routed event. This handler also runs when a
                    // ComboBox, ListBox or DataGrid inside this TabControl changes its selection,
                    // so it must check that e.OriginalSource is the TabControl itself.
                    this.DataTabControl.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.TcIntervalle_SelectionChanged);
                    return;
                case 118:
                    this.FourthTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 119:
                    this.FirstDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    // All six data grids (ids 119, 121, 123, 125, 130, 132) share this
                    // right-button handler. Only sender identifies the grid.
                    this.FirstDataGrid.MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.SelectRowAtDatagrid_MouseRightButtonUp);
                    return;
                case 120:
                    this.FifthTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 121:
                    this.SecondDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    this.SecondDataGrid.MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.SelectRowAtDatagrid_MouseRightButtonUp);
                    return;
                case 122:
                    this.SixthTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 123:
                    this.ThirdDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    this.ThirdDataGrid.MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.SelectRowAtDatagrid_MouseRightButtonUp);
                    return;
                case 124:
                    this.FourthButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 125:
                    this.FourthDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    this.FourthDataGrid.MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.SelectRowAtDatagrid_MouseRightButtonUp);
                    // This grid has both the shared right-click handler and its own selection
                    // handler.
                    this.FourthDataGrid.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.dgControlConditions_SelectionChanged);
                    return;
                case 128:
                    this.SecondDataTabControl = ((System.Windows.Controls.TabControl)(target));
                    // DataContextChanged fires whenever the inherited DataContext changes, not
                    // only when it is first set.
                    this.SecondDataTabControl.DataContextChanged += new System.Windows.DependencyPropertyChangedEventHandler(this.tcFunctions_DataContextChanged);
                    // SelectionChanged bubbles here from nested selectors too, such as
                    // FifthDataGrid and SixthDataGrid. Their own handlers run first, so this
                    // handler must filter on e.OriginalSource.
                    this.SecondDataTabControl.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.TcFunctions_SelectionChanged);
                    return;
                case 129:
                    this.SeventhTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 130:
                    this.FifthDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    this.FifthDataGrid.MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.SelectRowAtDatagrid_MouseRightButtonUp);
                    // FifthDataGrid and SixthDataGrid (id 132) share
                    // dgOperationsKey_SelectionChanged, so that handler must look at sender.
                    this.FifthDataGrid.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.dgOperationsKey_SelectionChanged);
                    return;
                case 131:
                    this.EighthTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 132:
                    this.SixthDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    this.SixthDataGrid.MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.SelectRowAtDatagrid_MouseRightButtonUp);
                    this.SixthDataGrid.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.dgOperationsKey_SelectionChanged);
                    return;
                case 133:
                    this.ConfigButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 134:
                    this.NinthTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 135:
                    this.EighthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 136:
                    this.TenthOptionListBox = ((System.Windows.Controls.ListBox)(target));
                    return;
                case 137:
                    this.SeventhBindingGroup = ((System.Windows.Data.BindingGroup)(target));
                    return;
                case 138:
                    this.SixteenthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    // The fifteen boxes of this group share the Output3 handlers. Which box fired
                    // is known only from sender.
                    this.SixteenthOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Checked);
                    this.SixteenthOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Unchecked);
                    return;
                case 139:
                    this.SeventeenthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    this.SeventeenthOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Checked);
                    this.SeventeenthOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Unchecked);
                    return;
                case 140:
                    this.EighteenthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    this.EighteenthOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Checked);
                    this.EighteenthOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Unchecked);
                    return;
                case 141:
                    this.NineteenthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    this.NineteenthOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Checked);
                    this.NineteenthOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Unchecked);
                    return;
                case 142:
                    this.TwentiethOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    this.TwentiethOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Checked);
                    this.TwentiethOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Unchecked);
                    return;
                case 143:
                    this.TwentyFirstOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    this.TwentyFirstOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Checked);
                    this.TwentyFirstOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Unchecked);
                    return;
                case 144:
                    this.TwentySecondOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    this.TwentySecondOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Checked);
                    this.TwentySecondOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Unchecked);
                    return;
                case 145:
                    this.TwentyThirdOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    this.TwentyThirdOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Checked);
                    this.TwentyThirdOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Unchecked);
                    return;
                case 146:
                    this.TwentyFourthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    this.TwentyFourthOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Checked);
                    this.TwentyFourthOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Unchecked);
                    return;
                case 147:
                    this.TwentyFifthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    this.TwentyFifthOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Checked);
                    this.TwentyFifthOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Unchecked);
                    return;
                case 148:
                    this.TwentySixthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    this.TwentySixthOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Checked);
                    this.TwentySixthOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Unchecked);
                    return;
                case 149:
                    this.TwentySeventhOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    this.TwentySeventhOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Checked);
                    this.TwentySeventhOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Unchecked);
                    return;
                case 150:
                    this.TwentyEighthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    this.TwentyEighthOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Checked);
                    this.TwentyEighthOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Unchecked);
                    return;
                case 151:
                    this.TwentyNinthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    this.TwentyNinthOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Checked);
                    this.TwentyNinthOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Unchecked);
                    return;
                case 152:
                    this.ThirtiethOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    this.ThirtiethOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Checked);
                    this.ThirtiethOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.Output3CheckBox_Unchecked);
                    return;
                case 153:
                    this.EleventhOptionListBox = ((System.Windows.Controls.ListBox)(target));
                    return;
                case 155:
                    this.TwelfthOptionListBox = ((System.Windows.Controls.ListBox)(target));
                    return;
                case 156:
                    this.EighthBindingGroup = ((System.Windows.Data.BindingGroup)(target));
                    return;
                case 157:
                    this.ThirteenthOptionListBox = ((System.Windows.Controls.ListBox)(target));
                    return;
                case 158:
                    this.FifthChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 159:
                    this.SixthChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 160:
                    this.ThirtyFirstOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 161:
                    this.SixthButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 162:
                    this.SeventhButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 163:
                    this.EighthButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 164:
                    this.NinthButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 165:
                    this.DeviceTreeView = ((System.Windows.Controls.TreeView)(target));
                    this.DeviceTreeView.SelectedItemChanged += new System.Windows.RoutedPropertyChangedEventHandler<object>(this.TvEspa_SelectedItemChanged);
                    return;
                case 166:
                    this.DeviceTreeGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 167:
                    this.DeviceTreeGroupBox = ((System.Windows.Controls.GroupBox)(target));
                    return;
                case 168:
                    this.DeviceDetailGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 169:
                    this.ComboBoxSource = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 170:
                    this.DeviceSecondGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 171:
                    this.CobParitaetExtern = ((System.Windows.Controls.ComboBox)(target));
                    // DropDownOpened runs before the list is shown, so items filled in there are
                    // visible the moment the list opens.
                    this.CobParitaetExtern.DropDownOpened += new System.EventHandler(this.cobParitätExtern_DropDownOpened);
                    this.CobParitaetExtern.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cobParitätExtern_SelectionChanged);
                    return;
                case 172:
                    this.DeviceThirdGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 173:
                    this.CobDatenbitsExtern = ((System.Windows.Controls.ComboBox)(target));
                    this.CobDatenbitsExtern.DropDownOpened += new System.EventHandler(this.cobDatenbitsExtern_DropDownOpened);
                    return;
                case 174:
                    this.DeviceFourthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 175:
                    this.ComboBoxOption = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 176:
                    this.DeviceOptionGroupBox = ((System.Windows.Controls.GroupBox)(target));
                    return;
                case 177:
                    this.DeviceOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    // This box and the box in id 270 share the same Checked and Unchecked
                    // handlers. Each handler must use sender if the two boxes are to act
                    // differently.
                    this.DeviceOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.CbUseDigiMe_Checked);
                    this.DeviceOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.CbUseDigiMe_Unchecked);
                    return;
                case 178:
                    this.DeviceFirstRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 179:
                    this.DeviceSecondRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 180:
                    this.DeviceFirstTextBox = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 181:
                    this.DeviceSecondTextBox = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 182:
                    this.DeviceThirdTextBox = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 183:
                    this.DeviceFourthTextBox = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 184:
                    this.DeviceFifthTextBox = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 185:
                    this.DeviceSixthTextBox = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 186:
                    this.DeviceFirstNumeric = ((NumericUpDown)(target));
                    return;
                case 187:
                    this.DeviceFirstPanel = ((System.Windows.Controls.StackPanel)(target));
                    return;
                case 188:
                    this.DeviceFifthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 189:
                    this.DeviceSecondOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 190:
                    this.DeviceSecondNumeric = ((NumericUpDown)(target));
                    return;
                case 191:
                    this.DeviceSixthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 192:
                    this.DeviceSeventhGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 193:
                    this.DeviceEighthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 194:
                    this.DeviceNinthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 195:
                    this.DeviceTenthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 196:
                    this.DeviceFirstLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 197:
                    this.DeviceEleventhGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 198:
                    this.DeviceSecondLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 199:
                    this.DeviceTwelfthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 200:
                    this.DeviceThirteenthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 201:
                    this.DeviceFourteenthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 202:
                    this.DeviceFifteenthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 203:
                    this.DeviceSixteenthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 204:
                    this.DeviceSeventeenthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 205:
                    this.DeviceEighteenthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 206:
                    this.DeviceNineteenthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 207:
                    this.DeviceSeventhTextBox = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 208:
                    this.DeviceTwentiethGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 209:
                    this.DeviceTwentyFirstGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 210:
                    this.DeviceTwentySecondGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 211:
                    this.DeviceTwentyThirdGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 212:
                    this.DeviceTwentyFourthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 213:
                    this.DeviceTwentyFifthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 214:
                    this.DeviceTwentySixthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 215:
                    this.DeviceThirdOptionComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 216:
                    this.DeviceTwentySeventhGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 217:
                    this.DeviceFifthComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 218:
                    this.DeviceTwentyEighthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 219:
                    this.DeviceSixthComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 220:
                    this.DeviceTwentyNinthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 221:
                    this.DeviceThirtiethGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 222:
                    this.DeviceSecondGroupBox = ((System.Windows.Controls.GroupBox)(target));
                    return;
                case 223:
                    this.DeviceSecondPanel = ((System.Windows.Controls.StackPanel)(target));
                    return;
                case 224:
                    this.DeviceThirtyFirstGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 225:
                    this.DeviceThirtySecondGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 226:
                    this.DeviceThirtyThirdGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 227:
                    this.DeviceThirdPanel = ((System.Windows.Controls.StackPanel)(target));
                    return;
                case 228:
                    // This host places Windows Forms content inside the WPF layout.
                    this.DeviceWindowsFormsHost = ((System.Windows.Forms.Integration.WindowsFormsHost)(target));
                    return;
                case 229:
                    this.DeviceThirtyFourthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 230:
                    this.DeviceSeventhComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 231:
                    this.DeviceThirdNumeric = ((NumericUpDown)(target));
                    return;
                case 232:
                    this.DeviceThirdLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 233:
                    this.DeviceThirtyFifthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 234:
                    this.DeviceThirdOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 235:
                    this.DeviceFourthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 236:
                    this.DeviceFifthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 237:
                    this.DeviceFourthNumeric = ((NumericUpDown)(target));
                    return;
                case 238:
                    this.DeviceFourthPanel = ((System.Windows.Controls.StackPanel)(target));
                    return;
                case 239:
                    this.DeviceThirtySixthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 240:
                    this.DeviceThirtySeventhGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                // This ComboBox is not kept in a field. The only way to reach it afterwards is
                // through the sender of cobPraeniteoMode_SelectionChanged or the visual tree.
                case 241:
                    ((System.Windows.Controls.ComboBox)(target)).SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cobPraeniteoMode_SelectionChanged);
                    return;
                case 242:
                    this.DeviceFourthLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 243:
                    this.DeviceEighthComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 244:
                    this.DeviceFifthLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 245:
                    this.DeviceFifthNumeric = ((NumericUpDown)(target));
                    return;
                case 246:
                    this.DeviceSixthLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 247:
                    this.DeviceThirtyEighthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 248:
                    this.DeviceSeventhLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 249:
                    this.DeviceSixthNumeric = ((NumericUpDown)(target));
                    return;
                case 250:
                    this.DeviceEighthLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 251:
                    this.DeviceThirdGroupBox = ((System.Windows.Controls.GroupBox)(target));
                    return;
                case 252:
                    this.DeviceFirstDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 253:
                    this.TenthTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 254:
                    this.DeviceThirtyNinthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 255:
                    this.DeviceNinthComboBox = ((System.Windows.Controls.ComboBox)(target));
                    this.DeviceNinthComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cobHerstellerQUADANOR_SelectionChanged);
                    return;
                case 256:
                    this.DeviceFortiethGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 257:
                    this.DeviceTenthComboBox = ((System.Windows.Controls.ComboBox)(target));
                    this.DeviceTenthComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cobProtocolQUADANOR_SelectionChanged);
                    return;
                case 258:
                    this.DeviceFortyFirstGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 259:
                    this.DeviceEleventhComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 260:
                    this.DeviceFortySecondGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 261:
                    this.QuadanorParityBox = ((System.Windows.Controls.ComboBox)(target));
                    // These handlers match the pair in id 171, but for the second serial link.
                    this.QuadanorParityBox.DropDownOpened += new System.EventHandler(this.cobParitätQUADANOR_DropDownOpened);
                    this.QuadanorParityBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cobParitätQUADANOR_SelectionChanged);
                    return;
                case 262:
                    this.DeviceFortyThirdGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 263:
                    this.QuadanorDataBitsBox = ((System.Windows.Controls.ComboBox)(target));
                    // This is the data-bits counterpart of id 173 for the second serial link.
                    this.QuadanorDataBitsBox.DropDownOpened += new System.EventHandler(this.cobDatenbitsQUADANOR_DropDownOpened);
                    return;
                case 264:
                    this.DeviceFortyFourthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 265:
                    this.DeviceFourteenthComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 266:
                    this.DeviceFourthGroupBox = ((System.Windows.Controls.GroupBox)(target));
                    return;
                case 267:
                    this.DeviceSixthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 268:
                    this.DeviceSeventhNumeric = ((NumericUpDown)(target));
                    return;
                case 269:
                    this.ConfigGroupBox = ((System.Windows.Controls.GroupBox)(target));
                    return;
                case 270:
                    this.DeviceSeventhOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    // Shares its handlers with DeviceOptionCheckBox (id 177).
                    this.DeviceSeventhOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.CbUseDigiMe_Checked);
                    this.DeviceSeventhOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.CbUseDigiMe_Unchecked);
                    return;
                case 271:
                    this.DeviceThirdChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 272:
                    this.DeviceFourthChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 273:
                    this.DeviceThirdTextBoxAlt = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 274:
                    this.DeviceFourthTextBoxAlt = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 275:
                    this.DeviceFifthTextBoxAlt = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 276:
                    this.DeviceSixthTextBoxAlt = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 277:
                    this.DeviceSeventhTextBoxAlt = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 278:
                    this.DeviceEighthTextBox = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 279:
                    this.DeviceEighthNumeric = ((NumericUpDown)(target));
                    return;
                case 280:
                    this.DeviceThirdPanelAlt = ((System.Windows.Controls.StackPanel)(target));
                    return;
                case 281:
                    this.DeviceFortyFifthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 282:
                    this.DeviceNinthNumeric = ((NumericUpDown)(target));
                    return;
                case 283:
                    this.DeviceFortySixthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 284:
                    this.DeviceEighthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 285:
                    this.DeviceTenthNumeric = ((NumericUpDown)(target));
                    return;
                case 286:
                    this.DeviceFortySeventhGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 287:
                    this.DeviceNinthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 288:
                    this.DeviceFortyEighthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 289:
                    this.NinthBindingGroup = ((System.Windows.Data.BindingGroup)(target));
                    return;
                case 290:
                    this.DeviceEleventhNumeric = ((NumericUpDown)(target));
                    return;
                case 291:
                    this.DeviceFortyNinthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 292:
                    this.TenthBindingGroup = ((System.Windows.Data.BindingGroup)(target));
                    return;
                case 293:
                    this.DeviceTwelfthNumeric = ((NumericUpDown)(target));
                    return;
                case 294:
                    this.DeviceFiftiethGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 295:
                    this.DeviceTenthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 296:
                    this.DeviceFiftyFirstGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 297:
                    this.DeviceFifteenthComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 298:
                    this.DeviceFiftySecondGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 299:
                    this.DeviceThirteenthNumeric = ((NumericUpDown)(target));
                    return;
                case 300:
                    this.DeviceFiftyThirdGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 301:
                    this.DeviceEleventhOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 302:
                    this.DeviceFiftyFourthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 303:
                    this.DeviceTwelfthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    // Only Checked is wired here, so clearing this box runs no handler from this
                    // window.
                    this.DeviceTwelfthOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.cbKeineRückwirkungAufZentrale_Checked);
                    return;
                case 304:
                    this.DeviceFiftyFifthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 305:
                    this.DeviceThirteenthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 306:
                    this.DeviceFiftySixthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 307:
                    this.DeviceFourteenthNumeric = ((NumericUpDown)(target));
                    return;
                case 308:
                    this.DeviceFiftySeventhGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 309:
                    this.DeviceFourteenthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 310:
                    this.DeviceFiftyEighthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 311:
                    this.DeviceFifteenthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 312:
                    this.DeviceFiftyNinthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 313:
                    this.DeviceSixteenthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 314:
                    this.DeviceSixtiethGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 315:
                    this.DeviceSeventeenthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 316:
                    this.HeaderGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 317:
                    this.DeviceThirdInfoText = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 318:
                    this.DeviceFifteenthNumeric = ((NumericUpDown)(target));
                    return;
                case 319:
                    this.ChannelPanel = ((System.Windows.Controls.Grid)(target));
                    return;
                case 320:
                    this.DeviceSixteenthNumeric = ((NumericUpDown)(target));
                    return;
                case 321:
                    this.DeviceSixtyThirdGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 322:
                    this.DeviceEighteenthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 323:
                    this.QuadanorGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 324:
                    this.ValueNumericUpDown = ((NumericUpDown)(target));
                    return;
                case 325:
                    this.ValueGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 326:
                    this.FirstCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    // Both transitions reach one handler. The new state has to be read from the
                    // box, not from the event.
                    this.FirstCheckBox.Checked += new System.Windows.RoutedEventHandler(this.cbSysStörungToQUADANOR_Checked);
                    this.FirstCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.cbSysStörungToQUADANOR_Checked);
                    return;
                case 327:
                    this.ConditionGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 328:
                    this.SecondCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 329:
                    this.DeviceSixtySeventhGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 330:
                    this.DeviceTwentyFirstOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 331:
                    this.DeviceSixtyEighthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 332:
                    this.DeviceTwentySecondOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    // This box shares one handler for both transitions with the box in id 401. The
                    // handler must use sender and IsChecked to decide what to do.
                    this.DeviceTwentySecondOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.cbSecoNET_Checked);
                    this.DeviceTwentySecondOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.cbSecoNET_Checked);
                    return;
                case 333:
                    this.ControlGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 334:
                    this.DeviceSeventhDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 335:
                    this.BottomGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 336:
                    this.DeviceEighteenthNumeric = ((NumericUpDown)(target));
                    return;
                case 337:
                    this.DeviceSeventyFirstGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 338:
                    this.DeviceEighthTextBoxAlt = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 339:
                    this.DeviceSeventyFirstGridAlt = ((System.Windows.Controls.Grid)(target));
                    return;
                case 340:
                    this.DeviceNinthTextBox = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 341:
                    this.DetailGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 342:
                    this.DeviceTwentyThirdOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 343:
                    this.DeviceSeventyThirdGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 344:
                    this.DeviceTwentyFourthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 345:
                    this.DeviceSeventyFourthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 346:
                    this.DeviceTwentyFifthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 347:
                    this.DeviceSeventyFifthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 348:
                    this.DeviceTwentySixthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 349:
                    this.DeviceSeventySixthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 350:
                    this.DeviceSeventhChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 351:
                    this.DeviceEighthChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 352:
                    this.DeviceNinthChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 353:
                    this.DeviceSeventySeventhGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 354:
                    this.CheckOne = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 355:
                    this.DeviceSeventyEighthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 356:
                    this.CheckTwo = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 357:
                    this.DeviceSeventyNinthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 358:
                    this.DeviceSixteenthComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 359:
                    this.DetailPanel = ((System.Windows.Controls.Grid)(target));
                    return;
                case 360:
                    this.QuadanorEnabledBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 361:
                    this.DeviceEightyFirstGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 362:
                    this.DeviceThirtiethOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 363:
                    this.ControlPanel = ((System.Windows.Controls.Grid)(target));
                    return;
                case 364:
                    this.DeviceThirtyFirstOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 365:
                    this.DeviceEightyThirdGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 366:
                    this.CheckThree = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 367:
                    this.DeviceEightyFourthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 368:
                    this.CheckFour = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 369:
                    this.DeviceEightyFifthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 370:
                    this.DeviceThirtyFourthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 371:
                    this.DeviceEightySixthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 372:
                    this.DeviceThirtyFifthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 373:
                    this.DeviceEightySeventhGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 374:
                    this.DeviceNineteenthNumeric = ((NumericUpDown)(target));
                    return;
                case 375:
                    this.DeviceEightyEighthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 376:
                    this.DeviceTwentiethNumeric = ((NumericUpDown)(target));
                    return;
                case 377:
                    this.DeviceEightyNinthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 378:
                    this.DeviceThirtySixthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 379:
                    this.DeviceNinetiethGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 380:
                    this.DeviceThirtySeventhOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 381:
                    this.DeviceNinetyFirstGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 382:
                    this.DeviceNinthChoiceRadioButtonAlt = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 383:
                    this.DeviceTenthChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 384:
                    this.DeviceEleventhChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 385:
                    this.DeviceNinetySecondGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 386:
                    this.DeviceThirtyEighthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 387:
                    this.DeviceNinetyThirdGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 388:
                    this.DeviceEighthDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 389:
                    this.DeviceNinetyFourthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 390:
                    this.DeviceThirtyNinthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 391:
                    this.DeviceNinetyFifthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 392:
                    this.AltCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 393:
                    this.DeviceNinetySixthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 394:
                    this.DeviceFortyFirstOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 395:
                    this.DeviceNinetySeventhGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 396:
                    this.DeviceFortySecondOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 397:
                    this.DeviceNinetyEighthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 398:
                    this.DeviceNinthDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 399:
                    this.DeviceTenthDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 400:
                    this.DeviceNinetyNinthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 401:
                    this.DeviceFortyThirdOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    // This box shares its handler with the box in id 332. Both transitions of both
                    // boxes arrive there.
                    this.DeviceFortyThirdOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.cbSecoNET_Checked);
                    this.DeviceFortyThirdOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.cbSecoNET_Checked);
                    return;
                case 402:
                    this.DeviceOneHundredthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 403:
                    this.TenthButton = ((System.Windows.Controls.Button)(target));
                    // The mapping files have separate select and clear buttons (ids 403, 405, 407
                    // and 409), each with its own handler.
                    this.TenthButton.Click += new System.Windows.RoutedEventHandler(this.btNotifierMappingMDBFile_Click);
                    return;
                case 404:
                    this.DeviceFourthInfoText = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 405:
                    this.EleventhButton = ((System.Windows.Controls.Button)(target));
                    this.EleventhButton.Click += new System.Windows.RoutedEventHandler(this.btNotifierMappingMDBFile_Clear_Click);
                    return;
                case 406:
                    this.DeviceOneHundredFirstGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 407:
                    this.TwelfthButton = ((System.Windows.Controls.Button)(target));
                    this.TwelfthButton.Click += new System.Windows.RoutedEventHandler(this.btNotifierMappingXMLFile_Click);
                    return;
                case 408:
                    this.DeviceFifthInfoText = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 409:
                    this.ThirteenthButton = ((System.Windows.Controls.Button)(target));
                    this.ThirteenthButton.Click += new System.Windows.RoutedEventHandler(this.btNotifierMappingXMLFile_Clear_Click);
                    return;
                case 410:
                    this.DeviceOneHundredSecondGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 411:
                    this.EleventhTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 412:
                    this.DeviceFourthGroupBoxAlt = ((System.Windows.Controls.GroupBox)(target));
                    return;
                case 413:
                    this.DeviceTenthDataGridAlt = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 414:
                    this.TwelfthTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 415:
                    this.DeviceOneHundredThirdGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 416:
                    this.CteDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 418:
                    this.DeviceFortyFourthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 419:
                    this.DeviceOneHundredFourthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 420:
                    this.CteDataGrid2 = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 424:
                    // A DataGridTemplateColumn is not part of the visual tree, but it can still be
                    // named and held here.
                    this.DeviceTemplateColumn = ((System.Windows.Controls.DataGridTemplateColumn)(target));
                    return;
                case 427:
                    this.CodeComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 428:
                    this.DeviceSixthGroupBox = ((System.Windows.Controls.GroupBox)(target));
                    return;
                case 429:
                    this.DeviceFortyFifthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 430:
                    this.DeviceSeventhGroupBox = ((System.Windows.Controls.GroupBox)(target));
                    return;
                case 431:
                    this.ThirteenthTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 432:
                    this.adapterGrid = ((System.Windows.Controls.DataGrid)(target));
                    // MouseUp on a DataGrid may be marked handled by inner cells, so this handler
                    // will not see every click.
                    this.adapterGrid.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.DgTextDialogEditor_OnMouseUp);
                    this.adapterGrid.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.dgTextDialogEditor_SelectionChanged);
                    return;
                case 433:
                    // ContextMenu is held in a field so that it can be reached when it is not
                    // open.
                    this.DeviceContextMenu = ((System.Windows.Controls.ContextMenu)(target));
                    return;
                case 439:
                    this.DeviceFortySixthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 440:
                    this.DeviceEighthGroupBox = ((System.Windows.Controls.GroupBox)(target));
                    return;
                case 441:
                    this.DeviceSixthInfoText = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 442:
                    this.DeviceSeventhInfoText = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 443:
                    this.DeviceEighthInfoText = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 444:
                    this.DeviceBorder = ((System.Windows.Controls.Border)(target));
                    return;
                case 445:
                    this.DeviceSeventeenthComboBox = ((System.Windows.Controls.ComboBox)(target));
                    this.DeviceSeventeenthComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.CobPreviewSelection_OnSelectionChanged);
                    return;
                case 446:
                    this.DeviceFortySeventhOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    // Checked and Unchecked go to separate handlers here. Each handler can assume
                    // the state its name implies.
                    this.DeviceFortySeventhOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.cbShowZentrNr_Checked);
                    this.DeviceFortySeventhOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.cbShowZentrNr_Unchecked);
                    return;
                case 447:
                    this.DeviceFortyEighthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    this.DeviceFortyEighthOptionCheckBox.Checked += new System.Windows.RoutedEventHandler(this.cbShowVornullen_Checked);
                    this.DeviceFortyEighthOptionCheckBox.Unchecked += new System.Windows.RoutedEventHandler(this.cbShowVornullen_Unchecked);
                    return;
                case 448:
                    this.DeviceNineteenthNumericAlt = ((NumericUpDown)(target));
                    return;
                case 449:
                    this.DeviceTwentiethNumericAlt = ((NumericUpDown)(target));
                    return;
                case 450:
                    this.DeviceTwentyFirstNumeric = ((NumericUpDown)(target));
                    return;
                case 451:
                    this.FourteenthButton = ((System.Windows.Controls.Button)(target));
                    this.FourteenthButton.Click += new System.Windows.RoutedEventHandler(this.btNewTextFile_Click);
                    return;
                case 452:
                    this.TwelfthOptionListBoxAlt = ((System.Windows.Controls.ListBox)(target));
                    return;
                case 454:
                    this.FifteenthButton = ((System.Windows.Controls.Button)(target));
                    // Import and export of all text files are wired to separate handlers.
                    this.FifteenthButton.Click += new System.Windows.RoutedEventHandler(this.btImportAllTextFiles_Click);
                    return;
                case 455:
                    this.SixteenthButton = ((System.Windows.Controls.Button)(target));
                    this.SixteenthButton.Click += new System.Windows.RoutedEventHandler(this.BtExportAllTextFiles_OnClick);
                    return;
                case 456:
                    this.DeviceFortyNinthOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 457:
                    this.DeviceViewbox = ((System.Windows.Controls.Viewbox)(target));
                    return;
                case 458:
                    this.FourteenthTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 459:
                    this.TenthChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    // Three radio buttons share this Checked handler. Checked fires only on the
                    // button being selected, not on the ones being cleared.
                    this.TenthChoiceRadioButton.Checked += new System.Windows.RoutedEventHandler(this.RbGrafikLogo_Checked);
                    return;
                case 460:
                    this.EleventhChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    this.EleventhChoiceRadioButton.Checked += new System.Windows.RoutedEventHandler(this.RbGrafikLogo_Checked);
                    return;
                case 461:
                    this.TwelfthChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    this.TwelfthChoiceRadioButton.Checked += new System.Windows.RoutedEventHandler(this.RbGrafikLogo_Checked);
                    return;
                case 462:
                    this.DeviceNinthGroupBox = ((System.Windows.Controls.GroupBox)(target));
                    return;
                case 463:
                    this.DeviceSixthLabelAlt = ((System.Windows.Controls.Label)(target));
                    return;
                case 464:
                    this.DeviceSeventhLabelAlt = ((System.Windows.Controls.Label)(target));
                    return;
                case 465:
                    this.DeviceTenthTextBox = ((System.Windows.Controls.TextBox)(target));
                    // Shares TextBox_PreviewMouseDown with the text boxes in ids 8, 28 and 466.
                    this.DeviceTenthTextBox.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.TextBox_PreviewMouseDown);
                    return;
                case 466:
                    this.DeviceEleventhTextBox = ((System.Windows.Controls.TextBox)(target));
                    this.DeviceEleventhTextBox.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.TextBox_PreviewMouseDown);
                    return;
                case 467:
                    this.DeviceFiftiethOptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 468:
                    this.DeviceTenthGroupBox = ((System.Windows.Controls.GroupBox)(target));
                    return;
                case 469:
                    this.DeviceImage = ((System.Windows.Controls.Image)(target));
                    return;
                case 470:
                    this.SeventeenthButton = ((System.Windows.Controls.Button)(target));
                    this.SeventeenthButton.Click += new System.Windows.RoutedEventHandler(this.btNewLogoFileOpen_Click);
                    return;
                case 471:
                    this.EighteenthButton = ((System.Windows.Controls.Button)(target));
                    this.EighteenthButton.Click += new System.Windows.RoutedEventHandler(this.btImportLogoFileOpen_Click);
                    return;
                case 472:
                    this.NineteenthButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 473:
                    this.DeviceFifthPanel = ((System.Windows.Controls.StackPanel)(target));
                    return;
                case 474:
                    this.TwentiethButton = ((System.Windows.Controls.Button)(target));
                    this.TwentiethButton.Click += new System.Windows.RoutedEventHandler(this.BtProtocolLogo_OnClick);
                    return;
                case 475:
                    this.DeviceEighteenthComboBox = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 476:
                    this.DeviceSecondImage = ((System.Windows.Controls.Image)(target));
                    // This handler is on the WPF Image (id 476), not on the Windows Forms
                    // PictureBox of id 477.
                    this.DeviceSecondImage.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.PictureBox_MouseDown);
                    return;
                case 477:
                    // This PictureBox is a Windows Forms control, reached through the Forms alias.
                    this.DevicePictureBox = ((Forms.PictureBox)(target));
                    return;
                case 478:
                    this.DeviceSeventhInfoTextAlt = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 479:
                    this.DeviceEighthInfoTextAlt = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 480:
                    this.FifteenthTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 481:
                    this.DeviceFourteenthDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 482:
                    this.TwentyFirstChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 483:
                    this.TwentySecondChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 484:
                    this.SixteenthTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                // This DataGrid is not kept in a field. Code that needs it must take it from the
                // LoadingRow sender.
                case 485:
                    ((System.Windows.Controls.DataGrid)(target)).LoadingRow += new System.EventHandler<System.Windows.Controls.DataGridRowEventArgs>(this.DgEditGlobalVariables_OnLoadingRow);
                    return;
                case 487:
                    this.TwentyThirdChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 488:
                    this.TwentyFourthChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    return;
                case 489:
                    this.DeviceNineteenthComboBox = ((System.Windows.Controls.ComboBox)(target));
                    // The combo box has three handlers: Loaded runs when the box enters the tree,
                    // DropDownOpened runs before the list opens, and SelectionChanged runs on
                    // every change of selection, including changes made in code.
                    this.DeviceNineteenthComboBox.DropDownOpened += new System.EventHandler(this.cbSimuationRecord_DropDownOpened);
                    this.DeviceNineteenthComboBox.Loaded += new System.Windows.RoutedEventHandler(this.cbSimuationRecord_Loaded);
                    this.DeviceNineteenthComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.CbSimuationRecord_OnSelectionChanged);
                    return;
                case 490:
                    this.DeviceFifteenthDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 491:
                    this.DeviceSixteenthDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    this.DeviceSixteenthDataGrid.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.DgProgrammedFunctions_OnSelectionChanged);
                    return;
                case 492:
                    this.DeviceContextMenuAlt = ((System.Windows.Controls.ContextMenu)(target));
                    return;
                case 494:
                    this.TwentyFirstButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 495:
                    this.TwentySecondButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 496:
                    this.TwentyThirdButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 497:
                    this.DeviceSeventeenthDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    // Double-clicking inside any part of the grid, including its headers, raises
                    // this event.
                    this.DeviceSeventeenthDataGrid.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.DgWELVIRELLogic_OnMouseDoubleClick);
                    return;
                case 500:
                    this.TwentyFourthButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 501:
                    this.TwentyFifthButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 502:
                    this.TwentySixthButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 503:
                    this.TwentySeventhButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 504:
                    this.ThirteenthOptionListBoxAlt = ((System.Windows.Controls.ListBox)(target));
                    // This handler also runs when the list's selection is changed in code.
                    this.ThirteenthOptionListBoxAlt.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.LbDebugResults_OnSelectionChanged);
                    return;
                case 505:
                    this.SeventeenthTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 506:
                    this.DeviceEightyTenthGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 507:
                    this.DeviceEighteenthDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    // Loaded can be raised more than once if the grid is removed from and re-added
                    // to the tree, for example when tabs switch.
                    this.DeviceEighteenthDataGrid.Loaded += new System.Windows.RoutedEventHandler(this.dgKDFIMTIn_Loaded);
                    return;
                case 511:
                    this.OptionRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    // Two radio buttons share this handler (ids 511 and 512). Each fires only when
                    // it becomes checked.
                    this.OptionRadioButton.Checked += new System.Windows.RoutedEventHandler(this.RbDataGridColumFilter_OnChecked);
                    return;
                case 512:
                    this.TwentySixthChoiceRadioButton = ((System.Windows.Controls.RadioButton)(target));
                    this.TwentySixthChoiceRadioButton.Checked += new System.Windows.RoutedEventHandler(this.RbDataGridColumFilter_OnChecked);
                    return;
                case 513:
                    this.FileListBox = ((System.Windows.Controls.ListBox)(target));
                    return;
                case 514:
                    this.TwentyEighthButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 515:
                    this.TwentyNinthButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 516:
                    this.OptionCheckBox = ((System.Windows.Controls.CheckBox)(target));
                    return;
                case 517:
                    this.ThirtiethButton = ((System.Windows.Controls.Button)(target));
                    return;
                case 518:
                    this.DeviceNineteenthDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 519:
                    this.EighteenthTabItem = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 520:
                    this.DeviceTwentiethDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 521:
                    this.DeviceTwentyFirstDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 523:
                    this.ThirtyFirstButton = ((System.Windows.Controls.Button)(target));
                    return;
                default:
                    // Any id without its own case ends here, so IsLayoutLocked becomes true once
                    // any such id reaches this method.
                    this.IsLayoutLocked = true;
                    break;
            }
        }
    }
}
