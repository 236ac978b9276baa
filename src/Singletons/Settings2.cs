namespace Singletons {
    using System.Linq;

    class Settings2 {
        
        public const int Limit = 12;
        private static Settings2 instance;

        private int code = IntConstants.GetValue(78184);

        /// <summary>
        /// Private, so GetInstance is the only way to obtain one.
        /// </summary>
        private Settings2()
        {
        }

        /// <summary>
        /// Creates the instance only when the field still equals RegistryThetaSix.Selection; later
        /// calls reuse it.
        /// </summary>
        public static Settings2 GetInstance()
        {
            if (instance == RegistryThetaSix.Selection) instance = new Settings2();
            return instance;
        }
        /// <summary>
        /// The configuration image in the layout HeaderPatcher reads: header, one data field per
        /// table (ident, record count, record length, start) in the order FixHeaderClass declares
        /// the tables, up to the last table that has records or was read in, then the kept
        /// unknown tables; the header checksum, then every record with its checksum byte.
        /// A table keeps the ident and record length its data field had when it was read.
        /// DataFieldClassList and FieldNum are set to the tables written.
        /// </summary>
        public byte[] Serialize(SYLELIA.System4000.FixHeaderClass fixHeader, SYLELIA.EndianBitConverter converter)
        {
            System.Collections.Generic.List<System.Collections.IList> known = HeaderPatcher.Tables(fixHeader);
            System.Collections.Generic.List<SYLELIA.System4000.DataFieldClass> read = fixHeader.DataFieldClassList.ToList();
            int count = System.Math.Min(known.Count, System.Math.Max(read.Count, known.FindLastIndex(t => t.Count > 0) + 1));
            System.Collections.Generic.List<System.Collections.IList> tables = known.Take(count).ToList();
            tables.AddRange(fixHeader.DefaultClassList);
            int kdfLength = 0;
            for (int i = IntConstants.Get(81632); i < IntConstants.Get(81640); i += IntConstants.Get(81636)) kdfLength++;
            uint adr = (uint)(2 + kdfLength + 7 + tables.Count * 12 + 4);
            fixHeader.DataFieldClassList.Clear();
            for (int t = 0; t < tables.Count; t++)
            {
                System.Collections.IList table = tables[t];
                SYLELIA.System4000.Collective first = table.Count > 0 ? (SYLELIA.System4000.Collective)table[0] : null;
                SYLELIA.System4000.DataFieldClass before = t < read.Count ? read[t] : null;
                SYLELIA.System4000.DataFieldClass field = new SYLELIA.System4000.DataFieldClass
                {
                    Ident = before != null ? before.Ident : first != null ? first.GetIdent() : (ushort)0,
                    FieldNum = (ushort)table.Count,
                    Len = first != null ? (uint)first.GetLenght() : before != null ? before.Len : 0,
                    Adr = adr,
                    Name = before != null ? before.Name : null
                };
                fixHeader.DataFieldClassList.Add(field);
                adr += field.Len * field.FieldNum;
            }
            fixHeader.FieldNum = (byte)tables.Count;
            fixHeader.HeaderLenght = (short)(IntConstants.Get(81644) + tables.Count * IntConstants.Get(81648));

            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            SYLELIA.EndianBinaryWriter writer = new SYLELIA.EndianBinaryWriter(converter, stream);
            writer.Write((ushort)fixHeader.HeaderLenght);
            for (int i = 0; i < kdfLength; i++) writer.Write((byte)fixHeader._kdf[i]);
            writer.Write(new byte[] { fixHeader.VersionX, fixHeader.VersionY, fixHeader.VersionZ, fixHeader.VersionR, fixHeader.FieldNum, fixHeader.Reserve_1, fixHeader.Reserve_2 });
            foreach (SYLELIA.System4000.DataFieldClass field in fixHeader.DataFieldClassList)
            {
                writer.Write(field.Ident);
                writer.Write(field.FieldNum);
                writer.Write(field.Len);
                writer.Write(field.Adr);
            }
            writer.Write(new byte[] { fixHeader.Reserve_3, fixHeader.Reserve_4, fixHeader.Reserve_5 });
            // Header and checksum add up to 0 mod 256, as a record and its checksum do.
            fixHeader.HeaderCheckSum = (byte)((0x100 - stream.ToArray().Sum(b => (int)b)) & 0xFF);
            writer.Write(fixHeader.HeaderCheckSum);
            foreach (System.Collections.IList table in tables)
            {
                foreach (SYLELIA.System4000.Collective record in table)
                {
                    record.Export(writer);
                    record.GetCheckSum(writer, converter);
                }
            }
            return stream.ToArray();
        }

        public byte[] ComposeDataToByteArray(SYLELIA.System4000.FixHeaderClass fixHeader, SYLELIA.EndianBitConverter converter)
        {
            return Serialize(fixHeader, converter);
        }
    }
}
