namespace System4000.UPC4000.Protocol
{
    /// <summary>
    /// Settings of the MX2 protocol read by the overrides in Mx2DataProvider.cs. Flags that an override
    /// turns on are true; a default whose value is not known keeps the base default.
    /// </summary>
    public partial class Mx2DataProvider
    {
        private readonly object _ProtocolNeedsAddress = true;
        private readonly object _DefaultAddress = (byte)0;
    }
}
