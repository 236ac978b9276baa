/*
 * Declares a stateless class whose only constructor takes no arguments and does nothing.
 */
using SYLELIA.System4000;

namespace System4000.UPC4000.Classes.ConvertData
{
    public class TransferUPC4000Data
    {
        public TransferUPC4000Data()
        {
        }
    }
}
