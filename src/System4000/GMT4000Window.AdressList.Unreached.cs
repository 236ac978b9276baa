using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Navigation;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für GMT4000Window.xaml
    /// </summary>
    public partial class GMT4000Window : NavigationWindow
    {
        #region Methods
        /// <summary>
        /// Setzt die Adress-Liste auf einzige Adresse.
        /// </summary>
        /// <param name="_adresse">Die einzige Adresse.</param>
        /// <param name="_overwritingAdress">Overwrite the slot address</param>
        public static void SetDataSetAdressList(DataSet _dataSet, byte _adresse, bool _overwritingAdress)
        {
            // Display text for the requested address. byte.MaxValue is the marker for "no address"
            // and is shown as the localized empty text.
            string Adresse = _adresse.ToString();
            if (_adresse == byte.MaxValue)
            {
                Adresse = Util.GetResource_String("STR_EMPTY");
            }
            ObservableCollection<GlobalViewItem> globalViewItemList = MainWindow._globalViewGMT4000.GlobalViewItems;

            // Two ways to fill the list. If the view holds any CBT, ABT or FBF element, several
            // addresses may be offered. Otherwise at most one CBT or GMT address is offered.
            if (globalViewItemList.Any(p => p.TypeIDExtern == GlobalViewItem.ElementType.CBT
                || p.TypeIDExtern == GlobalViewItem.ElementType.ABT4000
                || p.TypeIDExtern == GlobalViewItem.ElementType.FBF4000))
            {
                // GMT and KeyDepot elements count here only outside ABT mode. They count toward
                // the slot limit only when at least one CBT, ABT or FBF element exists.
                IEnumerable<GlobalViewItem> globalViewItemCBTEnumberable = globalViewItemList.Where(p => p.TypeIDExtern == GlobalViewItem.ElementType.CBT
                    || p.TypeIDExtern == GlobalViewItem.ElementType.ABT4000
                    || p.TypeIDExtern == GlobalViewItem.ElementType.FBF4000
                    || (!MainWindow.IsAbtMode && p.TypeIDExtern == GlobalViewItem.ElementType.GMT4000)
                    || (!MainWindow.IsAbtMode && p.TypeIDExtern == GlobalViewItem.ElementType.KeyDepot));
                // This query is deferred, so Count, foreach and First each re-run it against the
                // live GlobalViewItems. The collection must not change while this method runs.
                if (globalViewItemCBTEnumberable.Count() < DBConstMap.Max_Slots_Per_CBTGruppe)
                {
                    // Below the slot limit, an empty choice comes first, followed by every
                    // matching address. For example, three matches give four entries: empty, then
                    // the three addresses.
                    _dataSet.AdresseList.Add(Util.GetResource_String("STR_EMPTY"));

                    foreach (GlobalViewItem globalViewItemCBT in globalViewItemCBTEnumberable)
                    {
                        _dataSet.AdresseList.Add(globalViewItemCBT.Adresse.ToString());
                        _dataSet.IsInvers = false;

                        // This gives the same result on every pass. It is either the requested
                        // address or the first match, so the loop only needs to run at least once.
                        _dataSet.Adresse = _overwritingAdress ? Adresse : globalViewItemCBTEnumberable.First().Adresse.ToString();
                    }
                }
                else
                {
                    // At or above the slot limit, only the first matching address is offered.
                    _dataSet.AdresseList.Add(globalViewItemCBTEnumberable.First().Adresse.ToString());
                    _dataSet.Adresse = _overwritingAdress ? Adresse : globalViewItemCBTEnumberable.First().Adresse.ToString();
                }
            }
            else
            {
                IEnumerable<GlobalViewItem> globalViewItemCBTEnumberable = globalViewItemList.Where(p => p.TypeIDExtern == GlobalViewItem.ElementType.CBT
                    || (p.TypeIDExtern == GlobalViewItem.ElementType.GMT4000 && !MainWindow.IsAbtMode));
                // If nothing matches, AdresseList and Adresse stay untouched.
                if (globalViewItemCBTEnumberable.Any())
                {
                    _dataSet.AdresseList.Add(globalViewItemCBTEnumberable.First().Adresse.ToString());

                    _dataSet.Adresse = _overwritingAdress ? _adresse.ToString() : globalViewItemCBTEnumberable.First().Adresse.ToString();
                }
            }
        }
        #endregion
    }
}
