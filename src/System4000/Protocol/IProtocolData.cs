/*
 * Describes a protocol's event codes: whether an external code table is used, its label, and the
 * code lists.
 */
using System.Collections.Generic;
using SYLELIA.System4000;

namespace System4000.Protocol
{
    public interface IProtocolData
    {
        bool ProtocolHasExternalCodeTable { get; }
        string ExternalCodeLabel {get;}
        List<codesEnum> GetSupportedEventCodes();
        List<CodeInfo> GetCodes();
    }
}
