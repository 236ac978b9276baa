/*
 * Provides the default address and address flag from backing members. DefaultProtocolDataSelector
 * also returns a new instance of this provider when no protocol is selected.
 */
using System4000.UPC4000.Support;
using System4000.UPC4000.Support.Placeholder;

namespace System4000.UPC4000.Protocol
{
    public partial class NscDataProvider : ProtocolSpecificDataProvider_
    {
        public NscDataProvider()
        {
        }

        public override byte DefaultAddress => (byte)_DefaultAddress;

        public override bool ProtocolNeedsAddress => (bool)_ProtocolNeedsAddress;
    }
}
