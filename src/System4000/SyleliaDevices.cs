/*
 * Maps the product and vendor id strings of known USB HID devices to a device type, display and
 * firmware strings, an element type and an overview box. It uses one fixed table, and every lookup
 * scans that table from the start and stops at the first match. IsConnected and FindAttachedDevice
 * ask HID_Stream which table devices are plugged in. For a present known device, IsConnected opens
 * a HID stream and a master, kept in the shared HidStreamHolder.HidStream and MasterHost.Master,
 * and reports the device to ConnectedDevice. When the device is gone, CloseMaster disposes both
 * and reports the disconnect. The holder keeps one stream, so opening a device first releases the
 * one held.
 */
using System;
using System.Linq;
using SYLELIA.HID_Usb;
using System4000.Properties;
using Singletons;

namespace System4000
{
    /// <summary>
    /// Every member is static and works on the one table built by the static constructor; the
    /// private constructor below keeps the class from being instantiated.
    /// </summary>
    public class SyleliaDevices
    {
        /// <summary>
        /// Immutable row of the device table. ElementTyp is the category used for id and type
        /// lookups, while ViewTyp selects the overview box and may differ from it; for example, the
        /// MX entry has PRIRORIO4000LMS and PRIRORIO4000FU.
        /// </summary>
        private class DeviceRecord
        {
            /// <summary>
            /// DebuggerBrowsableState.Never hides these backing fields in the debugger, so only the
            /// matching read-only properties show.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly string productId;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly string vendorId;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly string deviceString;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly string firmwareString;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly GlobalViewItem.ElementType elementType;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly SyleliaDevices.DeviceTyp deviceType;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly bool hasFeatures;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly bool isTypeOfPRIRORIO4000;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly GlobalViewItem.ElementType viewType;

            /// <summary>
            /// Arguments are positional in this order: product id, vendor id, device string,
            /// firmware string, element type, device type, features flag, PRIRORIO4000 flag, view
            /// type. The table rows in the static constructor follow it.
            /// </summary>
            public DeviceRecord(string productId, string vendorId, string deviceString, string firmwareString, GlobalViewItem.ElementType elementType, SyleliaDevices.DeviceTyp deviceType, bool hasFeatures, bool isTypeOfPRIRORIO4000, GlobalViewItem.ElementType viewType)
            {
                this.productId = productId;
                this.vendorId = vendorId;
                this.deviceString = deviceString;
                this.elementType = elementType;
                this.deviceType = deviceType;
                this.hasFeatures = hasFeatures;
                this.isTypeOfPRIRORIO4000 = isTypeOfPRIRORIO4000;
                this.firmwareString = firmwareString;
                this.viewType = viewType;
            }

            public string ProductId => productId;

            public string VendorId => vendorId;

            public string DeviceString => deviceString;

            public string FirmwareString => firmwareString;

            public GlobalViewItem.ElementType ElementTyp => elementType;

            public SyleliaDevices.DeviceTyp DeviceType => deviceType;

            public bool HasFeatures => hasFeatures;

            public bool IsTypeOfPRIRORIO4000 => isTypeOfPRIRORIO4000;

            public GlobalViewItem.ElementType ViewTyp => viewType;
        }

        /// <summary>
        /// The ushort overloads below test a raw number with Enum.IsDefined against these values,
        /// so 0x0103 counts as undefined. ABT4000, FBF_B, FBF_C, FDA4000, WARTUNGSBOX and
        /// REMOTESERVER are defined but have no table row, so table lookups for them find nothing.
        /// </summary>
        public enum DeviceTyp : ushort
        {
            NONE        = 0x0000,
            FAT4000     = 0x0102,
            PRIRORIO4000     = 0x0101,
            GMT4000     = 0x0104,
            WELVIREL4000     = 0x0105,
            WARTUNGSBOX = 0x0200,
            REMOTESERVER = 0x0201,
            PRIRORIO4000MX   = 0x0106,
            PRIRORIO4000FU   = 0x0107,
            ABT4000     = 0x0109,
            FBF_B       = 0x010A,
            FBF_C       = 0x010B,
            FDA4000     = 0x010C,
            UPC4000     = 0x010D
        }

        private const string SyleliaVendorId = "vid_261e";

        /// <summary>
        /// Filled once by the static constructor and only read afterwards; every lookup is a linear
        /// first-match scan over it.
        /// </summary>
        private static readonly DeviceRecord[] Devices;

        private SyleliaDevices()
        {
        }

        static SyleliaDevices()
        {
            // Order matters: every lookup below returns the first matching record, so earlier
            // entries shadow later ones with the same key. For example, DeviceTyp.PRIRORIO4000FU
            // matches indices 6 to 9, and lookups by type always return index 6.
            DeviceRecord[] array = new DeviceRecord[13];
            array[0] = new DeviceRecord("pid_0002", "vid_261e", "FAT4000xx", "FAT4000xx", GlobalViewItem.ElementType.FAT4000, DeviceTyp.FAT4000, true, true, GlobalViewItem.ElementType.FAT4000);
            array[1] = new DeviceRecord("pid_0003", "vid_261e", "WELVIREL4000xx", "WELVIREL4000xx", GlobalViewItem.ElementType.WELVIREL4000, DeviceTyp.WELVIREL4000, true, true, GlobalViewItem.ElementType.WELVIREL4000);
            array[2] = new DeviceRecord("pid_0004", "vid_261e", "GMT4000xx", "GMT4000xx", GlobalViewItem.ElementType.GMT4000, DeviceTyp.GMT4000, true, true, GlobalViewItem.ElementType.GMT4000);
            // This is the only row with DeviceTyp.NONE, so type lookups for NONE land here. For
            // example, GetFirmwareString(0x0000) returns "ApplicationNode" and
            // GetElementType(DeviceTyp.NONE) returns ApplicationNode.
            array[3] = new DeviceRecord("pid_0005", "vid_261e", "ApplicationNode", "ApplicationNode", GlobalViewItem.ElementType.ApplicationNode, DeviceTyp.NONE, false, false, GlobalViewItem.ElementType.Read_Source_Fell_Back);
            array[4] = new DeviceRecord("pid_0006", "vid_261e", "PRIRORIO4000", "FirmwareVersion3", GlobalViewItem.ElementType.PRIRORIO4000LMS, DeviceTyp.PRIRORIO4000, true, true, GlobalViewItem.ElementType.PRIRORIO4000);
            // By ids, pid_0007 resolves to element type PRIRORIO4000LMS and device type
            // PRIRORIO4000MX. Its device string is the same as pid_0006's, so only the type or
            // firmware string tells the two apart.
            array[5] = new DeviceRecord("pid_0007", "vid_261e", "PRIRORIO4000", "FirmwareVersion3MX", GlobalViewItem.ElementType.PRIRORIO4000LMS, DeviceTyp.PRIRORIO4000MX, true, true, GlobalViewItem.ElementType.PRIRORIO4000FU);
            array[6] = new DeviceRecord("pid_0008", "vid_261e", "PRIRORIO4000FU", "PRIRORIO4000FU", GlobalViewItem.ElementType.PRIRORIO4000LMS, DeviceTyp.PRIRORIO4000FU, true, true, GlobalViewItem.ElementType.PRIRORIO4000FU);
            array[7] = new DeviceRecord("pid_0009", "vid_261e", "PRIRORIO4000FU-B", "FirmwareVersion3FU", GlobalViewItem.ElementType.PRIRORIO4000LMS, DeviceTyp.PRIRORIO4000FU, true, true, GlobalViewItem.ElementType.PRIRORIO4000FU);
            array[8] = new DeviceRecord("pid_000A", "vid_261e", "PRIRORIO4000FU-C", "FirmwareVersion3FU", GlobalViewItem.ElementType.PRIRORIO4000LMS, DeviceTyp.PRIRORIO4000FU, true, true, GlobalViewItem.ElementType.PRIRORIO4000FU);
            array[9] = new DeviceRecord("pid_000B", "vid_261e", "PRIRORIO4000FU-D", "FAT4000xx", GlobalViewItem.ElementType.PRIRORIO4000LMS, DeviceTyp.PRIRORIO4000FU, true, true, GlobalViewItem.ElementType.PRIRORIO4000FU);
            array[10] = new DeviceRecord("pid_0010", "vid_261e", "UPC4000", "UPC4000", GlobalViewItem.ElementType.UPC4000, DeviceTyp.UPC4000, false, false, GlobalViewItem.ElementType.UPC4000);
            // Rows with empty ids are never found by id: the id lookups reject empty ids before
            // scanning, and FindAttachedDevice skips such rows.
            array[11] = new DeviceRecord("", "", "UPC4000x", "", GlobalViewItem.ElementType.UPC4000, DeviceTyp.UPC4000, false, false, GlobalViewItem.ElementType.UPC4000);
            // DeviceTyp.PRIRORIO4000 already matches index 4 first, so this entry's flags and view type
            // are never returned by a type lookup. It is the first record with
            // ElementType.PRIRORIO4000, so GetDeviceType(ElementType) and MatchFirmwareString use it
            // for that element type. Its firmware marker is empty.
            array[12] = new DeviceRecord("", "", "PRIRORIO4000x", "", GlobalViewItem.ElementType.PRIRORIO4000, DeviceTyp.PRIRORIO4000, false, false, GlobalViewItem.ElementType.PRIRORIO4000);
            Devices = array;
        }

        /// <summary>
        /// Ids compare with ordinal, case-sensitive ==. ("pid_0006", "vid_261e") is known, but
        /// ("pid_0006", "VID_261E") is not. Null ids pass the empty check, yet no row has null ids,
        /// so they yield false without throwing.
        /// </summary>
        public static bool IsSylelia_Known(string _productId, string _vendorId)
        {
            if (!(_productId != "" && (_vendorId != "")))
            {
                return false;
            }
            return Devices.Any((DeviceRecord device) => device.ProductId == _productId && device.VendorId == _vendorId);
        }

        /// <summary>
        /// The type of the known device with these ids when it is plugged in, else NONE.
        /// </summary>
        public static DeviceTyp IsConnected(string _productId, string _vendorId)
        {
            // The short-circuit asks HID_Stream only about known ids. A null _productId fails
            // IsSylelia_Known and reaches CloseMaster as null, which releases whatever stream is
            // held.
            if (!IsSylelia_Known(_productId, _vendorId) || !HID_Stream.IsAttached(new HID_DeviceID(_productId, _vendorId)))
            {
                CloseMaster(_productId, _vendorId);
                return DeviceTyp.NONE;
            }
            // The stream is opened before the type is read, so ConnectedDevice is updated by the
            // time the caller gets the type.
            OpenMaster(new HID_DeviceID(_productId, _vendorId));
            // A known, attached pid_0005 device still returns NONE here, because its row carries
            // DeviceTyp.NONE, even though OpenMaster has just taken its stream.
            return GetDeviceType(_productId, _vendorId);
        }

        /// <summary>
        /// The ids of the first known device plugged in; empty ids when there is none.
        /// </summary>
        public static HID_DeviceID FindAttachedDevice()
        {
            // Table order decides when several devices are plugged in. With pid_0002 and pid_0006
            // both attached, the FAT4000 ids are returned. Rows with empty ids are filtered out
            // before IsAttached is called.
            DeviceRecord found = Devices.FirstOrDefault((DeviceRecord device) => device.ProductId != "" && device.VendorId != "" && HID_Stream.IsAttached(new HID_DeviceID(device.ProductId, device.VendorId)));
            // Handing these empty ids to IsConnected yields NONE, since IsSylelia_Known rejects
            // empty ids.
            return found == null ? new HID_DeviceID("", "") : new HID_DeviceID(found.ProductId, found.VendorId);
        }

        /// <summary>
        /// AdapterTyp holds the product id and DevID the vendor id, matching the argument order of
        /// every HID_DeviceID built in this class. With no stream held, the result is false.
        /// </summary>
        private static bool IsHeldDevice(string _productId, string _vendorId)
        {
            HID_Stream stream = HidStreamHolder.HidStream;
            return stream != null && stream.DeviceId.AdapterTyp == _productId && stream.DeviceId.DevID == _vendorId;
        }

        /// <summary>
        /// The device found gets the program's master on its HID stream (held in MasterHost and
        /// HidStreamHolder) and is the connected device; the one already held stays.
        /// </summary>
        private static void OpenMaster(HID_DeviceID _deviceId)
        {
            // Repeated IsConnected calls for the device already held return here, so its stream
            // and master are kept rather than disposed and rebuilt on every call.
            if (IsHeldDevice(_deviceId.AdapterTyp, _deviceId.DevID) && MasterHost.Master != null)
            {
                return;
            }
            // With null ids the guard in CloseMaster stops only when nothing is held, so any other
            // device's stream and master are released before the new one is opened.
            CloseMaster(null, null);
            HID_Stream stream = HID_Stream.Open(_deviceId);
            // The result is stored even when it is null. The holder is then empty, no master is
            // created and ConnectedDevice is not told of a connection.
            HidStreamHolder.HidStream = stream;
            if (stream != null)
            {
                // The element type reported comes from the ids, not the view type. For example,
                // pid_0007 reports PRIRORIO4000LMS, not PRIRORIO4000FU.
                MasterHost.Master = new SOLRETEC.SOLRETEC_Master(stream, null);
                global::System4000.Devices.ConnectedDevice.Instance.SetConnectedDevice(new Connected_Device_Info { IsConnect = true, ElementTyp = GetElementType(_deviceId.AdapterTyp, _deviceId.DevID) });
            }
        }

        /// <summary>
        /// The master and stream of the device held go when it is gone (ids null: whatever is held);
        /// another device held that is still plugged in stays.
        /// </summary>
        private static void CloseMaster(string _productId, string _vendorId)
        {
            // Nothing happens when no stream is held, or when specific ids name another device
            // while the held one is still attached. Release therefore happens for null ids, for
            // the held device's own ids, and for any ids once the held device is unplugged.
            if (HidStreamHolder.HidStream == null || (_productId != null && !IsHeldDevice(_productId, _vendorId) && HID_Stream.IsAttached(HidStreamHolder.HidStream.DeviceId)))
            {
                return;
            }
            // The master was built over the held stream, so it is disposed before that stream.
            if (MasterHost.Master != null)
            {
                MasterHost.Master.Dispose();
            }
            HidStreamHolder.HidStream.Dispose();
            HidStreamHolder.HidStream = null;
            // Only IsConnect is set here; ElementTyp keeps its default.
            global::System4000.Devices.ConnectedDevice.Instance.SetConnectedDevice(new Connected_Device_Info { IsConnect = false });
        }

        /// <summary>
        /// Unknown and empty ids both return Resources.Unknown. pid_0009 returns
        /// "PRIRORIO4000FU-B", while pid_0006 and pid_0007 both return "PRIRORIO4000".
        /// </summary>
        public static string GetDeviceString(string _productId, string _vendorId)
        {
            if (_productId != "" && (_vendorId != ""))
            {
                DeviceRecord found = Devices.FirstOrDefault((DeviceRecord device) => device.ProductId == _productId && device.VendorId == _vendorId);
                if (found != null)
                {
                    return found.DeviceString;
                }
            }
            return Resources.Unknown;
        }

        /// <summary>
        /// There are three outcomes. An undefined number gives Resources.Unknown, a defined type
        /// with no row (0x0109) gives an empty string, and otherwise the first row's marker is
        /// returned. For example, 0x0107 gives index 6's "PRIRORIO4000FU" and 0x0101 gives index
        /// 4's "FirmwareVersion3".
        /// </summary>
        public static string GetFirmwareString(ushort _deviceType)
        {
            if (Enum.IsDefined(typeof(DeviceTyp), _deviceType))
            {
                DeviceRecord found = Devices.FirstOrDefault((DeviceRecord device) => (ushort)device.DeviceType == _deviceType);
                if (found == null)
                {
                    return string.Empty;
                }
                return found.FirmwareString;
            }
            return Resources.Unknown;
        }

        /// <summary>
        /// This fallback is Read_Source_Fell_Back, while the type-based overloads fall back to
        /// context.
        /// </summary>
        public static GlobalViewItem.ElementType GetElementType(string _productId, string _vendorId)
        {
            if (_productId != "" && (_vendorId != ""))
            {
                DeviceRecord found = Devices.FirstOrDefault((DeviceRecord device) => device.ProductId == _productId && device.VendorId == _vendorId);
                if (found != null)
                {
                    return found.ElementTyp;
                }
            }
            return GlobalViewItem.ElementType.Read_Source_Fell_Back;
        }

        public static GlobalViewItem.ElementType GetElementType(DeviceTyp _deviceType)
        {
            // Any DeviceTyp value without a row, including casts of undefined numbers, finds
            // nothing and returns context.
            DeviceRecord found = Devices.FirstOrDefault((DeviceRecord device) => device.DeviceType == _deviceType);
            if (found != null)
            {
                return found.ElementTyp;
            }
            return GlobalViewItem.ElementType.context;
        }

        /// <summary>
        /// This gives the same result as casting to DeviceTyp and calling the overload above:
        /// undefined numbers and types without rows both give context. For example, 0x0106 reaches
        /// index 5 and returns PRIRORIO4000LMS.
        /// </summary>
        public static GlobalViewItem.ElementType GetElementType(ushort _deviceType)
        {
            if (Enum.IsDefined(typeof(DeviceTyp), _deviceType))
            {
                DeviceRecord found = Devices.FirstOrDefault((DeviceRecord device) => (ushort)device.DeviceType == _deviceType);
                GlobalViewItem.ElementType result;
                if (found == null)
                {
                    result = GlobalViewItem.ElementType.context;
                }
                else
                {
                    result = found.ElementTyp;
                }
                return result;
            }
            return GlobalViewItem.ElementType.context;
        }

        public static DeviceTyp GetDeviceType(string _productId, string _vendorId)
        {
            if (!(_productId != "" && (_vendorId != "")))
            {
                return DeviceTyp.NONE;
            }
            // Only the ids decide the result; HID attachment is not checked here. A known id pair
            // can still return NONE, as pid_0005 does.
            DeviceRecord found = Devices.FirstOrDefault((DeviceRecord device) => device.ProductId == _productId && device.VendorId == _vendorId);
            if (found != null)
            {
                return found.DeviceType;
            }
            return DeviceTyp.NONE;
        }

        /// <summary>
        /// Several records share PRIRORIO4000LMS; the first one (index 4) always wins, so this returns
        /// DeviceTyp.PRIRORIO4000 and never PRIRORIO4000MX or PRIRORIO4000FU.
        /// </summary>
        public static DeviceTyp GetDeviceType(GlobalViewItem.ElementType _elementType)
        {
            // ApplicationNode finds index 3 and returns NONE, the same value as no match.
            // ElementType.PRIRORIO4000 reaches index 12 and returns PRIRORIO4000.
            DeviceRecord found = Devices.FirstOrDefault((DeviceRecord device) => device.ElementTyp == _elementType);
            if (found != null)
            {
                return found.DeviceType;
            }
            return DeviceTyp.NONE;
        }

        public static DeviceTyp GetDeviceType(ushort _geräteType)
        {
            if (Enum.IsDefined(typeof(DeviceTyp), _geräteType))
            {
                // This is a plain cast and does not consult the table, so 0x0200 comes back as
                // WARTUNGSBOX even though no row has that type.
                return (DeviceTyp)_geräteType;
            }
            return DeviceTyp.NONE;
        }

        /// <summary>
        /// The first row's flag is true for FAT4000, WELVIREL4000 and GMT4000 as well as the three
        /// PRIRORIO4000 types. It is false for NONE, UPC4000 and types without a row.
        /// </summary>
        public static bool IsDeviceTypPRIRORIO4000(DeviceTyp _deviceType)
        {
            DeviceRecord found = Devices.FirstOrDefault((DeviceRecord device) => device.DeviceType == _deviceType);
            if (found != null)
            {
                return found.IsTypeOfPRIRORIO4000;
            }
            return false;
        }

        /// <summary>
        /// Every row sets this flag equal to its PRIRORIO4000 flag, so for each type the result
        /// equals IsDeviceTypPRIRORIO4000's.
        /// </summary>
        public static bool HaveFeatures(DeviceTyp _deviceType)
        {
            DeviceRecord found = Devices.FirstOrDefault((DeviceRecord device) => device.DeviceType == _deviceType);
            if (found != null)
            {
                return found.HasFeatures;
            }
            return false;
        }

        /// <summary>
        /// Matches by the first record with the given element type. All six PRIRORIO4000LMS records
        /// resolve to index 4, so only "FirmwareVersion3" is checked for that element type.
        /// Contains is a substring test: "FirmwareVersion3" is also found inside
        /// "FirmwareVersion3MX" and "FirmwareVersion3FU". A null _firmwareString throws when a
        /// record is found.
        /// </summary>
        public static bool MatchFirmwareString(string _firmwareString, GlobalViewItem.ElementType _elementType)
        {
            DeviceRecord found = Devices.FirstOrDefault((DeviceRecord device) => device.ElementTyp == _elementType);
            if (found != null)
            {
                // Contains is ordinal and case-sensitive: "fat4000xx-1" does not match FAT4000's
                // marker "FAT4000xx", while "FAT4000xx-1" does.
                return _firmwareString.Contains(found.FirmwareString);
            }
            return false;
        }

        /// <summary>
        /// Returns null when no record has the type, or when the box list holds no box with
        /// the record's view type. For DeviceTyp.NONE the view type comes from index 3.
        /// </summary>
        public static GviBoxItem GetViewTyp(DeviceTyp _DEVICETYPE)
        {
            // The first row picks the view type. PRIRORIO4000MX reaches index 5 and asks for a
            // PRIRORIO4000FU box, and PRIRORIO4000 reaches index 4, not index 12.
            DeviceRecord found = Devices.FirstOrDefault((DeviceRecord device) => device.DeviceType == _DEVICETYPE);
            if (found != null)
            {
                // The box list comes from the GviBoxItemClass instance, and the first box whose
                // GetGlobalViewItemTyp equals the row's view type is returned.
                return GviBoxItemClass.getInstance().gviBoxItemList.FirstOrDefault((GviBoxItem box) => box.GetGlobalViewItemTyp() == found.ViewTyp);
            }
            return null;
        }
    }
}
