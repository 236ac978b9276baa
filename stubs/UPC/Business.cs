// Stands in for the module classes of the UPC library's business layer (outside code that no
// package registry serves) that the program tests an item's content against.
namespace UPC.Business
{
    public class TUEZ
    {
    }

    public class TUEZzusatz
    {
    }

    public class TXM
    {
        public int Typ { get; set; }
    }

    public class TDM8
    {
    }

    public class TGD2
    {
    }
}
