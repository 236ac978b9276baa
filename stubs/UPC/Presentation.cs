// Stands in for the presentation layer of the UPC library (outside code that no package registry
// serves): its main window's text translation.
namespace UPC.Presentation
{
    public class MainWindow
    {
        public static MainWindow m_This = new MainWindow();

        /// <summary>
        /// The texts handed in come from the program's resources already in the current culture.
        /// </summary>
        public string Translate(string _text)
        {
            return _text;
        }
    }
}
