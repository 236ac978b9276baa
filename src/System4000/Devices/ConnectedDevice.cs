using System;
using SOLRETEC;

namespace System4000.Devices
{
    /// <summary>
    /// Process-wide holder of the device currently connected, reached only through Instance.
    /// </summary>
    public class ConnectedDevice
    {
        public class ConnectedDeviceInfo : EventArgs
        {
            public bool IsConnect { get; set; }
            public bool IsBootloader { get; set; }
            public byte DevAdr { get; set; }
            public GlobalViewHelpClass.SCMD_GETSERIAL T_SCMD_GetSerial { get; set; }
            public ServiceCommands.APP_OR_BOOT Operation { get; set; }
            public SOLRETEC_Pointerlist PointerList { get; set; }
            public uint[] Features { get; set; }
            public AnalyseTopologieWindow.DeviceState_t DeviceState { get; set; }
            public GlobalViewItem.ElementType ElementTyp { get; set; }
        }
        /// <summary>
        /// Replaced as a whole by SetConnectedDevice; handlers of the event read the new value
        /// here.
        /// </summary>
        public ConnectedDeviceInfo ActConnectedDevice;



        private static readonly object synlock = new object();
        private static ConnectedDevice m_Instance;

        private ConnectedDevice()
        {
        }

        /// <summary>
        /// Static, so subscribers need no reference to the instance, and subscriptions last for the
        /// life of the process.
        /// </summary>
        public static event EventHandler<ConnectedDeviceInfo> ConnectedDeviceEvent;

        public void OnConnectedDeviceEvent(ConnectedDeviceInfo e)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // check and the call cannot leave a null to invoke.
            var Handler = ConnectedDeviceEvent;
            if ((Handler is object))
                Handler(this, e);
        }

        public void SetConnectedDevice(ConnectedDeviceInfo connectedDeviceInfo)
        {
            // Stored before the event is raised, so handlers that read ActConnectedDevice see the
            // new device.
            ActConnectedDevice = connectedDeviceInfo;
            OnConnectedDeviceEvent(connectedDeviceInfo);
        }

        public static ConnectedDevice Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both passed the outer test from
                // creating two instances.
                if (m_Instance is null)
                {
                    lock (synlock)
                    {
                        if (m_Instance is null)
                        {
                            m_Instance = new ConnectedDevice();
                        }
                    }
                }

                return m_Instance;
            }
        }
    }
}
