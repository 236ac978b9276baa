// Stands in for EspaProgWin.UserControls.MainView of the ESPA configuration program (outside code):
// the Windows Forms view that ConfigurationWindow hosts for an ESPA protocol. It shows which
// protocol its hardware objects were built for.
using System.Windows.Forms;
using EspaProgWin.Settings;

namespace EspaProgWin.UserControls
{
    public class MainView : UserControl
    {
        private readonly Label protocolLabel = new Label();

        public MainView()
        {
            protocolLabel.Dock = DockStyle.Fill;
            Controls.Add(protocolLabel);
        }

        /// <summary>
        /// The object the view reads and writes its settings through (the configuration window).
        /// </summary>
        public object DataSource { get; set; }

        public bool IsEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        /// <summary>
        /// Builds the view's hardware objects for the protocol and shows the protocol.
        /// </summary>
        public void CreateHardwareObjects(object owner, ExtProtEnum protocol)
        {
            DataSource = owner;
            protocolLabel.Text = protocol.ToString();
        }
    }
}
