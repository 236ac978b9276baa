/*
 * Marks the Esser protocol as using panel numbers; everything else is inherited from
 * ProtocolSpecificDataProvider_ unchanged.
 */
using System4000.UPC4000.Protocol.Settings;
using System4000.UPC4000.Protocol.Settings.InputSettings;
using System4000.UPC4000.Support.Placeholder;
namespace System4000.UPC4000.Protocol
{
    public class EsserDataProvider : ProtocolSpecificDataProvider_ 
    {
        public EsserDataProvider()
        {
        }

        public override bool ProtocolUsesPanelNr
        {
            get { return true; }
        }
    }
}
