/*
 * Supplies fixed protocol data through IProtocolData: a flag from one enum member, a label from
 * another, and six supported event codes.
 */
using System;
using System.Collections.Generic;
using SYLELIA.System4000;

namespace System4000.Protocol
{
    public class NotifierProtocolData : IProtocolData
    {
        public NotifierProtocolData()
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
                // The label comes from the enum extension method GetCodeLabel, not from text held
                // in this class.
                return codesEnum.IUISAFETY.GetCodeLabel();
            }
        }

        public List<CodeInfo> GetCodes()
        {
            throw new NotSupportedException();
        }

        public List<codesEnum> GetSupportedEventCodes()
        {
            // A new list is built on each call, so a caller that edits it does not change later
            // results.
            List<codesEnum> l = new List<codesEnum>();

            l.Add(codesEnum.PANELTMPREQ);
            l.Add(codesEnum.NODE6545);
            l.Add(codesEnum.STATE_CATWARNING);
            l.Add(codesEnum.NODE7136);
            l.Add(codesEnum.PANELISOLTREQ);
            l.Add(codesEnum.STATE_WARNING);

            return l;
        }
    }
}
