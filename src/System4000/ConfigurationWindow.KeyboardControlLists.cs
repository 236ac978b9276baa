/*
 * Builds the per-keyboard key entries for the configuration window's selected item and connects
 * them to the on-screen buttons. Every entry is appended to one shared list, GmtControlDataList,
 * and each button is then bound to a fixed index in that list. The code therefore relies on the
 * list being empty when the method starts, because the index positions only line up with the
 * entries added here. For an ABT4000 item, the method also creates three interval collections and
 * binds them to the data grids. It attaches change handlers to them before filling them through
 * AddIntervalAdapters.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Forms;
using SYLELIA;

using Microsoft.Win32;
using static SYLELIA.System4000.QUAVIDEXTaste;
using static SYLELIA.System4000.QUAVIDEXLed;
using System.Timers;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Fills the shared key list for the item's keyboard and binds each entry to a screen
        /// button by its position in that list. Only the GMT4000 keyboard (eleven keys) and the
        /// ABT4000 keyboard (four keys) are handled; any other item leaves the list and buttons
        /// untouched.
        /// </summary>
        private void BuildControlLists()
        {
            // The branch is chosen only by the selected item's TypeIDExtern. Both branches read
            // SelectedGlobalViewItem directly, so it must be set before this runs.
            if (SelectedGlobalViewItem.TypeIDExtern == GlobalViewItem.ElementType.GMT4000)
            {
                // Buttons, Buttonsa through Buttonsj all refer to the same GmtControlDataList
                // object rather than to new lists. Each Add therefore appends to that one list,
                // and the order of the blocks below decides each entry's index.
                List<GMT4000_Control_Data> Buttons = GmtControlDataList;
                GMT4000_Control_Data GMT4000_NOTEAUS = new GMT4000_Control_Data();
                // The first five entries (STD_17 to STD_21) set only a title and an LED, paired
                // with LED_TASTER1 to LED_TASTER5. Their letter and quavidex_taste keep whatever
                // defaults GMT4000_Control_Data gives them.
                GMT4000_NOTEAUS.title = "STD_17";
                GMT4000_NOTEAUS.quavidex_led = QUAVIDEXLed_LedIDEnum.LED_TASTER1;
                Buttons.Add(GMT4000_NOTEAUS);

                List<GMT4000_Control_Data> Buttonsa = GmtControlDataList;
                GMT4000_Control_Data GMT4000_DWS = new GMT4000_Control_Data();
                GMT4000_DWS.title = "STD_18";
                GMT4000_DWS.quavidex_led = QUAVIDEXLed_LedIDEnum.LED_TASTER2;
                Buttonsa.Add(GMT4000_DWS);

                List<GMT4000_Control_Data> Buttonsb = GmtControlDataList;
                GMT4000_Control_Data GMT4000_KNOPP = new GMT4000_Control_Data();
                GMT4000_KNOPP.title = "STD_19";
                GMT4000_KNOPP.quavidex_led = QUAVIDEXLed_LedIDEnum.LED_TASTER3;
                Buttonsb.Add(GMT4000_KNOPP);

                List<GMT4000_Control_Data> Buttonsc = GmtControlDataList;
                GMT4000_Control_Data GMT4000_ES = new GMT4000_Control_Data();
                GMT4000_ES.title = "STD_20";
                GMT4000_ES.quavidex_led = QUAVIDEXLed_LedIDEnum.LED_TASTER4;
                Buttonsc.Add(GMT4000_ES);

                List<GMT4000_Control_Data> Buttonsd = GmtControlDataList;
                GMT4000_Control_Data GMT4000_LIMIT = new GMT4000_Control_Data();
                GMT4000_LIMIT.title = "STD_21";
                GMT4000_LIMIT.quavidex_led = QUAVIDEXLed_LedIDEnum.LED_TASTER5;
                Buttonsd.Add(GMT4000_LIMIT);

                List<GMT4000_Control_Data> Buttonse = GmtControlDataList;
                GMT4000_Control_Data GMT4000_RUEK = new GMT4000_Control_Data();
                GMT4000_RUEK.title = "STD_22";
                // From this entry on, every GMT4000 entry sets letter to an empty string. Each one
                // pairs an LED with the key of the same letter: LED_LED_F with ID_TASTE_F, and so
                // on through G, H, J, K and L.
                GMT4000_RUEK.letter = "";
                GMT4000_RUEK.quavidex_led = QUAVIDEXLed_LedIDEnum.LED_LED_F;
                GMT4000_RUEK.quavidex_taste = QUAVIDEXTaste_TastenIDEnum.ID_TASTE_F;
                Buttonse.Add(GMT4000_RUEK);

                List<GMT4000_Control_Data> Buttonsf = GmtControlDataList;
                GMT4000_Control_Data GMT4000_AH = new GMT4000_Control_Data();
                GMT4000_AH.title = "STD_23";
                GMT4000_AH.letter = "";
                GMT4000_AH.quavidex_led = QUAVIDEXLed_LedIDEnum.LED_LED_G;
                GMT4000_AH.quavidex_taste = QUAVIDEXTaste_TastenIDEnum.ID_TASTE_G;
                Buttonsf.Add(GMT4000_AH);

                List<GMT4000_Control_Data> Buttonsg = GmtControlDataList;
                GMT4000_Control_Data GMT4000_AB = new GMT4000_Control_Data();
                GMT4000_AB.title = "STD_24";
                GMT4000_AB.letter = "";
                GMT4000_AB.quavidex_led = QUAVIDEXLed_LedIDEnum.LED_LED_H;
                GMT4000_AB.quavidex_taste = QUAVIDEXTaste_TastenIDEnum.ID_TASTE_H;
                Buttonsg.Add(GMT4000_AB);

                List<GMT4000_Control_Data> Buttonsh = GmtControlDataList;
                GMT4000_Control_Data GMT4000_K1 = new GMT4000_Control_Data();
                // The last three entries take the titles GMT4000_Relais1 to GMT4000_Relais3
                // instead of STD_ titles. They end up at indices 8, 9 and 10.
                GMT4000_K1.title = "GMT4000_Relais1";
                GMT4000_K1.letter = "";
                GMT4000_K1.quavidex_led = QUAVIDEXLed_LedIDEnum.LED_LED_J;
                GMT4000_K1.quavidex_taste = QUAVIDEXTaste_TastenIDEnum.ID_TASTE_J;
                Buttonsh.Add(GMT4000_K1);

                List<GMT4000_Control_Data> Buttonsi = GmtControlDataList;
                GMT4000_Control_Data GMT4000_K2 = new GMT4000_Control_Data();
                GMT4000_K2.title = "GMT4000_Relais2";
                GMT4000_K2.letter = "";
                GMT4000_K2.quavidex_led = QUAVIDEXLed_LedIDEnum.LED_LED_K;
                GMT4000_K2.quavidex_taste = QUAVIDEXTaste_TastenIDEnum.ID_TASTE_K;
                Buttonsi.Add(GMT4000_K2);

                List<GMT4000_Control_Data> Buttonsj = GmtControlDataList;
                GMT4000_Control_Data GMT4000_K3 = new GMT4000_Control_Data();
                GMT4000_K3.title = "GMT4000_Relais3";
                GMT4000_K3.letter = "";
                GMT4000_K3.quavidex_led = QUAVIDEXLed_LedIDEnum.LED_LED_L;
                GMT4000_K3.quavidex_taste = QUAVIDEXTaste_TastenIDEnum.ID_TASTE_L;
                Buttonsj.Add(GMT4000_K3);

                // Each button's DataContext is the entry at a fixed position: index 0 is the
                // STD_17 entry and index 10 is the GMT4000_Relais3 entry. If the list already held
                // two entries, ThirdButtonOne would bind to an earlier entry. The last two new
                // entries would then get no button.
                ThirdButtonOne.DataContext = GmtControlDataList.ElementAt(0);
                ThirdButtonTwo.DataContext = GmtControlDataList.ElementAt(1);
                ThirdButtonThree.DataContext = GmtControlDataList.ElementAt(2);
                ThirdButtonFour.DataContext = GmtControlDataList.ElementAt(3);
                ThirdButtonFive.DataContext = GmtControlDataList.ElementAt(4);
                ThirdButtonSix.DataContext = GmtControlDataList.ElementAt(5);
                ThirdButtonSeven.DataContext = GmtControlDataList.ElementAt(6);
                ThirdButtonEight.DataContext = GmtControlDataList.ElementAt(7);
                ThirdButtonNine.DataContext = GmtControlDataList.ElementAt(8);
                ThirdButtonTen.DataContext = GmtControlDataList.ElementAt(9);
                ThirdButtonEleven.DataContext = GmtControlDataList.ElementAt(10);
            }
            else if (SelectedGlobalViewItem.TypeIDExtern == GlobalViewItem.ElementType.ABT4000)
            {
                // The ABT4000 keyboard adds four entries, again through aliases of the same shared
                // list. Here every entry sets an empty letter and a key. The LEDs run LED_TASTER1
                // to LED_TASTER4, but the keys are paired with them as O, J, K, L, not in
                // alphabetical order.
                List<GMT4000_Control_Data> Buttonsx = GmtControlDataList;
                GMT4000_Control_Data GMT4005_NOTEAUS = new GMT4000_Control_Data();
                GMT4005_NOTEAUS.title = "STD_17";
                GMT4005_NOTEAUS.letter = "";
                GMT4005_NOTEAUS.quavidex_led = QUAVIDEXLed_LedIDEnum.LED_TASTER1;
                GMT4005_NOTEAUS.quavidex_taste = QUAVIDEXTaste_TastenIDEnum.ID_TASTE_O;
                Buttonsx.Add(GMT4005_NOTEAUS);

                List<GMT4000_Control_Data> Buttons = GmtControlDataList;
                GMT4000_Control_Data GMT4005_DWS = new GMT4000_Control_Data();
                GMT4005_DWS.title = "STD_18";
                GMT4005_DWS.letter = "";
                GMT4005_DWS.quavidex_led = QUAVIDEXLed_LedIDEnum.LED_TASTER2;
                GMT4005_DWS.quavidex_taste = QUAVIDEXTaste_TastenIDEnum.ID_TASTE_J;
                Buttons.Add(GMT4005_DWS);

                List<GMT4000_Control_Data> Buttonsa = GmtControlDataList;
                GMT4000_Control_Data GMT4005_KNOPP = new GMT4000_Control_Data();
                GMT4005_KNOPP.title = "STD_19";
                GMT4005_KNOPP.letter = "";
                GMT4005_KNOPP.quavidex_led = QUAVIDEXLed_LedIDEnum.LED_TASTER3;
                GMT4005_KNOPP.quavidex_taste = QUAVIDEXTaste_TastenIDEnum.ID_TASTE_K;
                Buttonsa.Add(GMT4005_KNOPP);

                List<GMT4000_Control_Data> Buttonsb = GmtControlDataList;
                GMT4000_Control_Data GMT4005_ES = new GMT4000_Control_Data();
                GMT4005_ES.title = "STD_20";
                GMT4005_ES.letter = "";
                GMT4005_ES.quavidex_led = QUAVIDEXLed_LedIDEnum.LED_TASTER4;
                GMT4005_ES.quavidex_taste = QUAVIDEXTaste_TastenIDEnum.ID_TASTE_L;
                Buttonsb.Add(GMT4005_ES);

                // These buttons (ThirdButtonTwelve to ThirdButtonFifteen) are separate from the
                // eleven GMT4000 buttons, but they start at index 0. The same empty-list
                // precondition applies.
                ThirdButtonTwelve.DataContext = GmtControlDataList.ElementAt(0);
                ThirdButtonThirteen.DataContext = GmtControlDataList.ElementAt(1);
                ThirdButtonFourteen.DataContext = GmtControlDataList.ElementAt(2);
                ThirdButtonFifteen.DataContext = GmtControlDataList.ElementAt(3);

                // A new collection is created on each call and set as the grid's ItemsSource. Its
                // CollectionChanged handler is attached to that new instance.
                GruppenIntervallAdapterList = new ObservableCollection<IntervallAdapter>();
                FirstDataGrid.ItemsSource = GruppenIntervallAdapterList;
                GruppenIntervallAdapterList.CollectionChanged += GruppenIntervallAdapterList_CollectionChanged;

                // The second grid gets its own collection and handler, built in the same pattern
                // as the first.
                SteuergruppenIntervallAdapterList = new ObservableCollection<IntervallAdapter>();
                SecondDataGrid.ItemsSource = SteuergruppenIntervallAdapterList;
                SteuergruppenIntervallAdapterList.CollectionChanged += SteuergruppenIntervallAdapterList_CollectionChanged;

                // The third grid follows the same pattern. The three collections are kept in the
                // fields that the change handlers and AddIntervalAdapters work with.
                ZentralenIntervallAdapterList = new ObservableCollection<IntervallAdapter>();
                ThirdDataGrid.ItemsSource = ZentralenIntervallAdapterList;
                ZentralenIntervallAdapterList.CollectionChanged += ZentralenIntervallAdapterList_CollectionChanged;

                // All three handlers are attached before this call, so any items
                // AddIntervalAdapters adds to the collections raise their handlers. The call
                // receives the selected item together with the three collections in group,
                // control-group, central order.
                AddIntervalAdapters(SelectedGlobalViewItem, GruppenIntervallAdapterList, SteuergruppenIntervallAdapterList, ZentralenIntervallAdapterList);
            }
        }
    }
}
