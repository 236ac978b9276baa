using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using static System4000.GMT4000Window;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {

        /// <summary>
        /// Ermitteln, welche Taste vom Modul gedrückt wurde (Bit-Kodierung: 2^0 = T1, 2^1 = T2, 2^2 = T3, 2^3 = T4, 2^4 = T5, 2^5 = T6)
        /// </summary>
        /// <param name="_quavidexTaste">Taste</param>
        /// <param name="_gviTyp">Taste / Schalter</param>
        /// <returns>KeyID (Byte)</returns>
        public static byte GetTastenID(SYLELIA.System4000.QUAVIDEXTaste _quavidexTaste, GlobalViewItem.ElementType _gviTyp)
        {
            // The byte returned for push keys is a bit mask, one bit per key, so several keys can
            // be combined with OR. For example, T3 gives 2^2 = 4, and T1 together with T3 gives 1
            // | 4 = 5.
            if (_gviTyp == GlobalViewItem.ElementType.Taste_Push)
            {
                switch (_quavidexTaste.tastenID)
                {
                    case SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T1: return 1;
                    case SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T2: return 2;
                    case SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T3: return 4;
                    case SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T4: return 8;
                    case SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T5: return 16;
                    case SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T6: return 32;
                    default: break;
                }
            }
            else if (_gviTyp == GlobalViewItem.ElementType.Taste_IOFAM)
            {
                // iOFAM keys use plain sequential numbers instead of bits. T3 gives 3 here but 4
                // for a push key, so the element type decides how the same key is encoded.
                switch (_quavidexTaste.tastenID)
                {
                    case SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T1: return 1;
                    case SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T2: return 2;
                    case SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T3: return 3;
                    case SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T4: return 4;
                    case SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T5: return 5;

                    default: break;
                }
            }

            // Zero is never a valid key value in either encoding. It stands for an unmapped key or
            // an element type other than push or iOFAM.
            return 0;
        }




        /// <summary>
        /// Ermitteln, welche LED vom Modul durch einen anderen Taster geschaltet werden kann
        /// </summary>
        /// <param name="_quavidexLed">LED</param>
        /// <returns>LedID (Byte)</returns>
        public static byte GetLedID(SYLELIA.System4000.QUAVIDEXLed _quavidexLed)
        {
            // The numbering is contiguous. L1 to L6 take 0 to 5, and LT1 to LT5 continue at 6 to
            // 10.
            switch (_quavidexLed.ledID)
            {
                case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_LT1: return 6;
                case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_LT2: return 7;
                case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_LT3: return 8;
                case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_LT4: return 9;
                case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_LT5: return 10;

                case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L1: return 0;
                case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L2: return 1;
                case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L3: return 2;
                case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L4: return 3;
                case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L5: return 4;
                case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L6: return 5;

                default:
                    // 11 is the first value after LT5's 10, so it cannot collide with a real LED.
                    return 11;          //ungültig
            }
        }


        /// <summary>
        /// Übergebene Liste soll mit zuküfnitgen DeviceIDs für einen interallScan befüllt werden
        /// - bei Direktschaltung soll Liste DeviceID des schaltenden Tasters enthalten! (immer abwechslend 1 / 2)
        /// - bei anderen Schaltungen soll DeviceIDs enthalten, welche von den mit betroffenen Tastern der Gruppen verwendet werden (immer abwechslend 1 / 2)
        /// </summary>
        /// <param name="_deviceIdList">Liste mit zu berücksichtigenden DeviceIDs für den Intervall</param>
        public static void IntervallDeviceIdList(ObservableCollection<byte> _deviceIdList)
        {
            // The list is emptied before it is refilled, so earlier IDs never linger. If no iOFAM
            // keys exist, it stays empty.
            _deviceIdList.Clear(); //zu berücksichtigende DeviceIDs löschen

            // The items of the global view of the main window. The iOFAM key items are the
            // ABT4000 items, whose keyboard BuildControlLists gives the interval grids.
            var localGviList = GlobalView.GetInstance().Children.OfType<GlobalViewItem>();           //GVI Liste holen
            var gcviList = localGviList.Where(_gvi => _gvi.TypeIDExtern == GlobalViewItem.ElementType.ABT4000);            //Tasten IOFAM holen

            if (gcviList.Any())
            {
#if GMT_CLOCK_MODEL // the device number of another program's key items (nrDevice)
                // A single iOFAM key whose nrDevice is 1 counts as a direct switch. Only its own
                // nr is added, exactly once.
                if ((gcviList.Count() == 1) && gcviList.First().nrDevice == 1)
#else
                // A single iOFAM key counts as a direct switch. Only its own device address is
                // added, exactly once.
                if (gcviList.Count() == 1)
#endif
                {
                    _deviceIdList.Add(gcviList.First().DevAdr);                        //Taste wird direkt geschaltet, DeviceID ermitteln und einmalig einfügen
                }
                else
                {
                    #region DeviceIDs aller Tasten der Gruppen ermitteln
#if GMT_CLOCK_MODEL // the key record and cyclic-interval check of another program's key items (quavidexTaste)
                    // Keys without a quavidexTaste are skipped before checkForCyclicInterval is called,
                    // which avoids dereferencing null. Only keys that pass the check contribute an
                    // ID.
                    var selectedGviList = gcviList.Where(_gvi => (_gvi.quavidexTaste != null) && _gvi.quavidexTaste.checkForCyclicInterval(_gvi)); //selektierte Tasten holen, welche betroffen sind (Gruppenschaltung)
#else
                    // Only keys whose image holds key records take part in the group switching and
                    // contribute an ID.
                    var selectedGviList = gcviList.Where(_gvi => (_gvi.KDFContent != null) && _gvi.KDFContent.QUAVIDEXTasteList.Any()); //selektierte Tasten holen, welche betroffen sind (Gruppenschaltung)
#endif

                    foreach (var item in selectedGviList)
                    {
                        // IDs are added in the order the GVI list yields the keys. Nothing here
                        // removes repeats.
                        _deviceIdList.Add(item.DevAdr);
                    }
                    #endregion //DeviceIDs aller Tasten der Gruppen ermitteln
                } 

            }
        }


        /// <summary>
        /// Durchlauf für die Gruppen der aktuell geklickten Tasten. Hier werden Intervall Listen pro Gruppe aufgebaut.
        /// Listen enthalten die anzusteuernden IDs der entsprechenden Gruppe
        /// </summary>
        /// <param name="_gvi">aktuell geklickte Taste</param>
        /// <param name="_gruppenIntervall">Liste für Gruppenintervalle</param>
        /// <param name="_steuerGruppenIntervall">Liste für Steuergruppenintervalle</param>
        /// <param name="_zentralenIntervall">Liste für Zentralenintervalle</param>
        private static void AddIntervalAdapters(GlobalViewItem _gvi, ObservableCollection<IntervallAdapter> _gruppenIntervall, ObservableCollection<IntervallAdapter> _steuerGruppenIntervall, ObservableCollection<IntervallAdapter> _zentralenIntervall)
        {
            // Element types other than iOFAM keys (the ABT4000) leave all three lists untouched,
            // including any previous contents. The intervals are the tables of the item's KDF.
            if (_gvi.TypeIDExtern == GlobalViewItem.ElementType.ABT4000)
            {
                #region Gruppenintervalle setzen
                // All three lists are cleared before any are filled, so they always reflect only
                // the clicked key and never mix entries from earlier calls.
                _gruppenIntervall.Clear();
                _steuerGruppenIntervall.Clear();
                _zentralenIntervall.Clear();

                foreach (var gruppenintervall in _gvi.KDFContent.QUAVIDEXGruppenintervallList)
                {
                    // Each adapter receives the collection it is added to, so it is tied to that
                    // list.
                    _gruppenIntervall.Add(new IntervallAdapter(_gruppenIntervall, gruppenintervall, IntervallAdapter.IntervallTyp.GRUPPEN));
                }

                foreach (var steuergruppenintervall in _gvi.KDFContent.QUAVIDEXSteuergruppenintervallList)
                {
                    // Same pattern for control groups, with the Steuergroup type.
                    _steuerGruppenIntervall.Add(new IntervallAdapter(_steuerGruppenIntervall, steuergruppenintervall, IntervallAdapter.IntervallTyp.STEUERGRUPPEN));
                }

                foreach (var zentralenintervall in _gvi.KDFContent.QUAVIDEXZentralenintervallList)
                {
                    // Same pattern for central units, with the Zentrale type.
                    _zentralenIntervall.Add(new IntervallAdapter(_zentralenIntervall, zentralenintervall, IntervallAdapter.IntervallTyp.ZENTRALE));
                }
                #endregion // Gruppenintervalle setzen
            }
        }
    }
}
