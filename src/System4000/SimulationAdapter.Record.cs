namespace System4000
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The record the WELVIREL logic simulation sends for an input (it stood in the configuration
    /// window, ConfigurationWindow.6.cs).
    /// </summary>
    public partial class SimulationAdapter
    {
        /// <summary>
        /// Transform a TKDIMTIn object into a list of bytes
        /// </summary>
        /// <param name="_simulationRecord">TKDIMTIn object</param>
        /// <param name="_triggerEvent">Trigger event of the simulation</param>
        /// <returns></returns>
        public static byte[] GetWELVIRELSimulationRecord(SYLELIA.System4000.TKDIMTIn _simulationRecord, SYLELIA.System4000.eTriggerEvent _triggerEvent)
        {
            List<byte> bsrec = new List<byte>();
#if SIMULATION_CANVAS_MODEL // the trigger event WELVIRELEvent of another program's simulation canvas
            uint objType = ((_triggerEvent == SYLELIA.System4000.eTriggerEvent.WELVIRELEvent) ? (uint)300 : (uint)80);
#else
            uint objType = ((_triggerEvent == SYLELIA.System4000.eTriggerEvent.TriggerEventExternal) ? (uint)300 : (uint)80);
#endif


            // Reverse turns the little-endian output of BitConverter into big-endian. For example,
            // 300 becomes 00 00 01 2C.
            bsrec.AddRange(BitConverter.GetBytes(objType).Reverse());
            // Convert.ToByte throws OverflowException for values outside 0 to 255. The same
            // applies to iDeviceIndex.
            bsrec.Add(Convert.ToByte(_simulationRecord.iDB));
            bsrec.AddRange(new byte[] { 0, (byte)_simulationRecord.eType });
            bsrec.AddRange(BitConverter.GetBytes(Convert.ToInt32(_simulationRecord.idQUAVIDEXMessage)).Reverse());
            // The cast to UInt16 silently truncates lengths above 65535.
            bsrec.AddRange(BitConverter.GetBytes((UInt16)_simulationRecord.siLen).Reverse());
            bsrec.Add(Convert.ToByte(_simulationRecord.iDeviceIndex));
            // The checksum counts non-zero bytes rather than adding them up. It runs before the
            // leading 100 is inserted, so that byte is never counted. For example, the type bytes
            // 00 00 01 2C count as 2.
            int checksum = 0;
            Array.ForEach(bsrec.ToArray(), bitt => { if (bitt > 0) checksum++; });
            bsrec.Add((byte)checksum);
            // The final record is 17 bytes: the marker 100, a 4-byte type, iDB, 0, eType, a 4-byte
            // message id, a 2-byte length, the device index, the checksum and a closing 0.
            bsrec.Insert(0, (byte)100);
            bsrec.Add((byte)0);
            return bsrec.ToArray();
        }
    }
}
