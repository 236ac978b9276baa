using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System4000;


namespace Controls
{




    public partial class WELVIRELImportExport
    {

        public System4000.GlobalViewItem m_globalviewitem;

        public List<TKDIMTIn> InList_Tmp_CFG;

        public WELVIRELImportExport(System4000.GlobalViewItem _globalviewitem)
        {
            m_globalviewitem = _globalviewitem;
        }


        /// <summary>
        /// Maps the localized interface caption to its eInterface value; the texts must differ or
        /// Add throws.
        /// </summary>
        public Dictionary<string, int> GenInterfaceDictionary()
        {
            Dictionary<string, int> l_dictcolumn = new Dictionary<string, int>();
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57294), (int)eInterface.eInterface_MaxValue);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57301), (int)eInterface.IN_RFID);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57322), (int)eInterface.HOLDINGFUNCTION);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57331), (int)eInterface.IN_PUSHBUTTON);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57344), (int)eInterface.SUPERVISORY_MODES);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57353), (int)eInterface.OUT_BEACON);
            return l_dictcolumn;

        }

        /// <summary>
        /// Maps each localized column caption to its column index in a row.
        /// </summary>
        public Dictionary<string, int> GenHeaderDict()
        {
            Dictionary<string, int> l_dictcolumn = new Dictionary<string, int>();
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57362), (int)eColumn.idnumber);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(2940), (int)eColumn.text);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57375), (int)eColumn.checklink);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(2968), (int)eColumn.cycletime);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(2927), (int)eColumn.toleranceup);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(2914), (int)eColumn.tolerancedown);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57394), (int)eColumn.delay);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(27499), (int)eColumn.pin);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57415), (int)eColumn.distancemin);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57440), (int)eColumn.distancemax);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57463), (int)eColumn.targetdistance);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57484), (int)eColumn.cleansing);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(33163), (int)eColumn.interface_ret);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57491), (int)eColumn.devicetype);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(1944), (int)eColumn.bitpage);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57502), (int)eColumn.mode);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57511), (int)eColumn.eol);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57520), (int)eColumn.bind);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(26946), (int)eColumn.empty);
            // These keys go into the same dictionary as the column keys; Dictionary.Add throws if
            // any of these texts repeats an earlier key, and the interface values can share
            // numbers with column values.
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57294), (int)eInterface.eInterface_MaxValue);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57549), (int)eInterface.pos);
            l_dictcolumn.Add(Singletons.ResourceStrings.GetString(57566), (int)eInterface.carrier);
            return l_dictcolumn;
        }

        public void WELVIRELImportInputsfromcsv(List<QUAVIDEXObjText> _listInput, bool _clearAll)
        {
            // When ImportSkipHeadline is set, the first row is treated as the header and dropped;
            // an empty list stays empty.
            _listInput = _listInput.Skip(App.ImportSkipHeadline ? 1 : 0).ToList();
            // The current state is saved before anything is deleted or added.
            WELVIRELIndex.WELVIRELSave(m_globalviewitem);

            // Collapsed elements are captured before the clear and the rebuild so their collapsed
            // state can be restored once the list is replaced.
            List<InputElement> collabsed = m_globalviewitem.LogicTableControl.m_inputelements.Where(x => x.m_collapsed == true).ToList();

            // Only the IN_RFID and IN_INDUCTIVEY interfaces are cleared; without _clearAll,
            // imported rows are added to the existing inputs.
            if (_clearAll)
            {
                WELVIRELIndex.WelvirelDeleteIO(m_globalviewitem, eInterface.IN_RFID);
                WELVIRELIndex.WelvirelDeleteIO(m_globalviewitem, eInterface.IN_INDUCTIVEY);
            }

            foreach (QUAVIDEXObjText l in _listInput)
            {
                // Each row needs a column at every eColumn index; Convert.ToUInt16 and similar
                // calls throw on text that is not a number, which ends the import partway through,
                // after the clear has already run.
                TKDIMTIn l_tkdin = new TKDIMTIn
                {
                    idnumber = l.m_listtext[(int)eColumn.idnumber],
                    text = l.m_listtext[(int)eColumn.text],
                    cyclelink = Convert.ToUInt16(l.m_listtext[(int)eColumn.checklink]),
                    cycletime = Convert.ToUInt16(l.m_listtext[(int)eColumn.cycletime]),
                    toleranceup = Convert.ToDouble(l.m_listtext[(int)eColumn.toleranceup]),
                    tolerancedown = Convert.ToDouble(l.m_listtext[(int)eColumn.tolerancedown]),
                    delay = Convert.ToUInt16(l.m_listtext[(int)eColumn.delay]),
                    pin = Convert.ToUInt32(l.m_listtext[(int)eColumn.pin]),
                    distancemin = Convert.ToInt32(l.m_listtext[(int)eColumn.distancemin]),
                    distancemax = Convert.ToInt32(l.m_listtext[(int)eColumn.distancemax]),
                    targetdistance = Convert.ToInt32(l.m_listtext[(int)eColumn.targetdistance]),
                    cleansing = l.m_listtext[(int)eColumn.cleansing] == null ? "" : l.m_listtext[(int)eColumn.cleansing],
#if WELVIREL_CONFIG_MODEL // the text enums of another program's input files (eInterfaceAlt, codesWELVIRELMode, ActionEOL, ActionInterfaceEndcheck, eLogic) and the logic combination of its inputs
                    interfaceendcheck_alt = (int)Old.Helper.GetEnumValueFromString<eInterfaceAlt>(l.m_listtext[(int)eColumn.interface_ret]),
#else
                    interfaceendcheck_alt = (int)Old.Helper.GetEnumValueFromString<eInterface>(l.m_listtext[(int)eColumn.interface_ret]),
#endif
                    devicetype = (SYLELIA.System4000.DeviceType)Convert.ToUInt16(Old.Helper.GetEnumValueFromString<SYLELIA.System4000.DeviceType>(l.m_listtext[(int)eColumn.devicetype])),
#if WELVIREL_CONFIG_MODEL
                    mode = (codesEnumWELVIREL)(int)Old.Helper.GetEnumValueFromString<codesWELVIRELMode>(l.m_listtext[(int)eColumn.mode]),
                    inFlags = (eInFlags)(l.m_listtext[(int)eColumn.eol] == null ? (ushort)eInFlags.getInputGroupState2 : (ushort)Old.Helper.GetEnumValueFromString<ActionEOL>(l.m_listtext[(int)eColumn.eol])),
                    interfaceendcheck_alt2 = l.m_listtext[(int)eColumn.interface_ret] == null ? eInterface.undefined : (eInterface)(int)Old.Helper.GetEnumValueFromString<ActionInterfaceEndcheck>(l.m_listtext[(int)eColumn.interface_ret]),
                    logicCombination = l.m_listtext[(int)eColumn.bind] == null ? eLogic.and : (eLogic)(int)Old.Helper.GetEnumValueFromString<eLogic>(l.m_listtext[(int)eColumn.bind])
#else
                    mode = (codesEnumWELVIREL)(int)Old.Helper.GetEnumValueFromString<codesEnumWELVIREL>(l.m_listtext[(int)eColumn.mode]),
                    inFlags = (eInFlags)(l.m_listtext[(int)eColumn.eol] == null ? (ushort)eInFlags.NONE : (ushort)Old.Helper.GetEnumValueFromString<eInFlags>(l.m_listtext[(int)eColumn.eol])),
                    interfaceendcheck_alt2 = l.m_listtext[(int)eColumn.interface_ret] == null ? eInterface.eInterface_MaxValue : (eInterface)(int)Old.Helper.GetEnumValueFromString<eInterface>(l.m_listtext[(int)eColumn.interface_ret])
#endif
                };

                // The element is not kept here; the list is rebuilt from IterateInputs afterwards,
                // so the constructor is what attaches the new input to the view item.
                InputElement l_input = new InputElement(m_globalviewitem, WELVIRELParser.ToCallerIn(l_tkdin));
            }

            // The order matters: indices are resorted over the current list, the collection is
            // then replaced from IterateInputs, sorted by index, given back its collapsed flags,
            // and only then reloaded.
            WELVIRELIndex.ResortInputIndex(m_globalviewitem, m_globalviewitem.LogicTableControl.m_inputelements.ToList());
            m_globalviewitem.LogicTableControl.m_inputelements = new ObservableCollection<InputElement>(m_globalviewitem.IterateInputs.ToList());
            WELVIRELIndex.InputListResortByIndex(m_globalviewitem.LogicTableControl.m_inputelements);
            WELVIRELIndex.InputApplyCollapsedStatus(collabsed, m_globalviewitem.LogicTableControl.m_inputelements);
            WELVIRELIndex.WELVIRELReload(m_globalviewitem);
        }


        /// <summary>
        /// Builds one TKDIMTIn per input in the current list order and skips null entries; an empty
        /// list gives an empty result.
        /// </summary>
        public List<TKDIMTIn> WELVIRELExportInputsToCSV()
        {
            List<TKDIMTIn> l_list = new List<TKDIMTIn>();

            foreach (InputElement l_input in m_globalviewitem.LogicTableControl.m_inputelements.ToList())
            {
                if (l_input != null)
                {
                    TKDIMTIn l_tkdin = WELVIRELParser.ToQUAVIDEX_WELVIREL_In(l_input.m_callerin);

                    l_list.Add(l_tkdin);
                }
            }

            return l_list;
        }

    }




}
