using SYLELIA.System4000;

namespace System4000
{
    /// <summary>
    /// The interval lines (group, control group and central unit intervals) of the configuration
    /// window's key settings: a new line of a kind, and a line taken out of its list.
    /// </summary>
    public class Window_editGMT4000
    {
        public static Window_editGMT4000 Instance { get; } = new Window_editGMT4000();

        /// <summary>
        /// Takes the line out of the list it belongs to; false where it is in none.
        /// </summary>
        public bool Remove_LineIntervall(ConfigurationWindow.IntervallAdapter _line)
        {
            return _line.m_intervallList != null && _line.m_intervallList.Remove(_line);
        }

        /// <summary>
        /// A new line of the kind with a new interval record; it joins a list once it is taken
        /// (Window_editGMT4000_Intervall).
        /// </summary>
        public ConfigurationWindow.IntervallAdapter Categorize_NewLine(ConfigurationWindow.IntervallAdapter.IntervallTyp _typ)
        {
            object intervall;
            switch (_typ)
            {
                case ConfigurationWindow.IntervallAdapter.IntervallTyp.STEUERGRUPPEN:
                    intervall = new QUAVIDEXSteuergruppenintervall();
                    break;
                case ConfigurationWindow.IntervallAdapter.IntervallTyp.ZENTRALE:
                    intervall = new QUAVIDEXZentralenintervall();
                    break;
                default:
                    intervall = new QUAVIDEXGruppenintervall();
                    break;
            }
            return new ConfigurationWindow.IntervallAdapter(null, intervall, _typ);
        }
    }
}
