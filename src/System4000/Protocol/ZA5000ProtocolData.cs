/*
 * Supplies fixed protocol data through IProtocolData with no stored state: a table flag from the
 * integer value of one enum member, a label from another, and ten supported event codes.
 */
using System;
using System.Collections.Generic;
using SYLELIA.System4000;

namespace System4000.Protocol
{
    public class ZA5000ProtocolData : IProtocolData
    {
        public ZA5000ProtocolData()
        {

        }

        public bool ProtocolHasExternalCodeTable
        {
            get
            {
                return ((int)codesEnum.NODE3914) != 0;
            }
        }

        public string ExternalCodeLabel
        {
            get
            {
                // GetCodeLabel is called on each read because the class caches nothing.
                return codesEnum.IUISAFETY.GetCodeLabel();
            }
        }

        public List<CodeInfo> GetCodes()
        {
            // Code lookup is not offered, and every call throws NotSupportedException.
            throw new NotSupportedException();
        }

        public List<codesEnum> GetSupportedEventCodes()
        {
            // A fresh list is built on each call, so callers may sort or edit it freely.
            List<codesEnum> l = new List<codesEnum>();

            l.Add(codesEnum.PANELTMPREQ);
            l.Add(codesEnum.NODE6545);
            l.Add(codesEnum.NODE4413);
            l.Add(codesEnum.NODE7136);
            l.Add(codesEnum.PANELISOLTREQ);
            l.Add(codesEnum.AUTO);
            l.Add(codesEnum.NODE7100);
            l.Add(codesEnum.NODE6542);
            l.Add(codesEnum.STATE_MAINTENANCE);
            l.Add(codesEnum.STATE_PREALARM);

            return l;
        }
    }
}
