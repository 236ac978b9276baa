using System.Windows;
using System.Windows.Controls;
using SYLELIA.System4000;

namespace System4000
{
    /// <summary>
    /// A new programmed function (function alias) of the configuration window: its number and
    /// name; OK hands it back as MakroAdjustments.
    /// </summary>
    public partial class NewFuncAliasWindow : Window
    {
        public NewFuncAliasWindow(TKDIMTFuncAlias _funcAlias, ConfigurationWindow _configurationWindow)
        {
            InitializeComponent();
            MakroAdjustments = _funcAlias;
            DataContext = _funcAlias;
        }

        /// <summary>
        /// The function alias the window edits.
        /// </summary>
        public TKDIMTFuncAlias MakroAdjustments { get; private set; }

        /// <summary>
        /// Set by the configuration window when it opens the window for its application's functions.
        /// </summary>
        public bool Application { get; set; }

        private void btOk_Click(object sender, RoutedEventArgs e)
        {
            // A number that does not fit a byte stays marked on its box and is not taken.
            if (Validation.GetHasError(tbNumber))
                return;
            DialogResult = true;
        }
    }
}
