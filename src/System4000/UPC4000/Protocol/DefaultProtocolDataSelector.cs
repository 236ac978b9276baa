/*
 * Keeps one protocol entry, looked up in a table keyed by protocol type, as the current selection,
 * and exposes that entry's name, type, number and data provider. The selection can be set from a
 * fragment of a protocol name, from a device name string, or from a protocol number. Every setter
 * first clears the selection and leaves it null when nothing matches. While nothing is selected,
 * the getters fall back to an empty name, the unknown type and number, and a new NscDataProvider.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace System4000.UPC4000.Protocol
{
    public class DefaultProtocolDataSelector : IProtocolDataSelector
    {
        private string deviceNameString = "";
        private class protocolDataItem
        {
            public protocolDataItem(ProtocolTypes type, byte nr, string pName, IProtocolSpecificDataProvider provider)
            {
                ProtocolType = type;
                ProtocolNumber = nr;
                ProtocolString = pName;
                DataProvider = provider;
            }
            public ProtocolTypes ProtocolType { get; set; }
            public byte ProtocolNumber { get; set; }
            public string ProtocolString { get; set; }
            public IProtocolSpecificDataProvider DataProvider { get; set; }
        }
        protocolDataItem currentProtocolItem = null;
        Dictionary<ProtocolTypes, protocolDataItem> protocols = new Dictionary<ProtocolTypes, protocolDataItem>();
        public string ProtocolString
        { 
            get
            {
                if (currentProtocolItem != null)
                    return currentProtocolItem.ProtocolString;
                return "";
            }
            set 
            {
                currentProtocolItem = null;
                foreach (protocolDataItem pdi in protocols.Values)
                {
                    // This is a substring test, so the first entry in dictionary enumeration order
                    // whose name contains the value wins. An empty value matches the first entry,
                    // because IndexOf returns 0 for an empty string.
                    if (pdi.ProtocolString.IndexOf(value) >= 0)
                    {
                        currentProtocolItem = pdi;
                        break;
                    }
                }
            }
        }
        public string DeviceNameString
        {
            get { return deviceNameString; }
            set 
            {
                deviceNameString = value; 
                // The device string is upper-cased and its second space-separated word is used as
                // the name fragment. For example, "dev mx2 x" selects with "MX2". IndexOf is
                // case-sensitive, so this matches only names stored in upper case.
                string hDeviceString = deviceNameString.ToUpper();
                string[] parts = hDeviceString.Split(' ');
                if (parts.Length > 1)
                    ProtocolString = parts[1];
                else
                    ProtocolString = "";
            }
        }
        public ProtocolTypes ProtocolType
        {
                get => currentProtocolItem != null ? currentProtocolItem.ProtocolType : ProtocolTypes.UPC_P_UNKNOWN;
        }
        public byte ProtocolNumber
        {
            // With no selection, the unknown protocol type is cast to byte so that the number and
            // type fallbacks agree.
            get { return currentProtocolItem != null ? currentProtocolItem.ProtocolNumber : (byte)ProtocolTypes.UPC_P_UNKNOWN; }
            set
            {
                currentProtocolItem = null;
                foreach (protocolDataItem pdi in protocols.Values)
                {
                    if (pdi.ProtocolNumber == value)
                    {
                        currentProtocolItem = pdi;
                        break;
                    }
                }
            }
        }
        public IProtocolSpecificDataProvider GetProtocolDataProvider()
        {
            if (currentProtocolItem != null)
                return currentProtocolItem.DataProvider;
            // Returns a new NscDataProvider on each call while nothing is selected, so callers
            // always get a provider and never null.
            return new NscDataProvider();
        }

        public string[] GetSupportedProtocolStrings()
        {
            // Names come out in dictionary enumeration order, one per registered entry.
            List<string> protocolNames = new List<string>();
            foreach (protocolDataItem pdi in protocols.Values)
            {
                protocolNames.Add(pdi.ProtocolString);
            }
            return protocolNames.ToArray();
        }

    }

}
