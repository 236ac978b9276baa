// Stands in for the core of the UPC library (outside code that no package registry serves): its
// resource lookup and its change notification.
using System;
using System.Globalization;

namespace UPC
{
    public static class Core
    {
        /// <summary>
        /// Called with the object whose values changed, so views bound to it refresh.
        /// </summary>
        public static Action<object> NotifyPropertyChanged = _sender => { };

        public static class ResREPLACE
        {
            /// <summary>
            /// The program's text under _name in the culture; the name itself where there is none.
            /// </summary>
            public static string GetString(string _name, CultureInfo _culture)
            {
                return System4000.Properties.Language.ResourceManager.GetString(_name, _culture) ?? _name;
            }

            public static CultureInfo getCultureInfo()
            {
                return CultureInfo.CurrentUICulture;
            }
        }
    }

    /// <summary>
    /// Marks an object that runs in demonstration mode.
    /// </summary>
    public class DemoModus
    {
    }
}
