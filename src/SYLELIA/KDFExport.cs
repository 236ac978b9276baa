/*
 * Declares writing an object's data through an endian binary writer.
 */
namespace SYLELIA
{
    public interface KDFExport
    {
        void Export(EndianBinaryWriter binaryWriter);
    }
}
