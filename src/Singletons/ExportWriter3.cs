/*
 * Builds a binary export image from a FixHeaderClass and makes deep copies of its record
 * collections. SerializeToBytes writes a fixed header with a key string, then a directory with one
 * entry per record table and per clipboard group, then a one-byte checksum, then the records
 * themselves in directory order, and returns the whole stream as an array. The directory offsets
 * are worked out before any record is written, from the header size plus each table's record
 * length times its count. So the order of the directory entries and the order of the record blocks
 * must stay the same. One shared instance, reached through GetInstance, keeps the length of the
 * part before the records from its latest serialization for GetSerializedLength.
 */
namespace Singletons {
    using System;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization.Formatters.Binary;
    
    
    internal class ExportWriter3 {
        public const int FormatVersion = 9;
        /// <summary>
        /// Holds the single shared instance, so _serializedLength is also shared by every caller of
        /// SerializeToBytes.
        /// </summary>
        static private ExportWriter3 instance;
        /// <summary>
        /// Length of the stream up to and including the checksum byte, stored by the latest
        /// SerializeToBytes call. Before the first call it holds a preset value from the constant
        /// table.
        /// </summary>
        private int _serializedLength = IntConstants.Get(11276);
        private ExportWriter3() {
        }
        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call.
        /// The private constructor leaves this as the only way to get an instance.
        /// </summary>
        public static ExportWriter3 GetInstance() {
            if ((instance == null)) {
                instance = new ExportWriter3();
            }
            return instance;
        }
        /// <summary>
        /// Builds the whole export image for one header and returns it as a new array. The header's
        /// KdfBytes must be at least as long as KDF, because KDF is copied into it character by
        /// character. That copy changes the caller's header object, not a local copy. The converter
        /// is also passed to each record's GetCheckSum, so the records and the header are written
        /// with the same settings.
        /// </summary>
        public byte[] SerializeToBytes(MelreTia.FixHeaderClass header, SYLELIA.EndianBitConverter converter) {
            // The image is built in memory because the checksum step reads back bytes it has
            // already written, and the result is copied out of this stream at the end.
            MemoryStream stream = new MemoryStream();
            // Every Write below goes through this writer, so all multi-byte values (the ushort
            // counts and lengths and the int offsets) follow the byte order of the given
            // converter.
            SYLELIA.EndianBinaryWriter writer = new SYLELIA.EndianBinaryWriter(converter, stream);
            // Convert.ToChar(string) throws a FormatException unless the substring is exactly one
            // character long. Writing past the end of KdfBytes throws too, so KDF must fit the
            // array.
            for (int position = IntConstants.Get(10908); position < header.KDF.Length; position += IntConstants.Get(10916)) {
                header.KdfBytes[position] = Convert.ToChar(header.KDF.Substring(position, IntConstants.Get(10912)));
            }
            // Reserve_1 is passed through unchanged as the byte that follows the group-count byte,
            // just before the directory.
            byte mode = header.Reserve_1;
            // The clipboard part of the header grows with the number of clipboard groups. Each
            // extra group adds one more multiple of the per-group size to the offset below.
            int clipboardBase = IntConstants.Get(10920) + header.DefaultClassList.Count;
            // Start of the record data: the clipboard part, plus one byte per key character, plus
            // the fixed header parts. Each table's directory offset counts on from this value. For
            // example, adding one character to KDF moves every later offset by one.
            int offset = clipboardBase * IntConstants.Get(10924)
                        + (int)header.KdfBytes.Length
                        + IntConstants.Get(10928)
                        + IntConstants.Get(10932)
                        + IntConstants.Get(10936)
                        + IntConstants.Get(10940)
                        + IntConstants.Get(10944)
                        + IntConstants.Get(10948);
            // Cast to ushort, so an offset above 65535 keeps only its low 16 bits here, while the
            // directory entries below carry the full int.
            writer.Write((ushort)offset);
            char[] kdf = header.KdfBytes;
            // Writes one byte per element of KdfBytes. Any elements beyond the copied KDF text are
            // written as well.
            for (int charPosition = IntConstants.Get(10952); charPosition < (int)kdf.Length; charPosition += IntConstants.Get(10956)) {
                char character = kdf[charPosition];
                // The char-to-byte cast keeps only the low 8 bits, so characters above 255 are not
                // written whole.
                writer.Write((byte)character);
            }
            // Two fixed bytes from the constant table sit between the key and the group-count
            // byte.
            writer.Write((byte)IntConstants.Get(10960));
            writer.Write((byte)IntConstants.Get(10964));
            // The addition runs before the mask because + binds tighter than &. Convert.ToByte
            // throws an OverflowException if the masked result is above 255.
            writer.Write(Convert.ToByte(IntConstants.Get(10968) + header.DefaultClassList.Count & IntConstants.Get(10972)));
            writer.Write(mode);
            // Directory entry for one table: type, count as ushort, record length as ushort, then a 4-byte
            // data offset. The tables must stay in the same order as the record loops further
            // down, because each offset is the running total of the blocks before it.
            if ((uint)header.QUAVIDEXEspaRegelList.Count > (uint)IntConstants.Get(10976)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXEspaRegelList) {
                    // The ident is cast to a byte, so only its low 8 bits reach the image.
                    writer.Write((byte)entry.GetIdent());
                    // Cast to ushort, so a table with more than 65535 records is listed with only
                    // the low 16 bits of its count. The offset arithmetic below still uses the
                    // full count.
                    writer.Write((ushort)header.QUAVIDEXEspaRegelList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    // Only the first entry is read, since the break leaves the loop after it. The
                    // next offset moves by that entry's length times the count. For example, a length
                    // of 40 with 3 rules advances it by 120. So every entry in a table is taken to
                    // share the first entry's length.
                    offset += entry.GetLenght() * header.QUAVIDEXEspaRegelList.Count;
                    break;
                }
            }
            else {
                // An empty table still gets a directory entry. It is built from a default instance
                // so the type and length are present. Its offset is a fixed value and the running
                // offset is not advanced.
                MelreTia.QUAVIDEXEspaRegel emptyEntry = new MelreTia.QUAVIDEXEspaRegel();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXEspaRegelList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(10980));
            }
            // The other fifteen tables follow the first table's pattern in a fixed order. Adding
            // or moving a table means moving both its directory block here and its record loop
            // below, or the offsets point at the wrong data.
            if ((uint)header.QUAVIDEXEspaAusnahmeList.Count > (uint)IntConstants.Get(10984)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXEspaAusnahmeList) {
                    writer.Write((byte)entry.GetIdent());
                    writer.Write((ushort)header.QUAVIDEXEspaAusnahmeList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    offset += entry.GetLenght() * header.QUAVIDEXEspaAusnahmeList.Count;
                    break;
                }
            }
            else {
                // The default instance must be the table's own record type, so that the empty
                // entry carries that type's ident and length.
                MelreTia.QUAVIDEXEspaAusnahme emptyEntry = new MelreTia.QUAVIDEXEspaAusnahme();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXEspaAusnahmeList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(10988));
            }
            if ((uint)header.QUAVIDEXEspaPagerList.Count > (uint)IntConstants.Get(10992)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXEspaPagerList) {
                    writer.Write((byte)entry.GetIdent());
                    writer.Write((ushort)header.QUAVIDEXEspaPagerList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    offset += entry.GetLenght() * header.QUAVIDEXEspaPagerList.Count;
                    break;
                }
            }
            else {
                MelreTia.QUAVIDEXEspaPager emptyEntry = new MelreTia.QUAVIDEXEspaPager();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXEspaPagerList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(10996));
            }
            if ((uint)header.QUAVIDEXEspaPagerGrpList.Count > (uint)IntConstants.Get(11000)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXEspaPagerGrpList) {
                    writer.Write((byte)entry.GetIdent());
                    writer.Write((ushort)header.QUAVIDEXEspaPagerGrpList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    offset += entry.GetLenght() * header.QUAVIDEXEspaPagerGrpList.Count;
                    break;
                }
            }
            else {
                MelreTia.QUAVIDEXEspaPagerGrp emptyEntry = new MelreTia.QUAVIDEXEspaPagerGrp();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXEspaPagerGrpList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(11004));
            }
            if ((uint)header.QUAVIDEXPagerRelation_NList.Count > (uint)IntConstants.Get(11008)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXPagerRelation_NList) {
                    writer.Write((byte)entry.GetIdent());
                    writer.Write((ushort)header.QUAVIDEXPagerRelation_NList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    offset += entry.GetLenght() * header.QUAVIDEXPagerRelation_NList.Count;
                    break;
                }
            }
            else {
                MelreTia.QUAVIDEXPagerRelation_N emptyEntry = new MelreTia.QUAVIDEXPagerRelation_N();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXPagerRelation_NList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(11012));
            }
            if ((uint)header.QUAVIDEXPagerRelation_BList.Count > (uint)IntConstants.Get(11016)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXPagerRelation_BList) {
                    writer.Write((byte)entry.GetIdent());
                    writer.Write((ushort)header.QUAVIDEXPagerRelation_BList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    offset += entry.GetLenght() * header.QUAVIDEXPagerRelation_BList.Count;
                    break;
                }
            }
            else {
                MelreTia.QUAVIDEXPagerRelation_B emptyEntry = new MelreTia.QUAVIDEXPagerRelation_B();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXPagerRelation_BList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(11020));
            }
            if ((uint)header.QUAVIDEXTextTriggerList.Count > (uint)IntConstants.Get(11024)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXTextTriggerList) {
                    writer.Write((byte)entry.GetIdent());
                    writer.Write((ushort)header.QUAVIDEXTextTriggerList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    offset += entry.GetLenght() * header.QUAVIDEXTextTriggerList.Count;
                    break;
                }
            }
            else {
                MelreTia.QUAVIDEXTextTrigger emptyEntry = new MelreTia.QUAVIDEXTextTrigger();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXTextTriggerList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(11028));
            }
            if ((uint)header.QUAVIDEXTriggerRelation_QList.Count > (uint)IntConstants.Get(11032)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXTriggerRelation_QList) {
                    writer.Write((byte)entry.GetIdent());
                    writer.Write((ushort)header.QUAVIDEXTriggerRelation_QList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    offset += entry.GetLenght() * header.QUAVIDEXTriggerRelation_QList.Count;
                    break;
                }
            }
            else {
                MelreTia.QUAVIDEXTriggerRelation_Q emptyEntry = new MelreTia.QUAVIDEXTriggerRelation_Q();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXTriggerRelation_QList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(11036));
            }
            if ((uint)header.QUAVIDEXTriggerRelation_WList.Count > (uint)IntConstants.Get(11040)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXTriggerRelation_WList) {
                    writer.Write((byte)entry.GetIdent());
                    writer.Write((ushort)header.QUAVIDEXTriggerRelation_WList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    offset += entry.GetLenght() * header.QUAVIDEXTriggerRelation_WList.Count;
                    break;
                }
            }
            else {
                MelreTia.QUAVIDEXTriggerRelation_W emptyEntry = new MelreTia.QUAVIDEXTriggerRelation_W();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXTriggerRelation_WList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(11044));
            }
            if ((uint)header.QUAVIDEXSettingsRelation_bList.Count > (uint)IntConstants.Get(11048)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXSettingsRelation_bList) {
                    writer.Write((byte)entry.GetIdent());
                    writer.Write((ushort)header.QUAVIDEXSettingsRelation_bList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    offset += entry.GetLenght() * header.QUAVIDEXSettingsRelation_bList.Count;
                    break;
                }
            }
            else {
                MelreTia.QUAVIDEXSettingsRelation_b emptyEntry = new MelreTia.QUAVIDEXSettingsRelation_b();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXSettingsRelation_bList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(11052));
            }
            if ((uint)header.QUAVIDEXSettingsRelation_dList.Count > (uint)IntConstants.Get(11056)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXSettingsRelation_dList) {
                    writer.Write((byte)entry.GetIdent());
                    writer.Write((ushort)header.QUAVIDEXSettingsRelation_dList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    offset += entry.GetLenght() * header.QUAVIDEXSettingsRelation_dList.Count;
                    break;
                }
            }
            else {
                MelreTia.QUAVIDEXSettingsRelation_d emptyEntry = new MelreTia.QUAVIDEXSettingsRelation_d();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXSettingsRelation_dList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(11060));
            }
            if ((uint)header.QUAVIDEXPagerGrpZuPagerList.Count > (uint)IntConstants.Get(11064)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXPagerGrpZuPagerList) {
                    writer.Write((byte)entry.GetIdent());
                    writer.Write((ushort)header.QUAVIDEXPagerGrpZuPagerList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    offset += entry.GetLenght() * header.QUAVIDEXPagerGrpZuPagerList.Count;
                    break;
                }
            }
            else {
                MelreTia.QUAVIDEXPagerGrpZuPager emptyEntry = new MelreTia.QUAVIDEXPagerGrpZuPager();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXPagerGrpZuPagerList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(11068));
            }
            if ((uint)header.QUAVIDEXOutputSettings_NewList.Count > (uint)IntConstants.Get(11072)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXOutputSettings_NewList) {
                    writer.Write((byte)entry.GetIdent());
                    writer.Write((ushort)header.QUAVIDEXOutputSettings_NewList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    offset += entry.GetLenght() * header.QUAVIDEXOutputSettings_NewList.Count;
                    break;
                }
            }
            else {
                MelreTia.QUAVIDEXOutputSettings_New emptyEntry = new MelreTia.QUAVIDEXOutputSettings_New();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXOutputSettings_NewList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(11076));
            }
            if ((uint)header.QUAVIDEXValueContainerList.Count > (uint)IntConstants.Get(11080)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXValueContainerList) {
                    writer.Write((byte)entry.GetIdent());
                    writer.Write((ushort)header.QUAVIDEXValueContainerList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    offset += entry.GetLenght() * header.QUAVIDEXValueContainerList.Count;
                    break;
                }
            }
            else {
                MelreTia.QUAVIDEXValueContainer emptyEntry = new MelreTia.QUAVIDEXValueContainer();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXValueContainerList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(11084));
            }
            if ((uint)header.QUAVIDEXEspaKonfigList.Count > (uint)IntConstants.Get(11088)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXEspaKonfigList) {
                    writer.Write((byte)entry.GetIdent());
                    writer.Write((ushort)header.QUAVIDEXEspaKonfigList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    offset += entry.GetLenght() * header.QUAVIDEXEspaKonfigList.Count;
                    break;
                }
            }
            else {
                MelreTia.QUAVIDEXEspaKonfig emptyEntry = new MelreTia.QUAVIDEXEspaKonfig();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXEspaKonfigList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(11092));
            }
            if ((uint)header.QUAVIDEXAllgemeinList.Count > (uint)IntConstants.Get(11096)) {
                foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXAllgemeinList) {
                    writer.Write((byte)entry.GetIdent());
                    writer.Write((ushort)header.QUAVIDEXAllgemeinList.Count);
                    writer.Write((ushort)entry.GetLenght());
                    writer.Write(offset);
                    offset += entry.GetLenght() * header.QUAVIDEXAllgemeinList.Count;
                    break;
                }
            }
            else {
                MelreTia.QUAVIDEXAllgemein emptyEntry = new MelreTia.QUAVIDEXAllgemein();
                writer.Write((byte)emptyEntry.GetIdent());
                writer.Write((ushort)header.QUAVIDEXAllgemeinList.Count);
                writer.Write((ushort)emptyEntry.GetLenght());
                writer.Write(IntConstants.Get(11100));
            }
            // Clipboard groups get one directory entry each, and none at all when the list is
            // empty, unlike the tables. First() throws InvalidOperationException on an empty inner
            // collection, so every group needs at least one value. All values in a group are taken
            // to share the first value's ident and length.
            if ((uint)header.DefaultClassList.Count > (uint)IntConstants.Get(11104)) {
                foreach (ObservableCollection<MelreTia.DefaultClass> values in header.DefaultClassList) {
                    writer.Write((byte)values.First().GetIdent());
                    writer.Write((ushort)values.Count);
                    writer.Write((ushort)values.First().GetLenght());
                    writer.Write(offset);
                    // There is no break here, so every group gets an entry and its own offset. For
                    // example, a group of 5 values of length 8 moves the next group's offset by
                    // 40.
                    offset += values.First().GetLenght() * values.Count;
                }
            }
            // Moves the stream to a set position and reads bytes back one at a time while the
            // counter is below the stream length, adding each byte to the sum. The checksum byte
            // is then written at wherever the stream position has ended up.
            writer.BaseStream.Position = IntConstants.Get(11108);
            int checksum = IntConstants.Get(11112);
            for (int bytePosition = IntConstants.Get(11116); bytePosition < writer.BaseStream.Length; bytePosition += IntConstants.Get(11120)) {
                checksum += writer.BaseStream.ReadByte();
            }
            // Subtraction binds tighter than &, so the sum is taken from the constant first and
            // the result is masked before the byte cast.
            writer.Write((byte)(IntConstants.Get(11124) - checksum & IntConstants.Get(11128)));
            // Taken after the checksum byte and before any record is written, so
            // GetSerializedLength never includes record data.
            _serializedLength = Convert.ToInt32(writer.BaseStream.Length);
            // Indices restart for every table, so an index is only unique within its own
            // collection. SetFieldNum runs before Export so the record is written with the index
            // it was just given.
            int recordIndex = IntConstants.Get(11132);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXEspaRegelList) {
                // Cast to ushort, so in a table with more than 65535 records the indices wrap back
                // to 0.
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                // GetCheckSum gets the writer right after Export, while the stream position is at
                // the end of that record.
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11136);
            }
            // The index is reset before each table. The record blocks follow the directory's table
            // order, so each block starts at the offset its directory entry gave.
            recordIndex = IntConstants.Get(11140);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXEspaAusnahmeList) {
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11144);
            }
            recordIndex = IntConstants.Get(11148);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXEspaPagerList) {
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11152);
            }
            recordIndex = IntConstants.Get(11156);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXEspaPagerGrpList) {
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11160);
            }
            recordIndex = IntConstants.Get(11164);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXPagerRelation_NList) {
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11168);
            }
            recordIndex = IntConstants.Get(11172);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXPagerRelation_BList) {
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11176);
            }
            recordIndex = IntConstants.Get(11180);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXTextTriggerList) {
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11184);
            }
            recordIndex = IntConstants.Get(11188);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXTriggerRelation_QList) {
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11192);
            }
            recordIndex = IntConstants.Get(11196);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXTriggerRelation_WList) {
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11200);
            }
            recordIndex = IntConstants.Get(11204);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXSettingsRelation_bList) {
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11208);
            }
            recordIndex = IntConstants.Get(11212);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXSettingsRelation_dList) {
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11216);
            }
            recordIndex = IntConstants.Get(11220);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXPagerGrpZuPagerList) {
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11224);
            }
            recordIndex = IntConstants.Get(11228);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXOutputSettings_NewList) {
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11232);
            }
            recordIndex = IntConstants.Get(11236);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXValueContainerList) {
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11240);
            }
            recordIndex = IntConstants.Get(11244);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXEspaKonfigList) {
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11248);
            }
            recordIndex = IntConstants.Get(11252);
            foreach (SYLELIA.System4000.Collective entry in header.QUAVIDEXAllgemeinList) {
                entry.SetFieldNum((ushort)recordIndex);
                entry.Export(writer);
                entry.GetCheckSum(writer, converter);
                recordIndex += IntConstants.Get(11256);
            }
            // Clipboard values are written without SetFieldNum or GetCheckSum, unlike the table records
            // above. Their order must match the clipboard directory entries.
            foreach (ObservableCollection<MelreTia.DefaultClass> values in header.DefaultClassList) {
                foreach (MelreTia.DefaultClass value in values) {
                    // Values are exported group by group in list order. Each group must hold as
                    // many values as its directory count, each as long as the group's first value,
                    // so that the next group starts where its offset says.
                    value.Export(writer);
                }
            }
            // Moves the stream to a set position and copies the stream's full length into a new
            // array of the same size, which becomes the returned image.
            writer.BaseStream.Position = IntConstants.Get(11264);
            byte[] result = new byte[writer.BaseStream.Length];
            writer.BaseStream.Read(result, IntConstants.Get(11268), Convert.ToInt32(writer.BaseStream.Length));
            return result;
        }
        /// <summary>
        /// Replaces the target's collections with independent copies, so later edits on one
        /// configuration do not reach the other. DefaultClassList is not copied, so the target
        /// keeps its own.
        /// </summary>
        public static void CopyCollections(MelreTia.FixHeaderClass source, MelreTia.FixHeaderClass target) {
            // Each assignment replaces the target's collection object. Code still holding one of
            // the target's previous collections keeps the old instance and sees none of the copied
            // records.
            target.QUAVIDEXEspaRegelList = DeepCopy(source.QUAVIDEXEspaRegelList);
            target.QUAVIDEXEspaAusnahmeList = DeepCopy(source.QUAVIDEXEspaAusnahmeList);
            target.QUAVIDEXEspaPagerList = DeepCopy(source.QUAVIDEXEspaPagerList);
            target.QUAVIDEXEspaPagerGrpList = DeepCopy(source.QUAVIDEXEspaPagerGrpList);
            target.QUAVIDEXPagerRelation_NList = DeepCopy(source.QUAVIDEXPagerRelation_NList);
            target.QUAVIDEXPagerRelation_BList = DeepCopy(source.QUAVIDEXPagerRelation_BList);
            target.QUAVIDEXTextTriggerList = DeepCopy(source.QUAVIDEXTextTriggerList);
            target.QUAVIDEXTriggerRelation_QList = DeepCopy(source.QUAVIDEXTriggerRelation_QList);
            target.QUAVIDEXTriggerRelation_WList = DeepCopy(source.QUAVIDEXTriggerRelation_WList);
            target.QUAVIDEXSettingsRelation_bList = DeepCopy(source.QUAVIDEXSettingsRelation_bList);
            target.QUAVIDEXSettingsRelation_dList = DeepCopy(source.QUAVIDEXSettingsRelation_dList);
            target.QUAVIDEXPagerGrpZuPagerList = DeepCopy(source.QUAVIDEXPagerGrpZuPagerList);
            target.QUAVIDEXOutputSettings_NewList = DeepCopy(source.QUAVIDEXOutputSettings_NewList);
            target.QUAVIDEXValueContainerList = DeepCopy(source.QUAVIDEXValueContainerList);
            target.QUAVIDEXEspaKonfigList = DeepCopy(source.QUAVIDEXEspaKonfigList);
            target.QUAVIDEXAllgemeinList = DeepCopy(source.QUAVIDEXAllgemeinList);
        }
        /// <summary>
        /// Round-trips the collection through BinaryFormatter in a memory stream, which copies the
        /// whole object graph reachable from it. T and everything its records reference must be
        /// marked serializable, or Serialize throws a SerializationException.
        /// </summary>
        public static ObservableCollection<T> DeepCopy<T>(ObservableCollection<T> collection) {
            using (MemoryStream stream = new MemoryStream()) {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, collection);
                // The stream position is set back before Deserialize, because Serialize leaves it
                // at the end of the written data.
                stream.Position = IntConstants.Get(11272);
                return ((ObservableCollection<T>)(formatter.Deserialize(stream)));
            }
        }
        /// <summary>
        /// Returns the length stored by the latest SerializeToBytes call on the shared instance.
        /// That is the size of the part before the records, not the full array it returned.
        /// </summary>
        public int GetSerializedLength() {
            return _serializedLength;
        }
    }
}
