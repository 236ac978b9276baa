using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using SYLELIA;
using SYLELIA.System4000;

namespace Singletons
{
    class HeaderPatcher
    {
        public static event CreateEvents.UpdateInfoBoxEventHandler UpdateInfoBox;
        private static HeaderPatcher instance = null;
        private HeaderPatcher()
        {
        }
        public static HeaderPatcher GetInstance()
        {
            if (instance == null) instance = new HeaderPatcher();
            return instance;
        }
        /// <summary>
        /// Fields are read strictly in stream order, so reordering any read shifts every later
        /// value. DataFields is cleared first so reusing a header object does not append to old
        /// descriptors.
        /// </summary>
        public static void ApplyHeaderFix(EndianBinaryReader myReader, FixHeaderClass fxh)
        {
            fxh.DataFieldClassList.Clear();
            fxh.HeaderLenght = (short)myReader.ReadUInt16();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = IntConstants.Get(81632); i < IntConstants.Get(81640); i += IntConstants.Get(81636))
            {
                sb.Append(Convert.ToChar(myReader.ReadByte()));
            }
            fxh.KDF = sb.ToString();
            // The header's text as read: the download looks for its marker there.
            fxh.HeaderText = fxh.KDF;
            fxh.VersionX = myReader.ReadByte();
            fxh.VersionY = myReader.ReadByte();
            fxh.VersionZ = myReader.ReadByte();
            fxh.VersionR = myReader.ReadByte();
            fxh.FieldNum = myReader.ReadByte();
            fxh.Reserve_1 = myReader.ReadByte();
            fxh.Reserve_2 = myReader.ReadByte();
            int totLen = IntConstants.Get(81644);
            // HeaderLenght, read first, bounds the descriptors. If it is at or below the starting
            // length, no descriptors are read and the trailing bytes follow at once.
            while (totLen < fxh.HeaderLenght)
            {
                DataFieldClass eh = new DataFieldClass();
                eh.Ident = myReader.ReadUInt16();
                // Name stays null when no table entry matches; when several match, the last one
                // wins.
                KeyValuePair<char, string>[] sl = NameOfAllStructuresClass.getInstance().structuresList.Where(kvp => kvp.Key == eh.Ident).ToArray();
                foreach (var v in sl) eh.Name = v.Value;
                eh.FieldNum = myReader.ReadUInt16();
                eh.Len = myReader.ReadUInt32();
                eh.Adr = myReader.ReadUInt32();
                fxh.DataFieldClassList.Add(eh);
                totLen += IntConstants.Get(81648);
            }
            fxh.Reserve_3 = myReader.ReadByte();
            fxh.Reserve_4 = myReader.ReadByte();
            fxh.Reserve_5 = myReader.ReadByte();
            fxh.HeaderCheckSum = myReader.ReadByte();
        }
        /// <summary>
        /// Reads a whole configuration image into fxh: the header, then the records of every table
        /// the header lists. False when the image ends early or a record cannot be read.
        /// </summary>
        public bool Analyze(EndianBinaryReader myReader, FixHeaderClass fxh)
        {
            try
            {
                long start = myReader.BaseStream.Position;
                LoadFromStream(myReader, fxh);
                return ChecksumsValid(myReader, fxh, start);
            }
            catch (Exception ex)
            {
                UpdateInfoBox?.Invoke(ex.Message, System.Drawing.Color.Red, 1, CreateEvents.InformationsTyp.ERROR);
                return false;
            }
        }

        public bool ReadHeader(EndianBinaryReader myReader, FixHeaderClass fxh)
        {
            return Analyze(myReader, fxh);
        }

        /// <summary>
        /// The header first; each data field then names a table (Ident), its record count
        /// (FieldNum), the length of one record (Len) and where its records start (Adr).
        /// The records carry no table ident the program knows, so the data fields give the
        /// tables in the order FixHeaderClass declares them (the order Settings2.Serialize
        /// writes them); each record keeps the ident read from the image. Data fields beyond the
        /// known tables are kept as DefaultClass records, so they are written back unchanged.
        /// </summary>
        public void LoadFromStream(EndianBinaryReader myReader, FixHeaderClass fxh)
        {
            long start = myReader.BaseStream.Position;
            ApplyHeaderFix(myReader, fxh);
            ReadTables(myReader, fxh, start);
        }

        /// <summary>
        /// The records of the tables fxh's data fields name, from the image that starts at start.
        /// </summary>
        internal static void ReadTables(EndianBinaryReader myReader, FixHeaderClass fxh, long start)
        {
            List<System.Collections.IList> tables = Tables(fxh);
            fxh.DefaultClassList.Clear();
            for (int f = 0; f < fxh.DataFieldClassList.Count; f++)
            {
                DataFieldClass field = fxh.DataFieldClassList[f];
                myReader.BaseStream.Position = start + field.Adr;
                System.Collections.IList table = null;
                bool known = f < tables.Count;
                if (known)
                {
                    table = tables[f];
                    table.Clear();
                }
                else
                {
                    table = new System.Collections.ObjectModel.ObservableCollection<DefaultClass>();
                    fxh.DefaultClassList.Add((System.Collections.ObjectModel.ObservableCollection<DefaultClass>)table);
                }
                for (int i = 0; i < field.FieldNum; i++)
                {
                    myReader.BaseStream.Position = start + field.Adr + i * field.Len;
                    Collective record = known ? (Collective)Activator.CreateInstance(table.GetType().GetGenericArguments()[0]) : new DefaultClass { Ident = field.Ident, FieldNum = (ushort)(i + 1) };
                    uint len = field.Len;
                    record.Import(myReader, ref len);
                    if (record is QuavidexDataBaseClass) ((QuavidexDataBaseClass)record).BasisFixHeaderClass = fxh;
                    table.Add(record);
                }
            }
        }

        /// <summary>
        /// The record tables of a configuration in the order FixHeaderClass declares them.
        /// </summary>
        internal static List<System.Collections.IList> Tables(FixHeaderClass fxh)
        {
            // Only the tables' own properties (with a setter), not their second names.
            return typeof(FixHeaderClass).GetProperties()
                .Where(p => p.CanWrite && p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(System.Collections.ObjectModel.ObservableCollection<>)
                    && typeof(Collective).IsAssignableFrom(p.PropertyType.GetGenericArguments()[0]) && !p.PropertyType.GetGenericArguments()[0].IsAbstract)
                .OrderBy(p => p.MetadataToken)
                .Select(p => (System.Collections.IList)p.GetValue(fxh)).ToList();
        }

        /// <summary>
        /// The header and every record add up to 0 mod 256 with their checksum byte, as
        /// Settings2.Serialize and Collective.GetCheckSum write them.
        /// </summary>
        internal static bool ChecksumsValid(EndianBinaryReader myReader, FixHeaderClass fxh, long start)
        {
            Stream stream = myReader.BaseStream;
            // Header length, KDF characters, versions, field count and two reserve bytes, the
            // data fields, three reserve bytes and the checksum.
            long headerLength = 2 + 7 + fxh.DataFieldClassList.Count * 12 + 4;
            for (int i = IntConstants.Get(81632); i < IntConstants.Get(81640); i += IntConstants.Get(81636)) headerLength++;
            if (SumOf(stream, start, headerLength) != 0)
            {
                return false;
            }
            foreach (DataFieldClass field in fxh.DataFieldClassList)
            {
                for (int i = 0; i < field.FieldNum; i++)
                {
                    if (field.Len > 0 && SumOf(stream, start + field.Adr + i * field.Len, field.Len) != 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The check of an image read from a device (KDFWindow's download): the header as
        /// ApplyHeaderFix reads it (little-endian, as the download parses it), then the header
        /// checksum and every record's checksum (ChecksumsValid). False when the image ends early.
        /// </summary>
        internal static bool CheckImage(byte[] kdf)
        {
            try
            {
                EndianBinaryReader myReader = new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(kdf, false), false);
                FixHeaderClass fxh = new FixHeaderClass();
                ApplyHeaderFix(myReader, fxh);
                return ChecksumsValid(myReader, fxh, 0);
            }
            catch (EndOfStreamException)
            {
                return false;
            }
        }

        /// <summary>
        /// The length of a configuration image as its start gives it (KDFWindow's download reads
        /// the image in these steps): the header's fixed part, whose field count gives the length
        /// of the whole header; with the whole header, true and the image's length, the end of the
        /// data field that ends last (Adr + FieldNum * Len), as Settings2.Serialize writes them.
        /// False while _headerData does not hold the whole header: _kdfLength is then the length
        /// of the header part to read next.
        /// </summary>
        internal static bool GetKDFLength(byte[] _headerData, out uint _kdfLength)
        {
            int kdfLength = 0;
            for (int i = IntConstants.Get(81632); i < IntConstants.Get(81640); i += IntConstants.Get(81636)) kdfLength++;
            int fixedLength = 2 + kdfLength + 7;
            _kdfLength = (uint)fixedLength;
            if (_headerData.Length < fixedLength)
            {
                return false;
            }
            int fieldCount = _headerData[2 + kdfLength + 4];
            _kdfLength = (uint)(fixedLength + fieldCount * 12 + 4);
            if (_headerData.Length < _kdfLength)
            {
                return false;
            }
            for (int f = 0; f < fieldCount; f++)
            {
                int at = fixedLength + f * 12;
                uint end = BitConverter.ToUInt32(_headerData, at + 8) + BitConverter.ToUInt16(_headerData, at + 2) * BitConverter.ToUInt32(_headerData, at + 4);
                _kdfLength = Math.Max(_kdfLength, end);
            }
            return true;
        }

        private static int SumOf(Stream stream, long position, long count)
        {
            stream.Position = position;
            int sum = 0;
            for (long i = 0; i < count; i++)
            {
                int b = stream.ReadByte();
                if (b < 0) return -1;
                sum += b;
            }
            return sum & 0xFF;
        }

        public void WriteFooter()
        {
            // The casts keep only the low byte of each preset value.
            FixHeaderRegistry.GetInstance().Headers[IntConstants.Get(81652)].VersionX = (byte)IntConstants.Get(81656);
            FixHeaderRegistry.GetInstance().Headers[IntConstants.Get(81660)].VersionY = (byte)IntConstants.Get(81664);
            FixHeaderRegistry.GetInstance().Headers[IntConstants.Get(81668)].VersionZ = (byte)IntConstants.Get(81672);
            FixHeaderRegistry.GetInstance().Headers[IntConstants.Get(81676)].VersionR = (byte)IntConstants.Get(81680);
        }
    }
}
