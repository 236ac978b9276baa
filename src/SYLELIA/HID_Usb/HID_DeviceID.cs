namespace SYLELIA.HID_Usb
{
    /// <summary>
    /// USB ids of a HID device as the device table of SyleliaDevices writes them: AdapterTyp the
    /// product id ("pid_0006"), DevID the vendor id ("vid_261e").
    /// </summary>
    public class HID_DeviceID
    {
        public string AdapterTyp { get; set; }
        public string DevID { get; set; }

        public HID_DeviceID(string _adapterTyp, string _devID)
        {
            AdapterTyp = _adapterTyp;
            DevID = _devID;
        }

        public override string ToString()
        {
            return DevID + "&" + AdapterTyp;
        }
    }
}
