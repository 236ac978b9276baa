/*
 * Supplies fixed protocol data through IProtocolData; unlike the other protocol classes here, its
 * table flag depends on a different enum member.
 */
using System;
using System.Collections.Generic;
using SYLELIA.System4000;

namespace System4000.Protocol
{
    public class SigmasysProtocolData : IProtocolData
    {
        public SigmasysProtocolData()
        {

        }

        public bool ProtocolHasExternalCodeTable
        {
            get
            {
                // Yields true only if this member's integer value is nonzero; a value of zero
                // makes the property false.
                return ((int)codesEnum.NODE5638) != 0;
            }
        }

        public string ExternalCodeLabel
        {
            get
            {
                return codesEnum.IUISAFETY.GetCodeLabel();
            }
        }

        public List<CodeInfo> GetCodes()
        {
            throw new NotSupportedException();
        }

        public List<codesEnum> GetSupportedEventCodes()
        {
            // Six codes, returned in the order they are added.
            List<codesEnum> l = new List<codesEnum>();

            l.Add(codesEnum.NODE6542);
            l.Add(codesEnum.NODE6545);
            l.Add(codesEnum.CSM4510NODE14415);
            l.Add(codesEnum.CSM4613NODE14440);
            l.Add(codesEnum.LINNNODE8905);
            l.Add(codesEnum.NODE3879);
            
            return l;
        }
    }
}
