/*
 * Supplies the Autrosafe4 protocol's data and overrides nothing, so every member comes from
 * ProtocolSpecificDataProvider_ as is.
 */
using System4000.UPC4000.Protocol.Settings;
using System4000.UPC4000.Protocol.Settings.InputSettings;
using System4000.UPC4000.Support.Placeholder;
namespace System4000.UPC4000.Protocol
{
    public class Autrosafe4DataProvider : ProtocolSpecificDataProvider_
    {
        public Autrosafe4DataProvider()
        {
        }
    }
}
