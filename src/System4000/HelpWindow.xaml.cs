/*
 * Shows the help file from the application's base directory in the embedded browser when that file
 * exists. Otherwise it logs the missing path. Any failure is logged as an error instead of
 * stopping the window from opening.
 */
using System;
using System.IO;
using System.Windows;
using System4000.Logging;

namespace System4000 {
    public partial class HelpWindow {
        public HelpWindow ( ) {
            InitializeComponent ( );

            try {
                // The base directory and file name are joined by plain concatenation; no separator
                // is added.
                string tfHelpFile = AppDomain.CurrentDomain.BaseDirectory +
                                    App.HelpFile;
                if ( File.Exists ( tfHelpFile ) ) {
                    this.helpBrowser.Navigate ( tfHelpFile );
                } else {
                    Log.getInstance().UpdateLog ( string.Format ( Properties.Resources.Help_FileNotFound, tfHelpFile ),
                                  Log.LogItems.ERROR );
                }
            } catch ( Exception ex ) {
                // The message is written straight after the fixed prefix with no separator.
                Log.getInstance().UpdateLog ( "Help_Error" +
                              ex.Message,
                              Log.LogItems.ERROR );
            }
        }
    }
}
