/*
 * Three load states numbered 0 to 2; QUIESCENT is the default.
 */
namespace System4000_CableLength
{
    public enum Load
    {
        QUIESCENT   = 0,
        FIRE        = 1,
        LAMPTEST    = 2,
    }
}
