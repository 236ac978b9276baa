using System.Collections;
using System.IO;
using System.Text;
using SYLELIA;
using Collective = SYLELIA.System4000.Collective;
using DataFieldClass = SYLELIA.System4000.DataFieldClass;

namespace CALROVAN
{
    /// <summary>
    /// Writes a CALROVAN FixHeaderClass as the KDF image the module keeps as its customer data.
    /// </summary>
    public class QUAVIDEXSerializer
    {
        private static QUAVIDEXSerializer instance;

        private QUAVIDEXSerializer()
        {
        }

        public static QUAVIDEXSerializer Instance
        {
            get
            {
                if (instance == null)
                    instance = new QUAVIDEXSerializer();
                return instance;
            }
        }

        /// <summary>
        /// The header (HeaderLenght, the KDF name in the given encoding, versions, field count,
        /// reserves, the data fields, reserves, checksum), then the records of every table in
        /// header order, each followed by its checksum; kept unknown tables are written back as
        /// they were read. Little-endian, as the KDF files. Call CalculateDataLen first.
        /// </summary>
        public byte[] Serialize(FixHeaderClass fh, Encoding encoding)
        {
            EndianBitConverter converter = EndianBitConverter.Little;
            MemoryStream stream = new MemoryStream();
            EndianBinaryWriter writer = new EndianBinaryWriter(converter, stream);

            writer.Write(fh.HeaderLenght);
            writer.Write(encoding.GetBytes(fh._kdf));
            writer.Write(fh.VersionX);
            writer.Write(fh.VersionY);
            writer.Write(fh.VersionZ);
            writer.Write(fh.VersionR);
            writer.Write(fh.FieldNum);
            writer.Write(fh.Reserve_1);
            writer.Write(fh.Reserve_2);
            foreach (DataFieldClass field in fh.DataFieldClassList)
            {
                writer.Write(field.Ident);
                writer.Write(field.FieldNum);
                writer.Write(field.Len);
                writer.Write(field.Adr);
            }
            writer.Write(fh.Reserve_3);
            writer.Write(fh.Reserve_4);
            writer.Write(fh.Reserve_5);

            // The header bytes and the checksum add up to 0 modulo 256.
            stream.Position = 0;
            int sum = 0;
            for (int i = 0; i < stream.Length; i++)
            {
                sum += stream.ReadByte();
            }
            fh.HeaderCheckSum = (byte)((0x100 - sum) & 0xFF);
            writer.Write(fh.HeaderCheckSum);

            foreach (IList table in fh.GetTables())
            {
                foreach (Collective item in table)
                {
                    item.Export(writer);
                    if (!(item is DefaultClass))
                        item.GetCheckSum(writer, converter);
                }
            }
            return stream.ToArray();
        }
    }
}
