using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static System4000.TextToKDF;

namespace System4000
{
    /// <summary>
    /// hilft bei der Interpretation von GlobalView-Daten
    /// </summary>
    public partial class GlobalViewHelpClass
    {
        /// <summary>
        /// Liste der Hersteller mit ihren Protokollen.
        /// </summary>
        public static Dictionary<VarianteProvider, List<ProtocolProvider>> GetHerstellerList()
        {
            return ManufacturerMap;
        }

        /// <summary>
        /// Fabrikat Name des Gerätes
        /// </summary>
        /// <returns>Herstellername</returns>
        public static string GetHersteller(
            GlobalViewHelpClass.T_AppSpecific _pointerListSpecific)
        {
            try
            {
                Encoding isoEncoding = System.Text.Encoding.GetEncoding("iso-8859-1");
                // ISO-8859-1 turns each byte into exactly one character. So this reads the 4 bytes
                // at offsets 23 to 26 (0x17 is 23) and trims trailing spaces from the name.
                String herstellerName = isoEncoding.GetString(
                    _pointerListSpecific.Protokollkennung,
                    0x17, 4)
                    .TrimEnd();

                if (string.IsNullOrEmpty(herstellerName))
                {
                    herstellerName = "";
                }
                return herstellerName;
            }
            catch (Exception)
            {
                return "";
            }
        }

        private int sysTextLength;

        public int SysTextLenght
        {
            get
            {
                return sysTextLength;
            }
            set
            {
                sysTextLength = value;
            }
        }

        private static List<SysTextClass> sysTextItems;

        /// <summary>
        /// Liste Text von der SYS und STEM Linker aufgelöst werden sollen.
        /// </summary>
        public static List<SysTextClass> SysTextList
        {
            get
            {
                return sysTextItems;
            }
            set
            {
                sysTextItems = value;
            }
        }

        private void InitializeLookups()
        {
            // These statics are shared by all instances. Any instance that calls this replaces the
            // map and the list for everyone.
            GlobalViewHelpClass.ManufacturerMap = new Dictionary<VarianteProvider, List<ProtocolProvider>>();
            GlobalViewHelpClass.sysTextItems = new List<SysTextClass>();
        }

        /// <summary>
        /// Liest von einer liste aller Geräte von denen System-Texte aufgelöst werden sollen.
        /// </summary>
        /// <param name="_lifeListS1">LifeList der Tiednie-Adresse</param>
        /// <param name="_lifeListS2">LifeList der Dienst-Adresse</param>
        /// <param name="_firstGVI"></param>
        public void GetGlobalViewLiveLists(List<byte> _lifeListS1, List<byte> _lifeListS2, 
            GlobalViewItem _firstGVI, LinkerTypEnum firstLinker, LinkerTypEnum secondLinker)
        {
            // Null lists are replaced by fresh ones so the walk can still run. Those replacements
            // are not seen by the caller.
            if (_lifeListS1 == null) _lifeListS1 = new List<byte>();
            if (_lifeListS2 == null) _lifeListS2 = new List<byte>();

            // Without any SysText entries nothing is collected, and both lists stay as they were
            // passed in.
            if (GlobalViewHelpClass.sysTextItems.Any())
            {
                GlobalViewItem item = _firstGVI;
                byte firstAdress = _firstGVI.getFirstAdress();
                byte count = 0;

                // The byte counter caps the walk if the links form a cycle that never reaches the
                // start. The call runs before the counter check, so there are at most 256 steps.
                while (CollectReachableItems(ref item, firstAdress,
                    firstLinker, _lifeListS1) && count != byte.MaxValue)
                {
                    count++;
                }

                bool isAdress1Connected = false;
                if (_lifeListS1.Count == 0)
                {
                    isAdress1Connected = false;
                }
                else
                {
                    // The chain counts as connected only if the walk loops back, so the last
                    // collected address is the start address again. A chain that just runs out of
                    // links leaves a different last entry.
                    if (firstAdress  == _lifeListS1.Last())
                    {
                        isAdress1Connected = true;
                    }
                }                

                if (isAdress1Connected)
                {
                    count = 0;
                    // The second list begins with the item the first walk stopped on, because
                    // CollectReachableItems adds only the addresses it moves to.
                    _lifeListS2.Add(item.getFirstAdress());
                    // This walk starts from the item's own address, so it stops as soon as the
                    // secondLinker chain loops back to that item.
                    while (CollectReachableItems(ref item,
                        item.getFirstAdress(),
                        secondLinker, _lifeListS2) && count != byte.MaxValue)
                    {
                        count++;
                    }
                }
            }
        }

        //item1 =>Start
        //_enditem => Ende
        public static List<object> GetGlobalViewItemsBetweenGlobalViewItems(
            GlobalViewItem _startItem,
            GlobalViewItem _endItem)
        {
            List<object> allItemList = new List<object>();
            byte count = 0;
            // Only GESPERRT links are followed. The byte counter limits the scan to 256 steps.
            while (ScanningLinks(ref _startItem, _endItem, LinkerTypEnum.GESPERRT,
                allItemList) && count != byte.MaxValue)
            {
                count++;
            }

            return allItemList;
        }

        /// <summary>
        /// holt die Typen der Links die das zweite GVItem haben.
        /// </summary>
        /// <param name="_startItem">Das Startsendeelement</param>
        /// <param name="_enditem">das zweite Element des Junctions</param>
        /// <param name="_allLinkList">Alle Linker die übrig bleiben.</param>
        /// <returns>true, wenn alles geklappt hat.</returns>
        public static bool GetLinkTypesBetweenGlobalViewItems(
            GlobalViewItem _startItem, GlobalViewItem _enditem,
            out List<Link> _allLinkList)
        {
            _allLinkList = new List<Link>();
            List<Link> collectedLinks = new List<Link>();

            // GetLinkByTyp clears collectedLinks on every call, so this call and the eIdent call
            // further down each look only at their own link type. Matches from both are appended
            // to _allLinkList.
            if (GetLinkByTyp(_startItem.getLinkAdresses(), LinkerTypEnum.LnK_IDENT, collectedLinks, true))
            {
                if (collectedLinks.Any())
                {
                    if (collectedLinks.First().GetCorrespondingLink().GetLinker() == _enditem)
                    {
                        //gleich auf die Ident-Adresse springen
                        _allLinkList.AddRange(collectedLinks);
                    }
                    else if (collectedLinks.First().GetLinker() == _enditem)
                    {
                        //gleich auf die Ident-Adresse springen
                        _allLinkList.AddRange(collectedLinks);
                    }
                }
            }

            if (GetLinkByTyp(_startItem.getLinkAdresses(), LinkerTypEnum.LnK_eIdent, collectedLinks, true))
            {
                if (collectedLinks.Any())
                {
                    if (collectedLinks.First().GetCorrespondingLink().GetLinker() == _enditem)
                    {
                        _allLinkList.AddRange(collectedLinks);
                        //gleich auf die Ident-Adresse springen
                    }
                    else if (collectedLinks.First().GetLinker() == _enditem)
                    {
                        _allLinkList.AddRange(collectedLinks);
                        //gleich auf die Ident-Adresse springen
                    }
                }
            }

            // The result is always true. Whether a link was found shows only in _allLinkList.
            return true;
        }

        public static bool ScanningLinks(
            ref GlobalViewItem _startItem , GlobalViewItem _enditem,
            LinkerTypEnum _linkerTyp,
            List<object> _itemList)
        {
            bool flg = true;
            List<Link> collectedLinks = new List<Link>();
            if (GetLinkByTyp(_startItem.getLinkAdresses(),
                _linkerTyp, collectedLinks, true))
            {
                // Links and the GlobalViewItems they reach go into the same list, which is why it
                // holds plain objects.
                _itemList.AddRange(collectedLinks);
                // Same choice of link end as in CollectReachableItems. The walk only goes on while
                // the neighbour's address equals the end item's address; any other neighbour ends
                // the scan.
                if ((object)collectedLinks.First().GetLinker() == (object)_startItem)
                {
                    if (collectedLinks.First().GetCorrespondingLink()
                        .GetLinker().getFirstAdress() == _enditem.getFirstAdress())
                    {
                        _itemList.Add(collectedLinks.First().GetCorrespondingLink().GetLinker());
                        _startItem = (GlobalViewItem)(collectedLinks.First()
                            .GetCorrespondingLink().GetLinker());
                    }
                    else
                    {
                        flg = false;
                    }
                }
                else
                {
                    if (collectedLinks.First().GetLinker()
                        .getFirstAdress() == _enditem.getFirstAdress())
                    {
                        _itemList.Add(collectedLinks.First().GetLinker());
                        _startItem = (GlobalViewItem)(collectedLinks.First().GetLinker());
                    }
                    else
                    {
                        flg = false;
                    }
                }
            }
            else
            {
                flg = false;
            }
            return flg;
        }

        private bool CollectReachableItems(
            ref GlobalViewItem _globalViewItem,
            byte _oldItem,
            LinkerTypEnum _typ,
            ICollection<byte> _itemNrList)
        {
            bool hasNext = true;
            List<Link> collectedLinks = new List<Link>();
            if (GetLinkByTyp(_globalViewItem.getLinkAdresses(),
                _typ, collectedLinks, true))
            {
                // A link has two ends. When this item is the linker end, the walk moves on through
                // the corresponding end; otherwise it moves to the linker end. Either way it
                // leaves the current item.
                if ((object)collectedLinks.First().GetLinker() ==
                    (object)_globalViewItem)
                {
                    // _oldItem stays at the start address for the whole walk. The chain therefore
                    // ends when it loops back to the start, and that start address is then added
                    // as the last entry.
                    if (collectedLinks.First().GetCorrespondingLink()
                        .GetLinker().getFirstAdress() !=
                        _oldItem)
                    {
                        _globalViewItem =
                            collectedLinks.First().GetCorrespondingLink()
                            .GetLinker();
                        _itemNrList.Add(_globalViewItem.getFirstAdress());
                    }
                    else
                    {
                        _itemNrList.Add(_oldItem);
                        hasNext = false;
                    }
                }
                else
                {
                    if (collectedLinks.First().GetLinker().getFirstAdress() !=
                        _oldItem)
                    {
                        _globalViewItem = collectedLinks.First().GetLinker();
                        _itemNrList.Add(_globalViewItem.getFirstAdress());
                    }
                    else
                    {
                        _itemNrList.Add(_oldItem);
                        hasNext = false;
                    }
                }
            }
            else
            {
                hasNext = false;
            }

            return hasNext;
        }

        /// <summary>
        /// liest wenn vorhanden Links in einer bestimmten Ordnung aus.
        /// </summary>
        /// <param name="_linkerList">Liste in der die Links vorhanden sind</param>
        /// <param name="_typ">welche Typ soll gelesen werden</param>
        /// <returns>true, falls es den Link gibt</returns>
        public static bool GetLinkByTyp(
            IEnumerable<Linker> _linkerList,
            LinkerTypEnum _typ, List<Link> _linkList, bool _deleteLinks)
        {

            if (_deleteLinks)
            {
                _linkList.Clear();
            }

            // The search stops at the first link of the requested type whose target is a
            // GlobalViewItem. Because the list is cleared first, callers get at most one link and
            // read it with First().
            foreach (var item in _linkerList
                .Where(h => h.GetLinkerTyp() == _typ)
                .Where(h => h.getLinker().GetType() == typeof(GlobalViewItem)))
            {
                if (((Linker)item).GetLinkerTyp() == _typ)
                {
                    _linkList.Add(((Linker)item));
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Manufacturers (variants) with their protocols; GetHerstellerList hands it out.
        /// </summary>
        private static Dictionary<VarianteProvider, List<ProtocolProvider>> ManufacturerMap = new Dictionary<VarianteProvider, List<ProtocolProvider>>();
    }
}
