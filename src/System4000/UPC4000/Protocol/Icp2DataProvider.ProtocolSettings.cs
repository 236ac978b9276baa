namespace System4000.UPC4000.Protocol
{
    /// <summary>
    /// Settings of the ICP2 protocol read by the overrides in Icp2DataProvider.cs. Flags that an override
    /// turns on are true; a default whose value is not known keeps the base default.
    /// </summary>
    public partial class Icp2DataProvider
    {
        private readonly object _ProtocolNeedsTextWaitTime = true;
        private readonly object _DefaultTextWaitTime = (ushort)0;
        private readonly object _ProtocolNeedsAddress = true;
        private readonly object _ProtocolHasEditableCodeTable = true;
        private readonly string _ExternalCodeLabel = "(ohne)";
    }
}
