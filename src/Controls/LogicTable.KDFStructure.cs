using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using SYLELIA.System4000;

namespace Controls
{
    public partial class LogicTable : UserControl
    {
        /// <summary>
        /// Writes the fixed header, then one record per logic element, flushes the logic list, then
        /// appends one record per macro element and rebuilds the preview. The preview is generated
        /// last so it reflects every record written here.
        /// </summary>
        public void GenerateNewKDFStrukture()
        {
            fixHeader.TKDIMTLogicList.Clear();
            fixHeader.TKDIMTLogicMacroList.Clear();

            foreach (LogicElement logEle in m_table)
            {
                TKDIMTLogic logic = new TKDIMTLogic();

                int lEleAddr = logEle.Addr;
#if AIRPUMP_DEVICE_MODEL
                // The element address is narrowed to ushort before base conversion, so any address
                // above 65535 wraps instead of failing.
                logic.Addr = (SYLELIA.System4000.nodeAddr)SPI_Airpump_Device_Class.ConvAdrrToBase((ushort)lEleAddr);
#else
                // The element address is narrowed to ushort, the size of the record's label, so any
                // address above 65535 wraps instead of failing.
                logic.Label = ((ushort)lEleAddr).ToString();
#endif

                byte lEleType = logEle.Type;
#if AIRPUMP_DEVICE_MODEL
                // The byte type is cast straight to the enum with no range check; a value with no
                // named member still passes through unchanged.
                logic.DeviceType = (UPC_WELVIREL_Type)(lEleType);
#else
                // The byte type is written as the row's function code with no range check.
                logic.Func = lEleType.ToString();
#endif

                // Each flag is the LEDbox value masked with one enum bit, so the field holds
                // either 0 or that bit's own value, never a plain 1. A test against the field must
                // compare with zero, not with one.
                logic.Packed = logEle.LEDbox & (int)Page0_2162_FRONT0.en_Tripping_CircuitProtectionSwitch1;
                logic.MirrorOn1 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorOn1;
                logic.MirrorSW1 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorSW1;
                logic.MirrorOut1 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorOut1;
                logic.MirrorOn2 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorOn2;
                logic.MirrorSW2 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorSW2;
                logic.MirrorOut2 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorOut2;
                logic.MirrorOn3 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorOn3;
                logic.MirrorSW3 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorSW3;
                logic.MirrorOut3 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorOut3;
                logic.MirrorOn4 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorOn4;
                logic.MirrorSW4 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorSW4;
                logic.MirrorOut4 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorOut4;
                logic.MirrorTest = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorTest;
                logic.Mirror24V = logEle.LEDbox & (int)Page0_2162_FRONT0.Mirror24V;
                logic.MirrorWarning = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorWarning;
                logic.MirrorHardware = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorHardware;
                logic.MirrorTCPModul = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorTCPModul;
                logic.MirrorAbb = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorAbb;
                logic.MirrorSW5 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorSW5;
                logic.MirrorSW6 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorSW6;
                logic.MirrorSW7 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorSW7;
                logic.MirrorSW8 = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorSW8;
                logic.MirrorFilesystem = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorFilesystem;
                logic.MirrorExternalPower = logEle.LEDbox & (int)Page0_2162_FRONT0.MirrorExternalPower;

                fixHeader.WriteBytes(logic);
                // The row now stands for the record written, which the logic grid shows.
                logEle.Logic = logic;
            }

            // Flushed after the logic records and before any macro record is written, so the logic
            // list is complete before the macro section starts.
            fixHeader.UpdateAllFieldNums();

            foreach (LogicElement logEle in m_tableMacro)
            {
                TKDIMTLogicMacro lmacro = new TKDIMTLogicMacro();

                int lEleAddr = logEle.Addr;
#if AIRPUMP_DEVICE_MODEL
                lmacro.Addr = (SYLELIA.System4000.nodeAddr)SPI_Airpump_Device_Class.ConvAdrrToBase((ushort)lEleAddr);
#else
                lmacro.Addr = (SYLELIA.System4000.nodeAddr)(ushort)lEleAddr;
#endif

                byte lEleType = logEle.Type;
                lmacro.DeviceType = (SYLELIA.System4000.macroEnumWELVIREL)(lEleType);

                // Macro flags use the same masking as logic flags, so the same zero-or-bit-value
                // rule applies to every field below.
                lmacro.Tripping = logEle.LEDbox & (int)Page0_2162_FRONT0.Tripping_CircuitProtectionSwitch1;
                lmacro.MasterCircuitBreakerTripped = logEle.LEDbox & (int)Page0_2162_FRONT0.MasterCircuitBreakerTripped;
                lmacro.MasterCircuitBreakerOn = logEle.LEDbox & (int)Page0_2162_FRONT0.MasterCircuitBreakerOn;
                lmacro.StartingCurrent = logEle.LEDbox & (int)Page0_2162_FRONT0.StartingCurrent;
                lmacro.RedCross = logEle.LEDbox & (int)Page0_2162_FRONT0.RedCross;
                lmacro.BallValve = logEle.LEDbox & (int)Page0_2162_FRONT0.BallValve;
                lmacro.EndStageAB = logEle.LEDbox & (int)Page0_2162_FRONT0.EndStageAB;
                lmacro.EndStageCD = logEle.LEDbox & (int)Page0_2162_FRONT0.EndStageCD;
                lmacro.ReservePowerOff = logEle.LEDbox & (int)Page0_2162_FRONT0.ReservePowerOff;
                lmacro.ReservePowerWarning = logEle.LEDbox & (int)Page0_2162_FRONT0.ReservePowerWarning;
                lmacro.ReservePowerHardware = logEle.LEDbox & (int)Page0_2162_FRONT0.ReservePowerHardware;
                lmacro.ReservePowerTCPModul = logEle.LEDbox & (int)Page0_2162_FRONT0.ReservePowerTCPModul;
                lmacro.ReservePowerAbb = logEle.LEDbox & (int)Page0_2162_FRONT0.ReservePowerAbb;
                lmacro.StateHotSpare1 = logEle.LEDbox & (int)Page0_2162_FRONT0.StateHotSpare1;
                lmacro.StateHotSpare2 = logEle.LEDbox & (int)Page0_2162_FRONT0.StateHotSpare2;
                lmacro.StateChargerHotSpare1 = logEle.LEDbox & (int)Page0_2162_FRONT0.StateChargerHotSpare1;
                lmacro.StateChargerHotSpare2 = logEle.LEDbox & (int)Page0_2162_FRONT0.StateChargerHotSpare2;
                lmacro.StateChargerStation = logEle.LEDbox & (int)Page0_2162_FRONT0.StateChargerStation;
                lmacro.StateBuffered = logEle.LEDbox & (int)Page0_2162_FRONT0.StateBuffered;
                lmacro.StateAmbientTemperature = logEle.LEDbox & (int)Page0_2162_FRONT0.StateAmbientTemperature;
                lmacro.StateFileSystem = logEle.LEDbox & (int)Page0_2162_FRONT0.StateFileSystem;
                lmacro.StateExternalPower = logEle.LEDbox & (int)Page0_2162_FRONT0.StateExternalPower;
                lmacro.StateBufferChargerModul = logEle.LEDbox & (int)Page0_2162_FRONT0.StateBufferChargerModul;

                fixHeader.WriteBytes(lmacro);
                logEle.Macro = lmacro;
            }

            // The item's connections go into the connect table with the logic.
            GenerateKDFEntrysFromConnectEntrys(m_globalviewitem.WELVIREL4000ConnectEntryList);

            GeneratePreview();
        }

        /// <summary>
        /// Counts distinct keys among the input elements. Keys are joined with "_" so a group is
        /// unique per panel and a detector is unique per panel and group. An empty list gives zero
        /// for every count.
        /// </summary>
        public StructureAnalyse CheckElementsFromInputEle(List<InputElement> _InEles)
        {
            StructureAnalyse _structAnalys = new StructureAnalyse();

            _structAnalys.QUADANORCount = _InEles.GroupBy(r => r.MyStructure.QUADANOR).Count();
            _structAnalys.GRPCount = _InEles.GroupBy(r => r.MyStructure.QUADANOR + "_" + r.MyStructure.GroupNumber).Count();
            // Detector numbers repeated under different groups or panels count separately, so
            // DETCount can exceed the number of distinct detector numbers.
            _structAnalys.DETCount = _InEles.GroupBy(r => r.MyStructure.QUADANOR + "_" + r.MyStructure.GroupNumber + "_" + r.MyStructure.DetectorNumber).Count();
            _structAnalys.TYPCount = _InEles.GroupBy(r => r.MyStructure.DeviceType).Count();
            // Grouping uses the default equality of codes; if that is a reference type without
            // value equality, equal contents in separate instances count as different codes.
            _structAnalys.CODECount = _InEles.GroupBy(r => r.MyLEvent.codes).Count();
            _structAnalys.TOTCount = _InEles.Count();

            return _structAnalys;
        }

        /// <summary>
        /// Static, so every LogicTable instance shares this table, and a fill from any instance
        /// replaces the contents for all of them.
        /// </summary>
        public static Dictionary<string, int> GetLegendsDictionary
        {
            get { return interfaceLookup; }
        }

        /// <summary>
        /// Clears the table first, so repeated calls rebuild it from the device description instead
        /// of adding to it. Dictionary.Add throws on a duplicate name, which leaves the table
        /// partly filled.
        /// </summary>
        public void FillLegendsDictionary()
        {
            interfaceLookup.Clear();
            foreach (var entry in m_devdes.ListOfLegends)
            {
                interfaceLookup.Add(entry.name, entry.ID);
            }
        }

        public static Dictionary<string, int> GetInterfaceDictionary
        {
            get { return headerLineLookup; }
        }

        /// <summary>
        /// Same rebuild rule as the legends: cleared first, and a duplicate interface name throws
        /// during the fill.
        /// </summary>
        public void FillInterfaceDictionary()
        {
            headerLineLookup.Clear();
            foreach (var entry in m_devdes.ListOfInterface)
            {
                headerLineLookup.Add(entry.name, entry.ID);
            }
        }

        public static Dictionary<string, int> GetInterruptDictionary
        {
            get { return configLookup; }
        }

        /// <summary>
        /// Same rebuild rule: cleared first, and a duplicate interrupt name throws partway through.
        /// </summary>
        public void FillInterruptDictionary()
        {
            configLookup.Clear();
            foreach (var entry in m_devdes.ListOfInterrupts)
            {
                configLookup.Add(entry.name, entry.ID);
            }
        }

        public static Dictionary<byte, FunctionElement> GetFunctionDictionary
        {
            get { return functionDictionary; }
        }
    }
}
