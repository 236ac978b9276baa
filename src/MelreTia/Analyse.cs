using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SYLELIA;

namespace MelreTia
{
    /// <summary>
    /// Reads the ESPA/pager configuration image the device sends (as Singletons.ExportWriter3
    /// writes it) into a FixHeaderClass, and keeps the headers read.
    /// </summary>
    public class Analyse
    {
        private static Analyse _instance;

        public List<FixHeaderClass> HeaderList;

        private Analyse()
        {
            HeaderList = new List<FixHeaderClass>();
        }

        public static Analyse Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new Analyse();
                return _instance;
            }
        }

        /// <summary>
        /// The tables in the order of the header's data fields; further data fields hold tables
        /// the program does not know (DefaultClassList).
        /// </summary>
        private static List<IList> GetTables(FixHeaderClass header)
        {
            return new List<IList>
            {
                header.QUAVIDEXEspaRegelList, header.QUAVIDEXEspaAusnahmeList, header.QUAVIDEXEspaPagerList,
                header.QUAVIDEXEspaPagerGrpList, header.QUAVIDEXPagerRelation_NList, header.QUAVIDEXPagerRelation_BList,
                header.QUAVIDEXTextTriggerList, header.QUAVIDEXTriggerRelation_QList, header.QUAVIDEXTriggerRelation_WList,
                header.QUAVIDEXSettingsRelation_bList, header.QUAVIDEXSettingsRelation_dList, header.QUAVIDEXPagerGrpZuPagerList,
                header.QUAVIDEXOutputSettings_NewList, header.QUAVIDEXValueContainerList, header.QUAVIDEXEspaKonfigList,
                header.QUAVIDEXAllgemeinList
            };
        }

        /// <summary>
        /// The header (length, 32 name bytes, versions, field count, mode, one data field of 9
        /// bytes per table: ident, record count, record length, address; checksum), then the
        /// records of every table from its address on.
        /// </summary>
        public void ReadFixHeader(EndianBinaryReader reader, FixHeaderClass header)
        {
            header.DataFieldClassList.Clear();
            header.HeaderLenght = (short)reader.ReadUInt16();
            for (int i = 0; i < header.KdfBytes.Length; i++)
            {
                header.KdfBytes[i] = (char)reader.ReadByte();
            }
            header.VersionX = reader.ReadByte();
            header.VersionY = reader.ReadByte();
            header.FieldNum = reader.ReadByte();
            header.Reserve_1 = reader.ReadByte();
            for (int i = 0; i < header.FieldNum; i++)
            {
                DataFieldClass field = new DataFieldClass();
                field.Ident = (char)reader.ReadByte();
                field.FieldNum = reader.ReadUInt16();
                field.Len = reader.ReadUInt16();
                field.Adr = reader.ReadUInt32();
                header.DataFieldClassList.Add(field);
            }
            header.HeaderCheckSum = reader.ReadByte();

            List<IList> tables = GetTables(header);
            for (int i = 0; i < header.DataFieldClassList.Count; i++)
            {
                DataFieldClass field = header.DataFieldClassList[i];
                // An empty table has no records; its address is no position in the image.
                if (field.FieldNum == 0)
                    continue;
                reader.BaseStream.Position = field.Adr;
                if (i < tables.Count)
                {
                    Type recordType = tables[i].GetType().GetGenericArguments()[0];
                    for (int n = 0; n < field.FieldNum; n++)
                    {
                        QuavidexDataBaseClass record = (QuavidexDataBaseClass)Activator.CreateInstance(recordType);
                        uint lenght = field.Len;
                        record.Import(reader, ref lenght);
                        record.Parent = header;
                        tables[i].Add(record);
                    }
                }
                else
                {
                    ObservableCollection<DefaultClass> values = new ObservableCollection<DefaultClass>();
                    for (int n = 0; n < field.FieldNum; n++)
                    {
                        DefaultClass value = new DefaultClass();
                        value.Ident = field.Ident;
                        value.FieldNum = (UInt16)(n + 1);
                        byte[] bytes = new byte[field.Len];
                        for (int b = 0; b < bytes.Length; b++)
                        {
                            bytes[b] = reader.ReadByte();
                        }
                        value.unidentified = bytes;
                        values.Add(value);
                    }
                    header.DefaultClassList.Add(values);
                }
            }
        }
    }
}
