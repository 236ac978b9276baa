/*
 * Declares a record that exports and imports itself through SYLELIA endian streams, reports a byte
 * ident, and keeps bytes it could not place.
 */
using System.Collections.Generic;
using SYLELIA;

namespace MelreTia
{
    public interface Collective : KDFExport, KDFImport
    {
        int GetLenght();
        byte GetIdent();
        ushort GetFieldNum();
        void SetFieldNum(ushort fieldNum);
        void GetCheckSum(EndianBinaryWriter binaryWriter, EndianBitConverter _endian);

        void SetInternNumberOfInstance(int i);
        int GetInternNumberOfInstance();

        List<byte> GetUnknownBytes();
        void SetUnknownBytes(List<byte> elementBytes);
    }
}
