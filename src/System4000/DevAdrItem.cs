/*
 * Wraps one device bus address as a byte, given at construction.
 */
namespace System4000
{
    public class DevAdrItem
    {
        byte _DevAdr;
        public byte DevAdr { get => _DevAdr; set => _DevAdr = value; }
        public DevAdrItem(byte _DevAdr)
        {
            this._DevAdr = _DevAdr;
        }
    }
}
