/*
 * Declares reading from an endian reader, the length passed by reference.
 */
namespace SYLELIA
{
    public interface KDFImport
    {
        void Import(EndianBinaryReader binaryReader, ref uint lenght);
    }
}
