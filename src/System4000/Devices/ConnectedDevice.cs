/*
 * Keeps one process-wide record of the currently connected device and announces each change
 * through a static event. Callers set it with SetConnectedDevice on the lazily created shared
 * instance.
 */
using System;

namespace System4000.Devices
{
    public class ConnectedDevice
    {
        public Connected_Device_Info ActConnectedDevice;



        private static readonly object synlock = new object();
        private static ConnectedDevice m_Instance;

        private ConnectedDevice()
        {
        }

        public static event EventHandler<Connected_Device_Info> ConnectedDeviceEvent;

        public void OnConnectedDeviceEvent(Connected_Device_Info e)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // check and the call cannot leave a null to invoke.
            var Handler = ConnectedDeviceEvent;
            if ((Handler is object))
                Handler(this, e);
        }

        public void SetConnectedDevice(Connected_Device_Info connectedDeviceInfo)
        {
            ActConnectedDevice = connectedDeviceInfo;
            // The field is assigned before the event fires, so handlers that read
            // ActConnectedDevice already see the new device.
            OnConnectedDeviceEvent(connectedDeviceInfo);
        }

        public static ConnectedDevice Instance
        {
            get
            {
                // Double-checked locking: the lock is taken only while no instance exists, and the
                // second check stops two racing threads from both creating one.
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
