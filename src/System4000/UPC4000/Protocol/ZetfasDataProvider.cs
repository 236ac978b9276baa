/*
 * Protocol provider that takes every list, default and setting from the base unchanged.
 */
namespace System4000.UPC4000.Protocol
{
	public class ZetfasDataProvider : ProtocolSpecificDataProvider_
	{
	}
}
