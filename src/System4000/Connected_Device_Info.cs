/*
 * Event data describing one device: whether it is connected or running its bootloader, its
 * address, serial reply, application-or-boot operation, pointer list, feature data, reported
 * device state and global-view element type.
 */
using System;

namespace System4000
{
    public class Connected_Device_Info : EventArgs
    {
        public bool IsConnect { get; set; }
        public bool IsBootloader { get; set; }
        public byte DevAdr { get; set; }
        public GlobalViewHelpClass.SCMD_GETSERIAL T_SCMD_GetSerial { get; set; }
        public ServiceCommands.APP_OR_BOOT Operation { get; set; }
        public SOLRETEC.SOLRETEC_Pointerlist PointerList { get; set; }
        public uint[] Features { get; set; }
        public byte[] Features2 { get; set; }
        /// <summary>
        /// DeviceType is cast from the hardware type field inside this state and is not stored
        /// separately.
        /// </summary>
        public AnalyseTopologieWindow.DeviceState_t DeviceState { get; set; }
        public GlobalViewItem.ElementType ElementTyp { get; set; }

        /// <summary>
        /// The hardware type the device tells in its device state.
        /// </summary>
        public ServiceCommands.e_DEVICETYPE DeviceType => (ServiceCommands.e_DEVICETYPE)DeviceState.sInfo.sHwKenn.usHwTyp;
    }
}
