/*
 * Supplies fixed protocol data through IProtocolData and keeps no state: the table flag and label
 * come from enum members, and the supported event codes are returned in the order they are added.
 */
using System;
using System.Collections.Generic;
using SYLELIA.System4000;

namespace System4000.Protocol
{
    public class NscProtocolData : IProtocolData
    {
        public NscProtocolData()
        {

        }

        public bool ProtocolHasExternalCodeTable
        {
            get
            {
                // Tests whether the member's integer value is nonzero, so the result is the same
                // for every instance.
                return ((int)codesEnum.NODE3914) != 0;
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
            // This member throws on every call, while the others always return a value.
            throw new NotSupportedException();
        }

        public List<codesEnum> GetSupportedEventCodes()
        {
            List<codesEnum> l = new List<codesEnum>();

            l.Add(codesEnum.PANELTMPREQ);
            l.Add(codesEnum.NODE6545);
            l.Add(codesEnum.FIREDETECTED);
            l.Add(codesEnum.FIRE2DETECTED);
            l.Add(codesEnum.AUTO);
            l.Add(codesEnum.OTHEREVENT);
            l.Add(codesEnum.NODE7100);
            l.Add(codesEnum.PANELTMPREQ);
            l.Add(codesEnum.STATE_GENERALDEFECT);

            return l;
        }
    }
}
