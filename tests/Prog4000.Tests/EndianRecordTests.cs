using System.IO;
using System.Linq;
using CALROVAN;
using SYLELIA;
using Xunit;

namespace Prog4000.Tests
{
    public class EndianRecordTests
    {
        [Theory]
        // Ident 0x000C, field number 0x1234, flags 0xABCD, two data bytes, three reserve bytes.
        [InlineData(Endianness.LittleEndian, new byte[] { 0x0C, 0x00, 0x34, 0x12, 0xCD, 0xAB, 0x01, 0x02, 0x00, 0x00, 0x00 })]
        [InlineData(Endianness.BigEndian, new byte[] { 0x00, 0x0C, 0x12, 0x34, 0xAB, 0xCD, 0x01, 0x02, 0x00, 0x00, 0x00 })]
        public void QuavidexBinary_ImportAndExport_KeepTheByteOrderOfTheConverter(Endianness order, byte[] fields)
        {
            EndianBitConverter converter = order == Endianness.BigEndian ? (EndianBitConverter)EndianBitConverter.Big : EndianBitConverter.Little;
            Assert.Equal(order, converter.Endianness);
            // The record in the file: its fields, then the checksum byte.
            byte[] record = fields.Concat(new byte[] { 0x5A }).ToArray();

            QUAVIDEXBinary imported = new QUAVIDEXBinary();
            uint lenght = (uint)record.Length;
            imported.Import(new EndianBinaryReader(converter, new MemoryStream(record, false), true), ref lenght);

            Assert.Equal(0x000C, imported.GetIdent());
            Assert.Equal(0x1234, imported.GetFieldNum());
            Assert.Equal("43981", imported.Flags);
            Assert.Equal(new byte[] { 0x01, 0x02 }, imported.Data);
            Assert.Equal("90", imported.CheckSum);

            MemoryStream exported = new MemoryStream();
            imported.Export(new EndianBinaryWriter(converter, exported));

            Assert.Equal(fields, exported.ToArray());
        }
    }
}
