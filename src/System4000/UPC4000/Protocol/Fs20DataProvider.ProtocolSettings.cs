namespace System4000.UPC4000.Protocol
{
    /// <summary>
    /// Settings of the FS20 protocol read by the overrides in Fs20DataProvider.cs. Flags that an override
    /// turns on are true; a default whose value is not known keeps the base default.
    /// </summary>
    public partial class Fs20DataProvider
    {
        private readonly object _ProtocolNeedsTimezone = true;
        private readonly string _DefaultTextRule = "#Status_Kz##Voralarmnummer#";
        private readonly object _ProtocolNeedsAddress = true;
    }
}
