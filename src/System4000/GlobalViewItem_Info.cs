/*
 * Holds version details for one item, stamped with its creation time when constructed. The KDF
 * version is kept as both a display string and a VersionNumber, and SetGlobalViewItem fills both
 * from the item's header while remembering the first version it saw. The other version pairs are
 * plain properties that callers fill, and every settable property goes through SetProperty.
 */
using System;

namespace System4000
{
    public class GlobalViewItem_Info : BindingBase
    {
        public GlobalViewItem_Info()
        {
            isMaster = false;
            DateTime dt = DateTime.Now;
            // The "O" round-trip pattern writes the local time with its UTC offset in a fixed ISO
            // 8601 layout, so the culture given does not change the text.
            CreateDateTime = dt.ToString("O", new System.Globalization.CultureInfo("de"));
        }
        public string CreateDateTime { get; private set; }
        /// <summary>
        /// Only SetGlobalViewItem assigns this, and only once; it stays null until an item with KDF
        /// content arrives.
        /// </summary>
        public string FirstKdfVersion
        {
            get; private set;
        }
        public string ActKdfVersionString
        {
            get => actKdfVersionString;
            set => SetProperty(ref actKdfVersionString, value);
        }
        public VersionNumber ActKdfVersion
        {
            get => actKdfVersion;
            set => SetProperty(ref actKdfVersion, value);
        }

        /// <summary>
        /// This class never derives a VersionNumber from its string, or the reverse, for this pair
        /// or the three below it; callers set each one separately.
        /// </summary>
        public string ProtocollVersionString
        {
            get => protocollVersionString;
            set => SetProperty(ref protocollVersionString, value);
        }
        public VersionNumber ProtocollVersion
        {
            get => protocollVersion;
            set => SetProperty(ref protocollVersion, value);
        }

        public string FirmwareVersionString
        {
            get => firmwareVersionString;
            set => SetProperty(ref firmwareVersionString, value);
        }
        public VersionNumber FirmwareVersion
        {
            get => firmwareVersion;
            set => SetProperty(ref firmwareVersion, value);
        }

        public string HardwareVersionString
        {
            get => hardwareVersionString;
            set => SetProperty(ref hardwareVersionString, value);
        }
        public VersionNumber HardwareVersion
        {
            get => hardwareVersion;
            set => SetProperty(ref hardwareVersion, value);
        }

        public string BootloaderVersionString
        {
            get => bootloaderVersionString;
            set => SetProperty(ref bootloaderVersionString, value);
        }
        public VersionNumber BootloaderVersion
        {
            get => bootloaderVersion;
            set => SetProperty(ref bootloaderVersion, value);
        }

        /// <summary>
        /// Takes the KDF version of the item; the first version set stays as FirstKdfVersion.
        /// </summary>
        public void SetGlobalViewItem(GlobalViewItem _item)
        {
            // A null item or a null KDFContent leaves every property unchanged.
            SYLELIA.System4000.FixHeaderClass kdf = _item?.KDFContent;
            if (kdf == null)
                return;
            string version = string.Format("{0}.{1}.{2}.{3}", kdf.VersionX, kdf.VersionY, kdf.VersionZ, kdf.VersionR);
            if (FirstKdfVersion == null)
                FirstKdfVersion = version;
            // The string and the parsed VersionNumber are updated together, so both describe the
            // latest item.
            ActKdfVersionString = version;
            ActKdfVersion = new VersionNumber(version);
        }

        private bool isMaster;
        private string actKdfVersionString;
        private VersionNumber actKdfVersion;
        private string protocollVersionString;
        private VersionNumber protocollVersion;
        private string firmwareVersionString;
        private VersionNumber firmwareVersion;
        private string hardwareVersionString;
        private VersionNumber hardwareVersion;
        private string bootloaderVersionString;
        private VersionNumber bootloaderVersion;
    }

}
