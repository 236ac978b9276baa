/*
 * Supplies fixed protocol data through IProtocolData: an external-code-table flag, a label from
 * one enum member, and the event codes this protocol supports. No state is kept, so every call
 * returns the same answer.
 */
using System;
using System.Collections.Generic;
using SYLELIA.System4000;

namespace System4000.Protocol
{
    public class MinimaxProtocolData : IProtocolData
    {
        public MinimaxProtocolData()
        {

        }

        public bool ProtocolHasExternalCodeTable
        {
            get
            {
                // True only when the enum member's underlying integer value is nonzero, so the
                // result is fixed at compile time.
                return ((int)codesEnum.NODE3914) != 0;
            }
        }

        public string ExternalCodeLabel
        {
            get
            {
                return codesEnum.NODE6569.GetCodeLabel();
            }
        }

        public List<CodeInfo> GetCodes()
        {
            // Every call throws NotSupportedException, so no code list is available from this
            // class.
            throw new NotSupportedException();
        }

        public List<codesEnum> GetSupportedEventCodes()
        {
            List<codesEnum> l = new List<codesEnum>();

            l.Add(codesEnum.LINNNODE6563);
            l.Add(codesEnum.NODE6545);
            l.Add(codesEnum.STATE_ALARM);
            l.Add(codesEnum.NODE7136);
            l.Add(codesEnum.PANELISOLTREQ);
            l.Add(codesEnum.STATE_PREALARM);
            l.Add(codesEnum.NODE7100);
            l.Add(codesEnum.PANELNODE3954);
        
            return l;
        }
    }
}
