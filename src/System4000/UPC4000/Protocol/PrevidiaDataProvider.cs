/*
 * Defines a protocol data provider that adds nothing to the inherited behaviour.
 */
using System4000.UPC4000.Support;
using System4000.UPC4000.Support.Placeholder;

namespace System4000.UPC4000.Protocol
{
    public class PrevidiaDataProvider : ProtocolSpecificDataProvider_
    {
        public PrevidiaDataProvider()
        {
        }
    }
}
