using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using Parago.Windows;
using SYLELIA.System4000;
using System4000.View;
using static System4000.TextToKDF;

namespace System4000
{
    /// <summary>
    /// Members of GlobalViewHelpClass that nothing in the program calls and that are written
    /// against another program's model (link walkers over Linker/Link members, device parents by
    /// module addresses, the QUAVIDEX text generation, SEP and application-module data, rule
    /// headers). Kept here, out of the build.
    /// </summary>
    public partial class GlobalViewHelpClass
    {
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
                // the neighbour's address differs from the end item's address; reaching the end
                // item ends the scan.
                if ((object)collectedLinks.First().GetLinker() == (object)_startItem)
                {
                    if (collectedLinks.First().GetCorrespondingLink()
                        .GetLinker().getFirstAdress() != _enditem.getFirstAdress())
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
                        .getFirstAdress() != _enditem.getFirstAdress())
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
        /// Returns a GlobalViewItem which implements with _deviceIdentString or a EmptyDevice if there is no Device with this identString
        /// </summary>
        /// <param name="_devAdr">Device Address</param>
        /// <param name="_deviceIdentString">Device-Ident-String</param>
        /// <returns>GlobalViewItem which implements with _deviceIdentString or a EmptyDevice if there is no Device with this identString</returns>
        public static GlobalViewItem GetGlobalItem(byte _devAdr, string _deviceIdentString)
        {
            // The ident string is mapped to a model and then to its index in
            // DeviceConfigModelList, which is passed on as the device type for the address lookup
            // below.
            return GlobalViewHelpClass.GetGlobalItem(_devAdr, DeviceConfigModelList.GetIndex(DeviceIdentList.GetModelByIdentString(_deviceIdentString)));
        }

        /// <summary>
        /// Returns a GlobalViewItem which has the _devAdr and the _gerätetype, else returns EmptyDevice
        /// </summary>
        /// <param name="_devAdr">Device Address</param>
        /// <param name="_gerätetype">Device type</param>
        /// <returns>GlobalViewItem which has the _devAdr and the _gerätetype, else returns EmptyDevice</returns>
        public static GlobalViewItem GetGlobalItem(byte _devAdr, ushort _gerätetype)
        {
            // Only the address without its Dauer part is compared, so two items whose addresses
            // differ only in that part collide here.
            List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where(i => i.DevAdr.DevAdrWithoutDauer == _devAdr && i.DevTyp == _gerätetype).ToList<GlobalViewItem>();
            // A lookup that finds two or more items with the same address and type is treated like
            // no match and yields a new GlobalEmptyDevice, never the first hit.
            return items.Count == 1 ? items.First<GlobalViewItem>() : (GlobalViewItem)new GlobalEmptyDevice();
        }

        #region GetParent

        /// <summary>
        /// Returns the GlobalViewItem which is parent of _item or a EmptyDevice if there is no Device which is this parent
        /// </summary>
        /// <param name="_item">Item to check for</param>
        /// <returns>GlobalViewItem which is parent of _item or a EmptyDevice if there is no Device which is this parent</returns>
        public static GlobalViewItem GetModTypParent(GlobalViewItem _item)
        {
            // The parent is found by matching its own address without Dauer against the child's
            // ModAdr; more than one candidate gives an empty device, just as none does.
            List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where<GlobalViewItem>(i => i != null && i.DevAdr.DevAdrWithoutDauer == _item.ModAdr).ToList<GlobalViewItem>();
            return items.Count == 1 ? items.First<GlobalViewItem>() : (GlobalViewItem)new GlobalEmptyDevice();
        }

        /// <summary>
        /// Returns the GlobalViewItem which is Quadanor parent of _item or a EmptyDevice if there is no Device which is this parent
        /// </summary>
        /// <param name="_item">Item to check for</param>
        /// <returns>GlobalViewItem which is Quadanor parent of _item or a EmptyDevice if there is no Device which is this parent</returns>
        public static GlobalViewItem GetQuadanorParent(GlobalViewItem _item)
        {
            // The Quadanor, Fb-F, Fb-A and Welvirel-Proc lookups below all compare a different parent field
            // with the same ModAdr of _item, so one item can match more than one of them.
            List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where<GlobalViewItem>(i => i != null && i.QuadanorAdr == _item.ModAdr).ToList<GlobalViewItem>();
            return items.Count == 1 ? items.First<GlobalViewItem>() : (GlobalViewItem)new GlobalEmptyDevice();
        }

        /// <summary>
        /// Returns the GlobalViewItem which is Fb-F parent of _item or a EmptyDevice if there is no Device which is this parent
        /// </summary>
        /// <param name="_item">Item to check for</param>
        /// <returns>GlobalViewItem which is Fb-F parent of _item or a EmptyDevice if there is no Device which is this parent</returns>
        public static GlobalViewItem GetFbfParent(GlobalViewItem _item)
        {
            List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where<GlobalViewItem>(i => i != null && i.FbFAdr == _item.ModAdr).ToList<GlobalViewItem>();
            return items.Count == 1 ? items.First<GlobalViewItem>() : (GlobalViewItem)new GlobalEmptyDevice();
        }

        /// <summary>
        /// Returns the GlobalViewItem which is Fb-A parent of _item or a EmptyDevice if there is no Device which is this parent
        /// </summary>
        /// <param name="_item">Item to check for</param>
        /// <returns>GlobalViewItem which is Fb-A parent of _item or a EmptyDevice if there is no Device which is this parent</returns>
        public static GlobalViewItem GetFbaParent(GlobalViewItem _item)
        {
            List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where<GlobalViewItem>(i => i != null && i.FBAdr == _item.ModAdr).ToList<GlobalViewItem>();
            return items.Count == 1 ? items.First<GlobalViewItem>() : (GlobalViewItem)new GlobalEmptyDevice();
        }

        /// <summary>
        /// Returns the GlobalViewItem which is Welvirel-Proc parent of _item or a EmptyDevice if there is no Device which is this parent
        /// </summary>
        /// <param name="_item">Item to check for</param>
        /// <returns>GlobalViewItem which is Welvirel-Proc parent of _item or a EmptyDevice if there is no Device which is this parent</returns>
        public static GlobalViewItem GetWelvirelProcParent(GlobalViewItem _item)
        {
            List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where<GlobalViewItem>(i => i != null && i.WELVIRELProAdr == _item.ModAdr).ToList<GlobalViewItem>();
            return items.Count == 1 ? items.First<GlobalViewItem>() : (GlobalViewItem)new GlobalEmptyDevice();
        }
        #endregion

        #region GenerateQUAVIDEX

        /// <summary>
        /// Generates and save the QUAVIDEX-Data
        /// </summary>
        /// <param name="_gvis">GlobalViewItems for which the QUAVIDEX should be saved</param>
        /// <param name="_errorText">Error text for Exception</param>
        /// <param name="_updateTextChangeState">Update the ChangeState for the Texts</param>
        /// <returns>true if successful, false if an error occurs</returns>
        public static bool GenerateDeviceData(List<GlobalViewItem> _gvis, out string _errorText, bool _updateTextChangeState)
        {
            // SingleOrDefault yields null when no VisuAS9004 window is open, and it throws if more
            // than one is open.
            Window window = (Application.Current.Windows.OfType<Window>() as IEnumerable<Window>).SingleOrDefault<Window>((Func<Window, bool>)(w => w is DynamicViewHelpClass.VisuAS9004));
            // Every item in _gvis that is not a GlobalEmptyDevice is processed, from the first
            // such item on. If the list has no such item, First throws inside the dialog action,
            // and the result then reports failure.
            var result = Parago.Windows.ProgressDialog.Execute(window, "Generating QUAVIDEX-File...", (Action)(() =>
            {
                for (int n = _gvis.IndexOf(_gvis.Where<GlobalViewItem>((Func<GlobalViewItem, bool>)(i => !(i is GlobalEmptyDevice))).First<GlobalViewItem>()); n < _gvis.Count; n++)
                {
                    if (!(_gvis[n] is GlobalEmptyDevice))
                    {
                        GlobalViewHelpClass.UpdateQUAVIDEXString(_gvis[n], _updateTextChangeState, false);
                    }
                }
            }), ProgressDialogSettings.WithSubLabel);
            // A cancellation is checked before a failure, so a cancelled run reports the text for
            // cancelling even if the work also failed.
            if (result.Cancelled)
            {
                _errorText = Program.st_Texte[3125];
                return false;
            }
            else if (result.OperationFailed)
            {
                _errorText = Program.st_Texte[3121];
                return false;
            }
            else
            {
                // On success the out text is empty rather than null, so callers can use it without
                // a null check.
                _errorText = "";
                return true;
            }
        }

        /// <summary>
        /// Updates the SIA-String of _gvi
        /// </summary>
        /// <param name="_gvi">GlobalViewItem for which this method works</param>
        /// <param name="_update">Update the ChangeState</param>
        /// <param name="_showAsyncWindow">Show a Wait-Window</param>
        public static void UpdateQUAVIDEXString(GlobalViewItem _gvi, bool _update, bool _showAsyncWindow)
        {
            // An empty device never opens the dialog and goes straight to the direct branch.
            if (_showAsyncWindow && !(_gvi is GlobalEmptyDevice))
            {
                Window window = (Application.Current.Windows.OfType<Window>() as IEnumerable<Window>).SingleOrDefault<Window>((Func<Window, bool>)(x => x is DynamicViewHelpClass.VisuAS9004));
                // The dialog runs this same method again with _showAsyncWindow false, so that call
                // takes the else branch and does the work.
                Parago.Windows.ProgressDialog.Execute(window, "Generating QUAVIDEX ...", (Action)(() => GlobalViewHelpClass.UpdateQUAVIDEXString(_gvi, _update, false)), ProgressDialogSettings.WithSubLabel);
            }
            else
            {
                // This result is discarded; only the call is kept here.
                TextToKDF.Get<GlobalSia>(_gvi);
                TextToKDF.SysTextClass SysTextC = TextToKDF.Get<TextToKDF.SysTextClass>(_gvi);
                // The returned builder is not used further in this method.
                StringBuilder stringBuilder = GlobalViewHelpClass.BuildTextCollection(_gvi, _update, SysTextC);
                GlobalViewHelpClass.GenerateQUAVIDEXLblContent(_gvi, _update);
            }
            // The breakpoint's ChangeState is set only when _update is true, and it is set even
            // after the dialog branch, whatever the dialog's outcome.
            if (!_update)
                return;
            Breakpoint.Bind(GlobalViewList.List).ChangeState = true;
        }

        public bool IsConnectedDeviceSEP
        {
            get
            {
                // The struct is copied into a local so both protocol fields are read from one
                // snapshot rather than from two separate reads of the field.
                var copyOfStruct = m_Connected_Device_Info;
                // A connected device counts as SEP when either its module protocol or its QUADANOR
                // protocol equals the SEP constant; one match is enough.
                return copyOfStruct.m_TerminalInfo.sInfo.ucSioModProtokoll == ViewHelper.c_SepQuadanorProtokoll ||
                       copyOfStruct.m_TerminalInfo.sInfo.ucSioQuadanorProtokoll == ViewHelper.c_SepQuadanorProtokoll;
            }
        }

        /// <summary>
        /// Compares against the decimal string of the SEP constant, so QUAVIDEXTerminal must hold the
        /// number as text in that exact form.
        /// </summary>
        public bool IsGlobalViewItemSEP(GlobalViewItem _globalviewItem) { return _globalviewItem.QUAVIDEXTerminal == ViewHelper.c_SepQuadanorProtokoll.ToString(); }


        /// <summary>
        /// koppelt die Objekte QUAVIDEXAppKonfig und ModData miteinander, sonst sind sie nicht
        /// auswertbar. ModData wird mittels Deserialize aus QUAVIDEXAppKonfig erzeugt
        /// </summary>
        /// <param name="_globalViewItem">GlobalViewItem</param>
        public static void QUAVIDEXAppKonfigToModData(GlobalViewItem _globalViewItem)
        {
            // With no stored configuration records nothing happens and AppModData keeps whatever
            // value it had before.
            if (_globalViewItem.QUAVIDEXAppKonfig.Any())
            {
                // Only the first configuration record is read; any further records are ignored.
                var stream = new MemoryStream(_globalViewItem.QUAVIDEXAppKonfig.First().AppInfo);
                // The stream length is passed as the starting crc value and is updated by
                // reference during Deserialize.
                var crc = (uint)stream.Length;
                // Each supported protocol gets its own KonfigData type; printer, ICP2 and BAFF
                // leave AppModData unchanged, as does any value not listed here.
                switch (_globalViewItem.ExtProtKind)
                {
                    case ExtProtEnum.EXTPROTNR_SMS:
                        var konfigDataSMS = new KonfigData_SMS();
                        // The last argument is true whenever the buffer is not exactly 4 bytes
                        // long, for example 4 bytes gives false and 20 bytes gives true.
                        konfigDataSMS.Deserialize(konfigDataSMS.GetBytesUnpacked(crc, stream, ((stream.Length - 4) != 0)), ref crc);
                        _globalViewItem.AppModData = konfigDataSMS;
                        break;
                    case ExtProtEnum.EXTPROTNR_ESPA:
                    case ExtProtEnum.EXTPROTNR_ESPA_PROF:
                        var konfigDataESPA = new KonfigData_ESPA();
                        konfigDataESPA.Deserialize(konfigDataESPA.GetBytesUnpacked(crc, stream, ((stream.Length - 4) != 0)), ref crc);
                        // When the deserialized telegram type is a defined TELEGRAMM_TYP value, it
                        // is replaced by the element memory size of a fresh KonfigData_ESPA cast
                        // to that enum.
                        if (Enum.IsDefined(typeof(TELEGRAMM_TYP), konfigDataESPA.m_AppmoduleData.m_AppConfig.eTelegramm))
                        {
                            konfigDataESPA.m_AppmoduleData.m_AppConfig.eTelegramm = (TELEGRAMM_TYP)(new KonfigData_ESPA().GetElementMemorySize());
                        }
                        _globalViewItem.AppModData = konfigDataESPA;
                        break;
                    case ExtProtEnum.EXTPROTNR_ESPA_X:
                        var konfigDataESPAX = new KonfigData_ESPAX();
                        konfigDataESPAX.Deserialize(konfigDataESPAX.GetBytesUnpacked(crc, stream, ((stream.Length - 4) != 0)), ref crc);
                        _globalViewItem.AppModData = konfigDataESPAX;
                        break;
                    case ExtProtEnum.EXTPROTNR_SEP:
                        var konfigDataSEP = new KonfigData_SEP();
                        konfigDataSEP.Deserialize(konfigDataSEP.GetBytesUnpacked(crc, stream, ((stream.Length - 4) != 0)), ref crc);
                        _globalViewItem.AppModData = konfigDataSEP;
                        break;
                    case ExtProtEnum.EXTPROTNR_PRAENITEO:
                        var konfigDataPRAENITEO = new KonfigData_PRAENITEO();
                        konfigDataPRAENITEO.Deserialize(konfigDataPRAENITEO.GetBytesUnpacked(crc, stream, ((stream.Length - 4) != 0)), ref crc);
                        _globalViewItem.AppModData = konfigDataPRAENITEO;
                        break;
                    case ExtProtEnum.EXTPROTNR_ION:
                        var konfigDataION = new KonfigData_ION();
                        konfigDataION.Deserialize(konfigDataION.GetBytesUnpacked(crc, stream, ((stream.Length - 4) != 0)), ref crc);
                        _globalViewItem.AppModData = konfigDataION;
                        break;
                    case ExtProtEnum.EXTPROTNR_DRUCKER:
                        break;
                    case ExtProtEnum.EXTPROTNR_ICP2:
                        break;
                    case ExtProtEnum.EXTPROTNR_BAFF:
                        break;
                }
                // The stream is disposed only after the switch; if Deserialize throws, it is not
                // disposed here.
                stream.Dispose();
            }
        }

        /// <summary>
        /// Each collection is walked in the order shown; rules and exceptions also get the header
        /// assigned to their first RegelInfoA entry.
        /// </summary>
        private static void ReadHeaderRules(FixHeaderClass _globalViewItem)
        {
            using (IEnumerator<QUAVIDEXExtProtPager> enumerator_1 = _globalViewItem.QUAVIDEXExtProtPagerList.GetEnumerator())
            {
                while (enumerator_1.MoveNext())
                {
                    QUAVIDEXExtProtPager item = enumerator_1.Current;
                    var v1 = item.ExtProtPagerID;
                }
            }
            using (IEnumerator<QUAVIDEXExtProtPagerGrp> enumerator_2 = _globalViewItem.QUAVIDEXExtProtPagerGrpList.GetEnumerator())
            {
                while (enumerator_2.MoveNext())
                {
                    QUAVIDEXExtProtPagerGrp item = enumerator_2.Current;
                    var v2 = item.ExtProtPagerGrpID;
                }
            }
            using (IEnumerator<QUAVIDEXTextTrigger> enumerator_3 = _globalViewItem.QUAVIDEXTextTriggerList.GetEnumerator())
            {
                while (enumerator_3.MoveNext())
                {
                    QUAVIDEXTextTrigger item = enumerator_3.Current;
                    var v3 = item.TextTriggerID;
                }
            }
            using (IEnumerator<QUAVIDEXExtProtRegel> enumerator_4 = _globalViewItem.QUAVIDEXExtProtRegelList.GetEnumerator())
            {
                while (enumerator_4.MoveNext())
                {
                    QUAVIDEXExtProtRegel item = enumerator_4.Current;
                    // First() throws when a rule has no RegelInfoA entry, so every rule must carry
                    // at least one.
                    item.RegelInfo.First().AssignHeader(_globalViewItem);
                    // DefaultAppRegel is read only after AssignHeader, so the header is already
                    // set when its getter runs.
                    var v6 = item.RegelInfo.First().DefaultAppRegel;
                }
            }
            using (IEnumerator<QUAVIDEXExtProtAusnahme> enumerator_5 = _globalViewItem.QUAVIDEXExtProtAusnahmeList.GetEnumerator())
            {
                while (enumerator_5.MoveNext())
                {
                    QUAVIDEXExtProtAusnahme item = enumerator_5.Current;
                    // Same rule as for QUAVIDEXExtProtRegel: an exception without a RegelInfoA entry
                    // makes First() throw.
                    item.RegelInfo.First().AssignHeader(_globalViewItem);
                    var v9 = item.RegelInfo.First().DefaultAppRegel;
                }
            }
            using (IEnumerator<QUAVIDEXOutputSettings> enumerator_6 = _globalViewItem.QUAVIDEXOutputSettingsList.GetEnumerator())
            {
                while (enumerator_6.MoveNext())
                {
                    QUAVIDEXOutputSettings item = enumerator_6.Current;
                    var v10 = item.OutputID;
                }
            }
        }
        #endregion
    }
}
