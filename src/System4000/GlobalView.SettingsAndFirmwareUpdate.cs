using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AE = System4000.APPLICATION_EXCEPTION;
using MessageBox = System4000.MessageBoxSystem4000;
using ML = System4000.MultiLanguage;

namespace System4000
{
    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {
        private void AlignLeft_Executed(object sender, ExecutedRoutedEventArgs e)
        {
#if ITEM_CLASS_MODEL // item classes (Life4000, SirenAlarm4000, the adapter and box classes) of another program
            // Life4000 items are excluded, so they neither set the reference nor get moved.
            var list = Children.OfType<GlobalViewItem>().Where(item => !(item is Life4000));
#else
            var list = Children.OfType<GlobalViewItem>();
#endif
            // With zero or one item there is nothing to align.
            if (list.Count() > 1)
            {
                // The first item in child order is the reference, not the leftmost one; every
                // other item is shifted to its X.
                var firstX = Canvas.GetLeft(list.First()); // Assume initial first left X
                // Update Position with adding offset
                foreach (var i in list)
                {
                    var du = firstX - Canvas.GetLeft(i);
                    // The whole group moves by the same offset so members keep their positions
                    // relative to the group's anchor item. Example: anchor at X 40, reference at
                    // 10, every member shifts by -30.
                    foreach (GlobalViewItem j in GlobalViewHelpClass.Childs_of_Group((IGroup)i))
                    {
                        j.SetGlobalViewItemLocation(new Point(Canvas.GetLeft(j) + du, Canvas.GetTop(j)));
                    }
                }
            }
        }

        private void ViewAtRectangle_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
#if ITEM_CLASS_MODEL // item classes (Life4000, SirenAlarm4000, the adapter and box classes) of another program
            var inGV = Children.OfType<GlobalViewItem>().Where(item => !(item is Life4000));
#else
            var inGV = Children.OfType<GlobalViewItem>();
#endif
            var inGVList = inGV.ToList();
            // Needs at least two items, the same set that alignment works on.
            e.CanExecute = inGVList.Count >= 2;
        }

        private void ViewAtRectangle_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Canvas.SetTop(this, 0.0);
            Canvas.SetTop(this, Canvas.GetTop(this) + ((MainWindow)Application.Current.MainWindow).ribbon.ActualHeight);
        }
        private void SpezialMenueCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Level4Window w;
            MessageBox MS;
            if (this.level4_On == true)
            {
                // Switching off also stops the timer so a later tick cannot raise a second
                // disabled notice.
                this.level4_On = false;
                this.Level4Update_Timer.Stop();
                MS = new MessageBox();
                MS.Level4Message = true;
                MS.Text = ML.Mundart("LEVEL4_DISABLED", @"Alle Level4-Funktionen dieses Programms sind deaktiviert. Diese Meldung wurde um {0} automatisch erzeugt.");
                MS.ActivationDateTime = DateTime.Now;
                MS.ShowDialog();
            }
            else if (this.level4_On == false)
            {
                w = new Level4Window();
                // Only a dialog result of true enables the functions; cancel or close leaves them
                // off.
                this.level4_On = w.ShowDialog() == true;
                if (this.level4_On == true)
                {
                    // The interval is set again on every enable, so each activation gets a fresh
                    // timeout of 500 ms before the timer tick switches everything off.
                    this.Level4Update_Timer.Interval = new TimeSpan(0, 0, 0, 0, 500);
                    this.Level4Update_Timer.Start();
                    MS = new MessageBox();
                    MS.Level4Message = true;
                    MS.Text = ML.Mundart("LEVEL4_ENABLED", @"Alle Level4-Funktionen wurden um {0} aktiviert.");
                    MS.ActivationDateTime = DateTime.Now;
                    MS.ShowDialog();
                }
            }
            //
            (e.OriginalSource as MenuItem).IsChecked = this.level4_On;
        }
        /// <summary>
        /// The timeout stops its own timer first, so it fires once per activation.
        /// </summary>
        private void Level4Update_Timer_Tick(object sender, EventArgs e)
        {
            ((System.Windows.Threading.DispatcherTimer)sender).Stop();
            this.level4_On = false;
            MessageBox MS = new MessageBox();
            MS.Level4Message = true;
            MS.Text = ML.Mundart("LEVEL4_DISABLED", @"Alle Level4-Funktionen dieses Programms sind deaktiviert. Diese Meldung wurde um {0} automatisch erzeugt.");
            MS.ActivationDateTime = DateTime.Now;
            MS.ShowDialog();
        }
        private void SpezialMenueCommand_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // The special menu switches the level-4 functions on and off, so it is available in
            // both states.
            e.CanExecute = true;
        }
        //
        private void Settings_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (ExecutedRoutedEventArgsToGlobalViewItem(e, out GlobalViewItem gvi))
            {
#if ITEM_CLASS_MODEL // item classes (Life4000, SirenAlarm4000, the adapter and box classes) of another program
                // Exact type checks are used, so subclasses of these types fall through to the
                // later branches.
                if (gvi.GetType() == typeof(SirenAlarm4000))
                {
                    SirenSetup_Executed(null, null);
                }
                else if (gvi.GetType().IsSubclassOf(typeof(VariousPortAdapter4000)))
                {
                    if ((gvi.GetType() == typeof(Adapter_IN_Window4000)) && (Convert.ToBoolean(gvi is Adapter_IN_Window4000)))
                    {
                        new Adapter_IN_Window(gvi as Adapter_IN_Window4000, Adapter_IN_Window.WindowStatus.Eingang) { Owner = Owner }.ShowDialog();
                    }
                    else if ((gvi.GetType() == typeof(Adapter_OUT_Window4000)) && (Convert.ToBoolean(gvi is Adapter_OUT_Window4000)))
                    {
                        new Adapter_OUT_Window(gvi as Adapter_OUT_Window4000, Adapter_OUT_Window.WindowStatus.Ausgang) { Owner = Owner }.ShowDialog();
                    }
                }
                else if (gvi.GetType() == typeof(Life4000))
                {
                    // For a Life4000 the dialog opens only when its parent is an output adapter;
                    // otherwise nothing happens.
                    if ((gvi as Life4000).XParent is Adapter_OUT_Window4000)
                    {
                        new Adapter_OUT_Window((gvi as Life4000).XParent as Adapter_OUT_Window4000, Adapter_OUT_Window.WindowStatus.Adapter_Ausgang) { Owner = Owner }.ShowDialog();
                    }
                }
#else
                // The adapter elements open their adapter window; exact type checks follow, so
                // subclasses of GlobalViewItem fall through to the error.
                if (gvi.TypeIDExtern == GlobalViewItem.ElementType.WELVIREL_IN)
                {
                    new Adapter_IN_Window(gvi, Adapter_IN_Window.WindowStatus.Eingang) { Owner = ParentWindow() }.ShowDialog();
                }
                else if (gvi.TypeIDExtern == GlobalViewItem.ElementType.WELVIREL_OUT)
                {
                    new Adapter_OUT_Window(gvi, Adapter_OUT_Window.WindowStatus.Ausgang) { Owner = ParentWindow() }.ShowDialog();
                }
                else if (gvi.GetType() == typeof(GlobalViewItem))
                {
                    // A device item of the view is set up in the configuration window, which reads
                    // its routing/pointer list and opens on the first tab.
                    new ConfigurationWindow(gvi, true, 0) { Owner = ParentWindow() }.ShowDialog();
                }
#endif
                else
                {
                    // Any selected type without a settings dialog is reported as an error.
                    MessageBox.Constructor(AE.SEQUENCE_WRONG, 399999, NotReportedException.ERROR_LEVEL.ERROR);
                }
            }
        }
        //
        private void Settings_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            var mi = Children.OfType<GlobalViewItem>();
            var miList = mi.ToList();
            // For "MFI" and "DEDE" one item is enough; for "ENUS" and "ENGB" at least two are
            // needed. Other parameters leave the command disabled.
            if ((Convert.ToString(e.Parameter) == "MFI") || (Convert.ToString(e.Parameter) == "DEDE"))
            {
                if (miList.Any())
                {
                    e.CanExecute = true;
                }
            }
            else if ((Convert.ToString(e.Parameter) == "ENUS") || (Convert.ToString(e.Parameter) == "ENGB"))
            {
                if (miList.Any())
                {
                    if (Children.OfType<GlobalViewItem>().Count() > 1)
                    {
                        e.CanExecute = true;
                    }
                }
            }
        }
        private void FirmwareUpdate_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // "ENUS" updates the connected device instead of a selection: the item of the view at
            // its address.
            if (Convert.ToString(e.Parameter) == "ENUS")
            {
#if ITEM_CLASS_MODEL // item classes (Life4000, SirenAlarm4000, the adapter and box classes) of another program
                var tmp = new GlobalViewItem();
                tmp.Dev_type = globalViewHelpClass.m_Connected_Device_Info.Gerätetyp.ToString();
                tmp.DevUpd = true;
                tmp.Dev_ID = globalViewHelpClass.m_Connected_Device_Info;
                tmp.Text = "Firmware-Update";
                new FirmwareWindow(tmp) { Owner = Owner }.ShowDialog();
#else
                var tmp = Children.OfType<GlobalViewItem>().FirstOrDefault(item => globalViewHelpClass.m_Connected_Device_Info != null && item.DevAdr == globalViewHelpClass.m_Connected_Device_Info.DevAdr);
                if (tmp != null)
                    new FirmwareWindow(tmp) { Owner = ParentWindow() }.ShowDialog();
#endif
            }
            else if (ExecutedRoutedEventArgsToGlobalViewItem(e, out GlobalViewItem gvi))
            {
#if ITEM_CLASS_MODEL // item classes (Life4000, SirenAlarm4000, the adapter and box classes) of another program
                // Items of these types do not reach the firmware dialog; all other selected items
                // do.
                if ((gvi.GetType() != typeof(Life4000)) && (gvi.GetType() != typeof(MessageBox4000)) && (gvi.GetType() != typeof(YearEventBox4000)) && (gvi.GetType() != typeof(JahresMonatBox4000)) && (gvi.GetType() != typeof(Hour_MinuteBox4000)) && (gvi.GetType() != typeof(UrlaubsTage4000)) && (gvi.GetType() != typeof(Printer_Info4000)) && (gvi.GetType() != typeof(Printer_Cut4000)) && (gvi.GetType() != typeof(Printer_Forward4000)) && (gvi.GetType() != typeof(EMail_Out4000)) && (gvi.GetType() != typeof(EMail_In4000)) && (gvi.GetType() != typeof(DateTimeParser4000)) && (gvi.GetType() != typeof(Event_Out4000)) && (gvi.GetType() != typeof(Met_Out4000)) && (gvi.GetType() != typeof(YearCollector4000)) && (gvi.GetType() != typeof(Notification4000)))
#else
                // Only device items reach the firmware dialog (an empty device has no firmware).
                if (gvi.GetType() == typeof(GlobalViewItem))
#endif
                {
                    new FirmwareWindow(gvi) { Owner = ParentWindow() }.ShowDialog();
                }
            }
        }
    }
}
