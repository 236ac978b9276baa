/*
 * Holds a header that is named by a KDF string and followed by tables of entries, plus a shared
 * list of display names for the char codes 0 to 3. FixHeaderClass keeps three typed entry tables
 * whose Add events all run one handler, and a list of further kept tables. GetTables puts all of
 * these tables in order, and CalculateDataLen walks that order to rebuild the data-field list, the
 * field count and the header length. UpdateAllFieldNums separately renumbers entries at fixed
 * strides in the three typed tables. The KDF name lives in a fixed char array that both the KDF
 * property and the length arithmetic use.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Collections;
using System.IO;
using SYLELIA;
using Collective = SYLELIA.System4000.Collective;
using DataFieldClass = SYLELIA.System4000.DataFieldClass;

namespace CALROVAN
{
    /// <summary>
    /// Header values shown in a property grid under the "Header" category, together with the tables
    /// whose layout CalculateDataLen derives.
    /// </summary>
    [Serializable]
    
    public class FixHeaderClass
    {
        /// <summary>
        /// Starts as 11 '\0' chars, decoded from 11 zero bytes. CalculateDataLen counts the full
        /// array length into the header size, not the length of the visible name.
        /// </summary>
        public char[] _kdf = Encoding.ASCII.GetChars(new byte[11]);

        public FixHeaderClass()
        {
            QUAVIDEXTlsList = new ObservableCollection<QUAVIDEXTls>();
            // The handlers are attached only to the collections created here. A collection
            // assigned later through a setter has no handler attached.
            QUAVIDEXTlsList.CollectionChanged += QUAVIDEXTlsList_CollectionChanged;
            QUAVIDEXBinaryList = new ObservableCollection<QUAVIDEXBinary>();
            QUAVIDEXBinaryList.CollectionChanged += QUAVIDEXBinaryList_CollectionChanged;
            QUAVIDEXStringList = new ObservableCollection<QUAVIDEXString>();
            QUAVIDEXStringList.CollectionChanged += QUAVIDEXStringList_CollectionChanged;
            DefaultClassList = new ObservableCollection<ObservableCollection<DefaultClass>>();
            // Stays empty until CalculateDataLen fills it.
            _DataFieldClassList = new ObservableCollection<DataFieldClass>();
        }

        public ObservableCollection<QUAVIDEXTls> QUAVIDEXTlsList { get; set; }
        public ObservableCollection<QUAVIDEXBinary> QUAVIDEXBinaryList { get; set; }
        public ObservableCollection<QUAVIDEXString> QUAVIDEXStringList { get; set; }
        public ObservableCollection<ObservableCollection<DefaultClass>> DefaultClassList { get; set; }
        private ObservableCollection<DataFieldClass> _DataFieldClassList { get; set; }

        private void QUAVIDEXTlsList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            LocateAndUpdateDataFieldClassList(sender, e);
        }

        private void QUAVIDEXBinaryList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            LocateAndUpdateDataFieldClassList(sender, e);
        }

        private void QUAVIDEXStringList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            LocateAndUpdateDataFieldClassList(sender, e);
        }

        private void LocateAndUpdateDataFieldClassList(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Other actions such as Remove, Replace, Move and Reset change nothing. The whole list
            // in sender is rescanned, not just e.NewItems.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add) // wennn ein array-member hinzugefügt wird, neu aufrufen
            {
                // Each element is cast to Collective, so a list holding any other type throws
                // during enumeration. Entries with no bytes fall into neither group.
                List<Collective> Kollektive1 = (from kollektiveX in (from Collective kollektive in (IList)sender
                                                    select kollektive).ToList()
                                                                     where kollektiveX.Bytes.Count() > 1
                                                                     select kollektiveX).ToList();
                List<Collective> Kollektive2 = (from kollektiveX in (from Collective kollektive in (IList)sender
                                                    select kollektive).ToList()
                                                                                where kollektiveX.Bytes.Count() == 1
                                                                                select kollektiveX).ToList();

                // Bytes is extended only when more than four entries hold more than one kept byte.
                // The byte added is the kept-byte count of the first such entry.
                if (Kollektive1.Count() > 4)
                {
                    // Example: six entries hold 3, 3, 2, 2, 2 and 2 bytes, and two entries hold 1
                    // byte. The count of 6 exceeds 4, so each single-byte entry gets the byte 3
                    // appended. Those entries then hold 2 bytes and join Kollektive1 on the next
                    // Add.
                    int anzahl = Kollektive1.First().Bytes.Count();
                    foreach (Collective item in Kollektive2)
                    {
                        item.Bytes.Add((byte)anzahl);
                    }
                }
            }
        }

        public void UpdateAllFieldNums()
        {
            // Only every third entry from index 4 onward is renumbered, to its index plus 4: index
            // 4 gets "8", index 7 gets "11". The entries in between, and any list with 4 or fewer
            // entries, keep their FieldNum.
            for (int i = 4 /*1 + 3 toten Tage*/; i < QUAVIDEXTlsList.Count; i += 3 /*pro QUAVIDEXTls wird drei Tage gebraucht*/)
            {
                QUAVIDEXTls Das = QUAVIDEXTlsList[i];
                int NextIndex = i + 4;
                Das.FieldNum = NextIndex.ToString();
            }

            // Every fourth binary entry from index 5 gets its index plus 3: index 5 gets "8",
            // index 9 gets "12".
            for (int i = 5; i < QUAVIDEXBinaryList.Count; i += 4)
            {
                QUAVIDEXBinary Das = QUAVIDEXBinaryList[i];
                int NextIndex = i + 3;
                Das.FieldNum = NextIndex.ToString();
            }

            // Every fifth string entry from index 6 gets its index plus 4: index 6 gets "10",
            // index 11 gets "15".
            for (int i = 6; i < QUAVIDEXStringList.Count; i += 5)
            {
                QUAVIDEXString Das = QUAVIDEXStringList[i];
                int NextIndex = i + 4;
                Das.FieldNum = NextIndex.ToString();
            }
        }

        /// <summary>
        /// The tables in the order they stand in the KDF: TLS, binary, string, then the kept
        /// unknown tables.
        /// </summary>
        public List<IList> GetTables()
        {
            List<IList> tables = new List<IList> { QUAVIDEXTlsList, QUAVIDEXBinaryList, QUAVIDEXStringList };
            // Each inner collection of DefaultClassList becomes its own table, placed after the
            // three typed ones.
            tables.AddRange(DefaultClassList);
            return tables;
        }

        /// <summary>
        /// Header length, field count and one data field (Ident, FieldNum = record count, Len =
        /// record length, Adr) per filled table, the tables laid one after the other behind the
        /// header: 13 fixed header bytes, the KDF name, 12 bytes per data field.
        /// </summary>
        public void CalculateDataLen()
        {
            // Empty tables get no data field and take no header space.
            List<IList> tables = GetTables().Where(t => t.Count > 0).ToList();
            // Example: with the 11-char _kdf and three filled tables, 13 + 11 + 36 = 60, so the
            // first table starts at 60.
            uint adr = (uint)(13 + _kdf.Length + 12 * tables.Count);
            // Cleared first, so calling this again replaces the data fields instead of appending
            // to them.
            _DataFieldClassList.Clear();
            foreach (IList table in tables)
            {
                Collective first = (Collective)table[0];
                // Len comes from the first entry alone, while Adr advances below by the length of
                // every entry. Two entries of length 10 at Adr 60 put the next table at 80.
                _DataFieldClassList.Add(new DataFieldClass
                {
                    Ident = first.GetIdent(),
                    FieldNum = (ushort)table.Count,
                    Len = (uint)first.GetLenght(),
                    Adr = adr
                });
                foreach (Collective item in table)
                {
                    adr += (uint)item.GetLenght();
                }
            }
            // The casts truncate: more than 255 tables wrap FieldNum, and a table with more than
            // 65535 entries wraps its data field's FieldNum.
            FieldNum = (byte)tables.Count;
            // Equals the starting address computed above, so the first table begins directly
            // behind the header.
            HeaderLenght = (short)(13 + _kdf.Length + 12 * tables.Count);
        }

        [Category("Header")]
        [System.ComponentModel.ReadOnly(true)]
        public Int16 HeaderLenght { get; set; } /* 2 Byte */ // W = 0501

        [Category("Header")]
        [System.ComponentModel.ReadOnly(false)]
        public string KDF
        {
            get
            {
                string erg = "";
                foreach (char item in _kdf)
                {
                    // Chars below 32 are dropped, so the '\0' fill left by the setter disappears:
                    // "ABC" followed by eight '\0' chars reads back as "ABC".
                    if (item > 31)// Umlaute bleiben unangetastet bzw. Chars kleiner als 32 kommen nicht in den String
                        erg += item;
                }
                return erg;
            }
            set
            {
                // Allowing at most 10 chars keeps at least the last slot of the 11-char array
                // '\0'. A null value throws at value.Length.
                if (value.Length > 10) throw new Exception("Kein CALROVAN Struktur!");
                // Without clearing, a shorter new name would keep the tail of the old one.
                Array.Clear(_kdf, 0, _kdf.Length); // _kdf löschen weil es ein neuer Wert mitgeliefert wird
                for (int i = 0; i < value.Length; i++)
                {
                    // Copies the value one char at a time into the matching slot of _kdf.
                    string test1 = value.Substring(i, 1);
                    char test = Convert.ToChar(test1);
                    _kdf[i] = test;
                }
            }
        }

        [Category("Header")]
        [System.ComponentModel.ReadOnly(true)]
        public byte VersionX { get; set; } /* 1 Byte */ // W = 0601

        [Category("Header")]
        [System.ComponentModel.ReadOnly(true)]
        public byte VersionY { get; set; } /* 1 Byte */ // W = 0601

        [Category("Header")]
        [System.ComponentModel.ReadOnly(true)]
        public byte VersionZ { get; set; } /* 1 Byte */ // W = 0601

        [Category("Header")]
        [System.ComponentModel.ReadOnly(true)]
        public byte VersionR { get; set; } /* 1 Byte */ // W = 0601

        [Category("Header")]
        [System.ComponentModel.ReadOnly(true)]
        public byte FieldNum { get; set; } /* 1 Byte */ // W = 0701

        [Category("Header")]
        [System.ComponentModel.ReadOnly(false)]
        public byte Reserve_1 { get; set; } /* 1 Byte */ // W = 0801

        [Category("Header")]
        [System.ComponentModel.ReadOnly(false)]
        public byte Reserve_2 { get; set; } /* 1 Byte */ // W = 0901

        [Category("Header")]
        [DisplayName("Datenfelder (Verweise)")]
        [System.ComponentModel.ReadOnly(false)]
        public ObservableCollection<DataFieldClass> DataFieldClassList
        {
            // Read-only access to the list that CalculateDataLen rebuilds. Its contents are
            // current only after that call.
            get
            {
                return _DataFieldClassList;
            }
        }

        [Category("Header")]
        [System.ComponentModel.ReadOnly(false)]
        public byte Reserve_3 { get; set; } /* 1 Byte */ // W = 1001

        [Category("Header")]
        [System.ComponentModel.ReadOnly(false)]
        public byte Reserve_4 { get; set; } /* 1 Byte */ // W = 1101

        [Category("Header")]
        [System.ComponentModel.ReadOnly(false)]
        public byte Reserve_5 { get; set; } /* 1 Byte */ // W = 1201

        [Category("Header")]
        [System.ComponentModel.ReadOnly(true)]
        public byte HeaderCheckSum { get; set; } /* 1 Byte */ // W = 1301
    }

    /// <summary>
    /// Single shared list mapping the char codes 0 to 3 to their display names, reached only
    /// through getInstance.
    /// </summary>
    public class NameOfAllStructuresClass
    {
        public List<KeyValuePair<char, string>> structuresList;

        private static NameOfAllStructuresClass StructuresCLView;

        /// <summary>
        /// Private by default, so getInstance is the only way to create an instance.
        /// </summary>
        NameOfAllStructuresClass()
        {
            structuresList = new List<KeyValuePair<char, string>>();
            structuresList.Add(new KeyValuePair<char, string>((char)0, "Primitive Datenstrukturen"));
            structuresList.Add(new KeyValuePair<char, string>((char)1, "Enumeriertype Datenstruktur"));
            structuresList.Add(new KeyValuePair<char, string>((char)2, "Aufgebaute Datenstruktur"));
            structuresList.Add(new KeyValuePair<char, string>((char)3, "Flex Datenstruktur"));
        }

        public static NameOfAllStructuresClass getInstance()
        {
            // The instance is created on the first call, and every later call returns that same
            // instance.
            if (StructuresCLView == null)
                StructuresCLView = new NameOfAllStructuresClass();
            return StructuresCLView;
        }
    }
}
