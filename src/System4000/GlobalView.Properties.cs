using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System4000.ServiceCommands;

namespace System4000
{
    // Klasse GlobalView ist Container für die Canvas "GlobalViewCanvas"
    public partial class GlobalView : System.Windows.Controls.Canvas, INotifyPropertyChanged
    {
        #region Properties für WELVIREL4000 Tab
        // Das ist eine einfache Property
        public bool IsShowWELVIREL4000Tab
        {
            // Like most setters here, the event is raised only on an actual change, so equal
            // assignments do not refresh bindings.
            set
            {
                if (isShowWELVIREL4000Tab != value)
                {
                    isShowWELVIREL4000Tab = value;
                    OnPropertyChanged("IsShowWELVIREL4000Tab");
                }
            }
            get { return isShowWELVIREL4000Tab; }
        }

        public bool SelectStartTab
        {
            set
            {
                if (selectStartTab != value)
                {
                    selectStartTab = value;
                    OnPropertyChanged("SelectStartTab");
                }
            }
            get { return selectStartTab; }
        }

        #endregion

        #region  Properties

        // IsDeviceConnect wird ausgewertet für Canvase(Devices), PurposeCombobox und LEDBox
        public bool IsDeviceConnect
        {
            set
            {
                // Unlike the other setters, this one has no equality check. Every assignment is
                // passed on to all device items and raises the change event, even when the value
                // is unchanged.
                isDeviceConnect = value;
                // Only children with IsDevice set receive the connection state. The list is copied
                // with ToList before the loop that sets the state on each item.
                var globalViewItems = this.Children.OfType<GlobalViewItem>().Where(c => c.IsDevice).ToList();
                foreach (GlobalViewItem item in globalViewItems)
                {
                    item.IsDeviceConnect = value;
                }
                OnPropertyChanged("IsDeviceConnect");
            }
            get { return isDeviceConnect; }
        }

        public bool IsShowLoopResistance
        {
            set
            {
                if (isShowLoopResistance != value)
                {
                    isShowLoopResistance = value;
                    OnPropertyChanged("IsShowLoopResistance");
                }
            }
            get { return isShowLoopResistance; }
        }

        public bool IsShowGlobalUSBImage
        {
            // The setters of IsShowGlobalUSBImage, IsShowTestversion and IsProg4000AlreadyRunning
            // are private, so only this class changes them. Bindings can only read them.
            private set
            {
                if (isShowGlobalUSBImage != value)
                {
                    isShowGlobalUSBImage = value;
                    OnPropertyChanged("IsShowGlobalUSBImage");
                }
            }
            get { return isShowGlobalUSBImage; }
        }

        public bool IsShowTestversion
        {
            private set
            {
                if (isShowTestversion != value)
                {
                    isShowTestversion = value;
                    OnPropertyChanged("IsShowTestversion");
                }
            }
            get { return isShowTestversion; }
        }

        public bool IsProg4000AlreadyRunning
        {
            private set
            {
                if (isProg4000AlreadyRunning != value)
                {
                    isProg4000AlreadyRunning = value;
                    OnPropertyChanged("IsProg4000AlreadyRunning");
                }
            }
            get { return isProg4000AlreadyRunning; }
        }

        public bool IsShowGlobalViewInfo
        {
            set
            {
                if (isShowGlobalViewInfo != value)
                {
                    isShowGlobalViewInfo = value;
                    OnPropertyChanged("IsShowGlobalViewInfo");
                }
            }
            get { return isShowGlobalViewInfo; }
        }

        /// <summary>
        /// Read-only and static. It is shared by all instances and has no change notification, so
        /// bindings do not update when it changes.
        /// </summary>
        public static bool Level4_Plus
        {
            get { return level4_Plus; }
        }
        public bool Level4_On
        {
            set
            {
                if (level4_On != value)
                {
                    level4_On = value;
                    OnPropertyChanged("Level4_On");
                }
            }
            get { return level4_On; }
        }

        public bool Level4_Init
        {
            set
            {
                if (level4_Init != value)
                {
                    level4_Init = value;
                    OnPropertyChanged("Level4_Init");
                }
            }
            get { return level4_Init; }
        }

        public float LoopResistance
        {
            set
            {
                // A float comparison. A NaN value always counts as changed and raises the event on
                // every assignment.
                if (loopResistance != value)
                {
                    loopResistance = value;
                    OnPropertyChanged("LoopResistance");
                }
            }
            get { return loopResistance; }
        }
        public float LoopCurrent
        {
            set
            {
                if (loopCurrent != value)
                {
                    loopCurrent = value;
                    OnPropertyChanged("LoopCurrent");
                }
            }
            get { return loopCurrent; }
        }
        public string ConnectedDeviceString
        {
            set
            {
                if (connectedDeviceString != value)
                {
                    connectedDeviceString = value;
                    OnPropertyChanged("ConnectedDeviceString");
                }
            }
            get { return connectedDeviceString; }
        }

        public byte DevAdrUSBConnected
        {
            private set
            {
                if (devAdrUSBConnected != value)
                {
                    // A changed address is logged with the warning text. Assigning the current
                    // address again logs the error text instead and raises no change event.
                    Logging.Log.getInstance().UpdateLog(String.Format(Functions.GetStringResource("GlobalView.DevAdrUSBConnected.Warning"), value), Logging.Log.getInstance().allLogItems);
                    devAdrUSBConnected = value;
                    OnPropertyChanged("DevAdrUSBConnected");
                }
                else
                {
                    Logging.Log.getInstance().UpdateLog(String.Format(Functions.GetStringResource("GlobalView.DevAdrUSBConnected.Error"), value), Logging.Log.getInstance().allLogItems);
                } 
            }
            get { return   devAdrUSBConnected; }
        }

        // Wird nur in xaml gebraucht !!!
        // Hat eigentlich im Prog4000 nur das Ziel zum anzeigen, welcher Canvasebene getestet wird
        // und Beseitigung von Fehlern
        public string GlobalViewEbenenText
        {
            set
            {
                if (globalViewEbenenText != value)
                {
                    globalViewEbenenText = value;
                    OnPropertyChanged("GlobalViewEbenenText");
                }
            }
            get { return globalViewEbenenText; }
        }

        public bool IsNewProg4000VersionExisting
        {
            get { return isNewProg4000VersionExisting; }
            set
            {
                if (isNewProg4000VersionExisting != value)
                {
                    isNewProg4000VersionExisting = value;
                    // The tooltip is reset on every change of this flag, both to true and to
                    // false.
                    this.ToolTip = "Update-Server";
                    OnPropertyChanged("IsNewProg4000VersionExisting");
                }
            }
        }
        public bool IsUpdateServerTransfer
        {
            get { return isUpdateServerTransfer; }
            set
            {
                if (isUpdateServerTransfer != value)
                {
                    // The tooltip is set before the field and the change event, so it already
                    // shows the new state when listeners react.
                    this.ToolTip = value ? "Update-Server: Übertragung" : "Update-Server";
                    isUpdateServerTransfer = value;
                    OnPropertyChanged("IsUpdateServerTransfer");
                }
            }
        }

        public string IsUpdateServerToolTip
        {
            get { return isUpdateServerToolTip; }
            set
            {
                if (isUpdateServerToolTip != value)
                {
                    isUpdateServerToolTip = value;
                    OnPropertyChanged("IsUpdateServerToolTip");
                }
            }
        }

        // Abfrage, ob die einzelnen Ringe gefunden werden
        public bool IsShowCheckCableLength
        {
            get { return isShowCheckCableLength; }
            set
            {
                if (isShowCheckCableLength != value)
                {
                    isShowCheckCableLength = value;
                    OnPropertyChanged("IsShowCheckCableLength");
                }
            }
        }

        // Unterscheidung zwischen Ring UB1 und UB2
        public bool IsCheckCableLength_UB2
        {
            get { return isCheckCableLength_UB2; }
            set
            {
                if (isCheckCableLength_UB2 != value)
                {
                    isCheckCableLength_UB2 = value;
                    OnPropertyChanged("IsCheckCableLength_UB2");
                }
            }
        }

        // Die Brushfarbe (rot, grün oder blau)
        public Brush CheckCableLength_InfoColor_UB1
        {
            get { return checkCableLength_InfoColor_UB1; }
            set
            {
                // Brushes are compared by reference. A new brush with the same color still counts
                // as a change.
                if (checkCableLength_InfoColor_UB1 != value)
                {
                    checkCableLength_InfoColor_UB1 = value;
                    OnPropertyChanged("CheckCableLength_InfoColor_UB1");
                }
            }
        }

        // Die Brushfarbe (rot, grün oder blau)
        public Brush CheckCableLength_InfoColor_UB2
        {
            get { return checkCableLength_InfoColor_UB2; }
            set
            {
                if (checkCableLength_InfoColor_UB2 != value)
                {
                    checkCableLength_InfoColor_UB2 = value;
                    OnPropertyChanged("CheckCableLength_InfoColor_UB2");
                }
            }
        }

        // Anzeige des Kabeltyps als Text UB1
        public string CheckCableLength_InfoText_UB1
        {
            get { return checkCableLength_InfoText_UB1; }
            set
            {
                if (checkCableLength_InfoText_UB1 != value)
                {
                    checkCableLength_InfoText_UB1 = value;
                    OnPropertyChanged("CheckCableLength_InfoText_UB1");
                }
            }
        }

        // Anzeige des Kabeltyps als Text UB2
        public string CheckCableLength_InfoText_UB2
        {
            get { return checkCableLength_InfoText_UB2; }
            set
            {
                if (checkCableLength_InfoText_UB2 != value)
                {
                    checkCableLength_InfoText_UB2 = value;
                    OnPropertyChanged("CheckCableLength_InfoText_UB2");
                }
            }
        }

        #endregion

        private void InvalidateRequerySuggested_Timer_Tick(object sender, EventArgs e)
        {
            // Makes WPF query CanExecute again, for example GeräteEinlesen_Enabled, because task
            // and connection state change without any input event that would trigger a requery.
            CommandManager.InvalidateRequerySuggested();
        }

        // Aus einem Timer heraus wird die Prüfung der Ringkabellänge als Service-Task gestartet
        private void RingResistanceUpdate_Timer_Tick(object sender, EventArgs e)
        {
            // One-shot tick. The timer is stopped first, so only one cable length check is queued
            // per start. The timer must be started again elsewhere for another check.
            RingResistanceUpdate_Timer.Stop();
            var globalViewItems = this.Children.OfType<GlobalViewItem>();
            List<GlobalViewItem> dualRingItems = globalViewItems.Where(item => item.IsInDualMode).ToList();           
            // With no item on the dual ring, no service task is
            // created. The timer stays stopped.
            if (dualRingItems.Any())
            {
                // Only the device connected to the first matching item receives the check. The
                // other matches are not used here.
                var serviceCommandInvoker  = new ServiceCommandInvoker(
                                                            dualRingItems.First().DevAdr,
                                                             null,
                                                            "RingCableLength",
                                                             ServiceCommand.SERVICE_CHECK_RING_CABLE_LENGTH, 
                                                             null, true);
                // The check runs as a queued service task, not inside the timer tick on the UI
                // thread.
                m_TaskManager.AddTask(serviceCommandInvoker);
            }
        }

        #region Methode:  Scrollen im Canvas     

        // Scrolling im Prog
        private void GlobalView_MouseWheel(object sender, MouseWheelEventArgs e)
        {           
#if KM_MEASUREMENT_MODEL // the KM84/UB1 measurements, LoadProject tasks and e_CU2021 device of another program
            // KM84 läuft noch, dann nicht scrollen
            if ((((byte)Prog4000Final.KM.e_APState.KM84_Running) == ((byte)OwnerOfColorMeasurement.AP_State)))
            {
                // Das soll verhindert werden, dass eine Messung läuft im Canvas und dann gescrollt wird
                return;
            }

#endif
           // Each wheel notch moves the canvas 10 units by its Top value, regardless of how large
           // Delta is. A Delta of 240 still moves it only 10. Positive Delta moves the canvas
           // down. If Top is unset, GetTop returns NaN and the position stays NaN.
           if (e.Delta > 0)
            {
                Canvas.SetTop(this, Canvas.GetTop(this) + 10);
               
            }
            else
            {
                Canvas.SetTop(this, Canvas.GetTop(this) - 10);
            }
        }

        #endregion

        #region Abschnitt: Änderungen an das Hauptfenster werden bekannt gegeben und entsprechend darauf reagiert

        // Größenanpassungen im Hauptfenster werden hier weiter gegeben
        private void MainWindow_SizeOfGlobalViewContainerChanged(object sender, EventArgs e) 
        {
            // The sender is unboxed to Size. Raising this event with any other sender type throws
            // InvalidCastException.
            CanvasExtension.SetCanvasActualSizeRatio(this, (Size)sender);
        }


        #endregion

        #region event GeräteEinlesen


        // INFO: Hier wird die Eigenschaft des Buttons zum Einlesen der Geräte gesteuert (aktiv - inaktiv)
        public void GeräteEinlesen_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Starts as executable. It is set to false only when a device is connected, no
            // task is queued, the device type passes IsTypeOfXLS_Prog4000, and the parameter is
            // the read-in button text.
            e.CanExecute = true;

            // When no device is connected, none of the checks below run and the command stays
            // executable.
            if (IsDeviceConnect)
            {
#if KM_MEASUREMENT_MODEL // the KM84/UB1 measurements, LoadProject tasks and e_CU2021 device of another program
                if (!m_TaskManager.Any(p => p.Task==SOLRETECTask.e_Task.LoadProject) && !KMMeasureCommandInvoker.is_UB1_KM_Running) 
#else
                if (!m_TaskManager.Tasks.Any()) 
#endif
                { 
                    GlobalViewItem.ElementType connectedDevice_Info = this.globalViewHelpClass.m_Connected_Device_Info.ElementTyp;
                   
                    if (GlobalViewItem.IsTypeOfXLS_Prog4000(connectedDevice_Info) == false)
                    {
                        // Leaving here keeps CanExecute true, so a connected device that fails the
                        // type check leaves the command executable.
                        return;
                    }
                    // The parameter is compared with the localized button text in
                    // m_TaskManager.Language. If that language differs from the one used for the
                    // button label, this part of the check does not match.
#if KM_MEASUREMENT_MODEL // the KM84/UB1 measurements, LoadProject tasks and e_CU2021 device of another program
                    if ((e.Parameter as string) == String_RM.Get("InterfaceProg4000.button_Einlesen", m_TaskManager.Language)  || this.globalViewHelpClass.m_Connected_Device_Info == e_CU_Info.e_CU2021)
#else
                    if ((e.Parameter as string) == Functions.GetStringResource("InterfaceProg4000.button_Einlesen"))
#endif
                    {
                        e.CanExecute = false;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// The links shown on the view, as they are loaded and unloaded.
        /// </summary>
        private readonly List<Link> shownLinks = new List<Link>();

        public void AddLink2List(Link _link)
        {
            if (!shownLinks.Contains(_link))
                shownLinks.Add(_link);
        }

        public void RemoveLinkFormList(Link _link)
        {
            shownLinks.Remove(_link);
        }
    }
}
