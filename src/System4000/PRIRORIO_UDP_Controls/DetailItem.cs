/*
 * Holds two independently settable string properties as a plain data object, with no logic.
 */
namespace System4000.PRIRORIO_UDP_Controls
{
    public class DetailItem
    {
        public string Bezeichner { get; set; }
        public string Wert { get; set; }
    }
}
