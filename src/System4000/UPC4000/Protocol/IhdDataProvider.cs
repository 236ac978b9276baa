/*
 * Defines a provider that keeps the inherited behaviour, except that it offers only the buffer
 * text placeholder.
 */
using System;
using System.Collections.Generic;
using System4000.UPC4000.Support;
using System4000.UPC4000.Support.Placeholder;

namespace System4000.UPC4000.Protocol
{
    public class IhdDataProvider : ProtocolSpecificDataProvider_
    {
        public IhdDataProvider()
        {
        }

        public override List<Placeholder.Type> GetSupportedTextPlaceholder()
        {
            // A new single-item list is returned on each call.
            Placeholder.Type[] supportedTypes = { Placeholder.Type.Buffer };
            return new List<Placeholder.Type>(supportedTypes);
        }
    }
}
