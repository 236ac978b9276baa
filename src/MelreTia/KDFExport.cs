using SYLELIA;

namespace MelreTia
{
    /// <summary>
    /// This is the MelreTia counterpart of SYLELIA.KDFExport; it still writes through the SYLELIA
    /// writer.
    /// </summary>
    public interface KDFExport
    {
        void Export(EndianBinaryWriter binaryWriter);
    }
}
