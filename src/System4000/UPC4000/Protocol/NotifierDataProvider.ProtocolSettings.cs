namespace System4000.UPC4000.Protocol
{
    /// <summary>
    /// Settings of the Notifier protocol read by the overrides in NotifierDataProvider.cs. Flags that an override
    /// turns on are true; a default whose value is not known keeps the base default.
    /// </summary>
    public partial class NotifierDataProvider
    {
        private readonly object _ProtocolNeedsAddress = true;
    }
}
