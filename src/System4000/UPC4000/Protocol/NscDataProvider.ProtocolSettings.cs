namespace System4000.UPC4000.Protocol
{
    /// <summary>
    /// Settings of the NSC protocol read by the overrides in NscDataProvider.cs. Flags that an override
    /// turns on are true; a default whose value is not known keeps the base default.
    /// </summary>
    public partial class NscDataProvider
    {
        private readonly object _DefaultAddress = (byte)0;
        private readonly object _ProtocolNeedsAddress = true;
    }
}
