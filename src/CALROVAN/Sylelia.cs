/*
 * Declares shared contracts for binary elements, plus a few constants and event types. Collective
 * merges KDFExport and KDFImport, so any implementer writes itself through an EndianBinaryWriter
 * and reads itself back through an EndianBinaryReader. It also adds accessors for an ident, a
 * field number, an instance number and a raw byte list. Endianness, the info-box delegate and the
 * version bytes stand on their own.
 */
namespace CALROVAN
{
    using System.Collections.Generic;
    using System.Drawing;

    public interface Collective : KDFExport, KDFImport
    {
        int GetLenght();
        ushort GetIdent();
        ushort GetFieldNum();
        void SetFieldNum(ushort fieldNum);
        void GetCheckSum(EndianBinaryWriter binaryWriter, EndianBitConverter _endian);
        void SetInternNumberOfInstance(int i);
        int GetInternNumberOfInstance();
        List<byte> GetUnknownBytes();
        void SetUnknownBytes(List<byte> elementBytes);
    }

    public static class CreateEvents
    {
        public enum InformationsTyp : int
        {
            ERROR,
            INFO,
            DEFAULT
        }

        public delegate void UpdateInfoBoxEventHandler(string _lineText, Color _lineColor, byte _newLinesAfterText, InformationsTyp _lineTyp);
    }

    public enum Endianness
    {
        LittleEndian,
        BigEndian
    }

    public interface KDFExport
    {
        void Export(EndianBinaryWriter binaryWriter);
    }

    public interface KDFImport
    {
        /// <summary>
        /// The length is passed by ref, so the caller sees whatever value the implementer leaves in
        /// it after the call.
        /// </summary>
        void Import(EndianBinaryReader binaryReader, ref uint lenght);
    }

    public static class Versionsnumber
    {
        public const byte VersionX = 0x00;
        public const byte VersionY = 0x00;
        public const byte VersionZ = 0x00;
        /// <summary>
        /// With these four bytes taken in X, Y, Z, R order, the version reads 0.0.0.1.
        /// </summary>
        public const byte VersionR = 0x01;
    }
}
