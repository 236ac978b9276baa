/*
 * Holds one fixed-layout KDF record: three 16-bit values, a run of string bytes, three reserve
 * bytes, optional extra bytes and a one-byte checksum. Import fills the fields from a reader
 * limited by a remaining length. Export writes them back in the same order without the checksum.
 * GetCheckSum and UpdateCheckSum sum the exported bytes to produce that checksum. Edits through
 * FieldNum recompute the stored checksum and raise PropertyChanged for bound editors, a static
 * table of per-member limits and offsets backs the check and lookup helpers, and DeepClone copies
 * a record through binary serialization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using SYLELIA;
using Collective = SYLELIA.System4000.Collective;
using CreateEvents = SYLELIA.System4000.CreateEvents;
using DataClasses_Help = SYLELIA.System4000.DataClasses_Help;

namespace CALROVAN
{
    [Serializable]
    public partial class QUAVIDEXString : Collective, KDFExport, KDFImport, INotifyPropertyChanged
    {
        /// <summary>
        /// Keys into the static members table, one per record field, in the order the fields sit in
        /// the file.
        /// </summary>
        public enum MemberKey
        {
            ident,
            fieldNum, 
            flags, 
            strings,
            reserveByte_1,
            reserveByte_2,
            reserveByte_3,
            checkSum
        }

        /// <summary>
        /// Static, so every instance sends its warnings, such as Import's unknown-bytes notice, to
        /// the same subscribers.
        /// </summary>
        public static event CreateEvents.UpdateInfoBoxEventHandler UpdateInfoBoxEvent;
        
        /// <summary>
        /// The null-conditional call means nothing happens when no one has subscribed.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Where the record stands in the KDF: its table's address from the header, then the
        /// records before it.
        /// </summary>
        private uint GetAdress(QUAVIDEXString _record)
        {
            uint adress = 0;
            // Without a header the address stays 0. A header with no field for this ident also
            // starts from 0, but the lengths of earlier records are still added.
            if (BasisFixHeaderClass != null)
            {
                SYLELIA.System4000.DataFieldClass field = BasisFixHeaderClass.DataFieldClassList.FirstOrDefault(d => d.Ident == _record.GetIdent());
                if (field != null)
                    adress = field.Adr;
                // TakeWhile stops at the record itself, and if the record is not in the list, the
                // lengths of all listed records are added. Example: a table at 0x100 and two
                // earlier records of 15 and 12 bytes give 0x100 + 27 = 0x11B.
                foreach (QUAVIDEXString item in BasisFixHeaderClass.QUAVIDEXStringList.TakeWhile(s => s != _record))
                    adress += (uint)item.GetLenght();
            }
            return adress;
        }

        public static void InvokeUpdateInfoBoxEvent(string _text, Color _linecolor, byte _newlinesaftertext, CreateEvents.InformationsTyp _linetyp)
        {
            UpdateInfoBoxEvent?.Invoke(_text, _linecolor, _newlinesaftertext, _linetyp);
        }
        /// <summary>
        /// Not serialized, so copies made by DeepClone start without the original's handlers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public int iInternNumberOfInstance;

        /// <summary>
        /// Size of a record with exactly two string bytes and no unknown bytes, which matches the
        /// offsets in the members table.
        /// </summary>
        public const int LENGHT = 12;
        
        private ushort _ident;
        private ushort _fieldNum;
        private ushort _flags;
        /// <summary>
        /// The number of bytes varies with the record length handed to Import.
        /// </summary>
        private List<byte> _strings;        // nullterm. Strings
        private byte _reserveByte_1;    // 0, reserviert
        private byte _reserveByte_2;    // 0, reserviert
        private byte _reserveByte_3;    // 0, reserviert
        private byte _checkSum; 
        /// <summary>
        /// Bytes found between the reserve bytes and the checksum. Export writes them back in that
        /// same place.
        /// </summary>
        public List<byte> unknownBytes;

        private object tag1;
        private object tag2;

        /// <summary>
        /// Static, so it is shared by all instances and replaced by each constructor. The static
        /// min and max getters need at least one instance to have been built.
        /// </summary>
        private static Dictionary<MemberKey, MemberMetaData> members;

        [Browsable(false)]
        public object Tag1
        {
            get { return tag1; }
            set
            {
                // Unlike FieldNum, this notifies on every assignment, even when the value is the
                // same.
                tag1 = value;
                OnPropertyChanged("Tag1");
            }
        }

        [Browsable(false)]
        public object Tag2
        {
            get { return tag2; }
            set
            {
                tag2 = value;
                OnPropertyChanged("Tag2");
            }
        }


        /// <summary>
        /// In this file it is read only by GetAdress, to place warnings at an address.
        /// </summary>
        [XmlIgnore]
        public FixHeaderClass BasisFixHeaderClass { get; set; }


        #region Browsable Properties
        [ReadOnly(true)]
        [Category("Struktur \"QUAVIDEXString\"")]
        [Description("Typ:                  unsigned 16-Bit\n" +
         "Beschreibung:  ")]
        [Browsable(true)]
        public ushort Ident 
        { 
            get { return _ident; } 
        }

        [Category("Struktur \"QUAVIDEXString\"")]
        [Description("Typ:                  unsigned 16-Bit\n" +
         "Stellenwert:       Basis16\n" +
         "Min-Max Wert:   0 , 65535\n" +
         "Beschreibung:  ")]
        [Browsable(true)]
        [ReadOnly(false)]
        public string FieldNum 
        { 
            // Shown and edited as text through the Basis16 and Value16 conversions.
            get { return _fieldNum.Basis16(); }
            set
            {
                // Only a changed value is stored, so the checksum is recomputed and listeners are
                // told only when the field really changes.
                if (value.Value16() != _fieldNum)
                {
                    _fieldNum = value.Value16();
                    UpdateCheckSum();
                    OnPropertyChanged("FieldNum");
                }
            }
        }

        [Category("Struktur \"QUAVIDEXString\"")]
        [Description("Typ:                  unsigned 16-Bit\n" +
         "Stellenwert:       Basis16\n" +
         "Min-Max Wert:   0 , 65535\n" +
         "Beschreibung:  ")]
        [Browsable(true)]
        [ReadOnly(false)]
        public string Flags
        { 
            // There is no setter, so flags change only through Import.
            get { return _flags.Basis16(); } 
        }

        [Category("Struktur \"QUAVIDEXString\"")]
        [Description("Typ:                  unsigned 8-Bit[2]\n" +
         "Stellenwert:       Basis16\n" +
         "Min-Max Wert:   0 , 255\n" +
         "Beschreibung:  nullterm. Strings")]
        [Browsable(true)]
        [ReadOnly(false)]
        public byte[] Strings 
        { 
            // Returns a copy, so changing the array does not change the record. The setter
            // replaces the whole list.
            get { return _strings.ToArray(); } 
            set
            {
                _strings = value.ToList();
                OnPropertyChanged("Strings");
            }
        }

        [Category("Struktur \"QUAVIDEXString\"")]
        [Description("Typ:                  unsigned 8-Bit\n" +
         "Stellenwert:       Basis16\n" +
         "Min-Max Wert:   0 , 0\n" +
         "Beschreibung:  ")]
        [Browsable(true)]
        [ReadOnly(false)]
        public string ReserveByte_1 
        { 
            get { return _reserveByte_1.Basis16(); } 
        }

        [Category("Struktur \"QUAVIDEXString\"")]
        [Description("Typ:                  unsigned 8-Bit\n" +
         "Stellenwert:       Basis16\n" +
         "Min-Max Wert:   0 , 0\n" +
         "Beschreibung:  ")]
        [Browsable(true)]
        [ReadOnly(false)]
        public string ReserveByte_2 
        { 
            get { return _reserveByte_2.Basis16(); } 
        }

        [Category("Struktur \"QUAVIDEXString\"")]
        [Description("Typ:                  unsigned 8-Bit\n" +
         "Stellenwert:       Basis16\n" +
         "Min-Max Wert:   0 , 0\n" +
         "Beschreibung:  ")]
        [Browsable(true)]
        [ReadOnly(false)]
        public string ReserveByte_3 
        { 
            get { return _reserveByte_3.Basis16(); } 
        }

        [Category("Struktur \"QUAVIDEXString\"")]
        [Description("Typ:                  unsigned 8-Bit\n" +
         "Stellenwert:       Basis16\n" +
         "Beschreibung:   ")]
        [ReadOnly(true)]
        [Browsable(true)]
        public string CheckSum 
        { 
            get { return _checkSum.Basis16(); }
            set
            {
                if (value.Value16() != _checkSum)
                {
                    _checkSum = (byte)value.Value16();
                    UpdateCheckSum();
                    OnPropertyChanged("CheckSum");
                }
            }
        }
        #endregion

        #region Methoden
        public QUAVIDEXString()
        {
            // Default ident. Import overwrites it with the value read.
            _ident = 0x49a;
            _strings = new List<byte> { };
            unknownBytes = new List<byte> { };
            // Offsets are relative to the record start and assume two string bytes, which puts the
            // reserve bytes at 0x8 to 0xa and the checksum at 0xb.
            members = new Dictionary<MemberKey, MemberMetaData>
            {

                // unsigned 16-Bit
                { MemberKey.ident, new MemberMetaData
                    {
                        Min = 0x0, Max = 0xffff,
                        Visible = true,
                        Adress = "0x0",
                        DenominationalNumberSystem = "Hex"
                    } },
                // unsigned 16-Bit
                { MemberKey.fieldNum, new MemberMetaData
                    {
                        Min = 0x0, Max = 0xffff,
                        Visible = true,
                        Adress = "0x2",
                        DenominationalNumberSystem = "Hex"
                    } },
                // unsigned 16-Bit
                { MemberKey.flags, new MemberMetaData
                    {
                        Min = 0x0, Max = 0xffff,
                        Visible = true,
                        Adress = "0x4",
                        DenominationalNumberSystem = "Hex"
                    } },
                // unsigned 8-Bit[2]
                { MemberKey.strings, new MemberMetaData
                    {
                        Min = 0x0, Max = 0xff,
                        Visible = true,
                        Adress = "0x6",
                        DenominationalNumberSystem = "Hex"
                    } },
                // unsigned 8-Bit
                { MemberKey.reserveByte_1, new MemberMetaData
                    {
                        Min = 0x0, Max = 0x0,
                        Visible = true,
                        Adress = "0x8",
                        DenominationalNumberSystem = "Hex"
                    } },
                // unsigned 8-Bit
                { MemberKey.reserveByte_2, new MemberMetaData
                    {
                        Min = 0x0, Max = 0x0,
                        Visible = true,
                        Adress = "0x9",
                        DenominationalNumberSystem = "Hex"
                    } },
                // unsigned 8-Bit
                { MemberKey.reserveByte_3, new MemberMetaData
                    {
                        Min = 0x0, Max = 0x0,
                        Visible = true,
                        Adress = "0xa",
                        DenominationalNumberSystem = "Hex"
                    } },
                // unsigned 8-Bit
                { MemberKey.checkSum, new MemberMetaData
                    {
                        Min = 0x0, Max = 0x0,
                        Visible = true,
                        Adress = "0xb",
                        DenominationalNumberSystem = "Hex"
                    } },
            };
        }

        /// <summary>
        /// Writes the fields in file order but leaves out the checksum. A complete record is Export
        /// followed by GetCheckSum on the same writer, and both checksum methods call Export to get
        /// the bytes they sum.
        /// </summary>
        public void Export(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue<ushort>(binaryWriter,  _ident);
			DataClasses_Help.WriteValue<ushort>(binaryWriter, _fieldNum);
			DataClasses_Help.WriteValue<ushort>(binaryWriter, _flags);
            binaryWriter.Write(_strings.Select<byte, byte>(c => (byte)(c & 0xff)).ToArray());
			DataClasses_Help.WriteValue<byte>(binaryWriter, _reserveByte_1);
			DataClasses_Help.WriteValue<byte>(binaryWriter, _reserveByte_2);
			DataClasses_Help.WriteValue<byte>(binaryWriter, _reserveByte_3);

            // Extra bytes go after the reserve bytes, the place Import takes them from, so an
            // imported record writes back at its full length.
            if (unknownBytes.Count > 0) binaryWriter.Write(unknownBytes.Select<byte, byte>(c => (byte)(c & 0xff)).ToArray());
        }

        /// <summary>
        /// The result is LENGHT + string bytes - 2 + unknown bytes, LENGHT holding two string
        /// bytes. Example: 5 string bytes and no unknown bytes give 12 + 5 - 2 = 15.
        /// </summary>
        public int GetLenght()
        {
            List<int> listOfLenghts = new List<int>();
            listOfLenghts.Add(_strings.Count());
            int bisher = LENGHT + listOfLenghts.Sum() - 2;
            return bisher + unknownBytes.Count;
        }

        public ushort GetIdent()
        {
            return _ident;
        }

        public ushort GetFieldNum()
        {
            return _fieldNum;
        }
        /// <summary>
        /// Changes the field without recomputing the checksum or raising PropertyChanged, unlike
        /// the FieldNum setter.
        /// </summary>
        public void SetFieldNum(ushort fieldNum)
        {
            _fieldNum = fieldNum;
        }

        public void SetInternNumberOfInstance(int i)
        {
            iInternNumberOfInstance = i;
        }

        public int GetInternNumberOfInstance()
        {
            return iInternNumberOfInstance;
        }

        /// <summary>
        /// Returns the live list, so changes the caller makes reach Export.
        /// </summary>
        public List<byte> GetUnknownBytes()
        {
            return unknownBytes;
        }

        public void SetUnknownBytes(List<byte> elementBytes)
        {
            // ToList makes a copy, so later changes to the caller's list do not affect the record.
            unknownBytes = elementBytes.ToList<byte>();
        }

        /// <summary>
        /// Adds 0x49 to every exported byte, then writes the byte that brings the total to a
        /// multiple of 256. Example: exported bytes summing to 0x30 give 0x79, and 0x100 - 0x79 =
        /// 0x87, since 0x79 + 0x87 = 0x100.
        /// </summary>
        public void GetCheckSum(EndianBinaryWriter binaryWriter, EndianBitConverter _endian)
        {
            MemoryStream ms = new MemoryStream();
            EndianBinaryWriter bw = new EndianBinaryWriter(_endian, ms);
            Export(bw);
            bw.BaseStream.Position = 0;
            int SumValue = 0x49;
            for (int i = 0x0; i < bw.BaseStream.Length; i = i + 1)
            {
                SumValue = SumValue + bw.BaseStream.ReadByte();
            }
            // The subtraction binds before the mask, so the value is (0x100 - sum) & 0xff, which
            // also covers sums above 0x100.
            DataClasses_Help.WriteValue<byte>(binaryWriter, (byte)(0x100 - SumValue & 0xff));              // CheckSum
        }

        /// <summary>
        /// Computes the same sum as GetCheckSum but stores it in _checkSum instead of writing it.
        /// Little-endian is fixed here, but byte order does not change a sum of bytes, so both
        /// methods give the same value for the same fields.
        /// </summary>
        public void UpdateCheckSum()
        {
            MemoryStream ms = new MemoryStream();
            EndianBinaryWriter bw = new EndianBinaryWriter(EndianBitConverter.Little, ms);
            Export(bw);
            bw.BaseStream.Position = 0;
            // 0x48 + 0x01 equals the 0x49 start used in GetCheckSum.
            int SumValue = 0x48 + 0x01;
            for (int i = 0x0; i < bw.BaseStream.Length; i = i + 1)
            {
                SumValue = SumValue + bw.BaseStream.ReadByte();
            }
            _checkSum = (byte)(0x100 - SumValue & 0xff);              // CheckSum
        }

        /// <summary>
        /// lenght is the number of bytes left for this record and is passed by ref to every
        /// ReadValue call, so the loops below rely on those calls to lower it.
        /// </summary>
        public void Import(EndianBinaryReader br, ref uint lenght)
        {
            // A record is read only when at least 12 bytes remain. Otherwise every field keeps
            // its constructor value.
            if (lenght >= (uint)LENGHT)
            {
                _ident = DataClasses_Help.ReadValue<ushort>(br, ref lenght);
				_fieldNum = DataClasses_Help.ReadValue<ushort>(br, ref lenght);
				_flags = DataClasses_Help.ReadValue<ushort>(br, ref lenght);
                // Strings up to the three reserve bytes and the checksum.
                while (lenght > 4)
                {
					// Example: 15 bytes leave 9 after the three 16-bit values, strings take 5 and
					// stop at 4. Starting from at least 12, at least two string bytes are read.
					_strings.Add(DataClasses_Help.ReadValue<byte>(br, ref lenght));
                }
				_reserveByte_1 = DataClasses_Help.ReadValue<byte>(br, ref lenght);
				_reserveByte_2 = DataClasses_Help.ReadValue<byte>(br, ref lenght);
				_reserveByte_3 = DataClasses_Help.ReadValue<byte>(br, ref lenght);
                // More than one byte left after the reserve bytes means extra bytes sit before the
                // checksum. All but the last byte are kept as unknown bytes and reported with the
                // record's address and length.
                if (lenght > 1)
                {
                    while (lenght > 1)                                       // unbekannte Bytes
                    {
                        unknownBytes.Add(DataClasses_Help.ReadValue<byte>(br, ref lenght));
                    }
                    // The reported length includes the unknown bytes just read. Without
                    // BasisFixHeaderClass the address shows as 0.
                    UpdateInfoBoxEvent?.Invoke("Unbekannte Bytes von " + GetType().Name + " bei Adresse " + Convert.ToString(Convert.ToInt32(GetAdress(this)), 16) + " und Laenge " + GetLenght(), Color.Red, 0, CreateEvents.InformationsTyp.WARNING);
                    
                }
                else
                {
                    unknownBytes.Clear();
                }
    			// Read straight from the reader rather than through ReadValue, so this read leaves
    			// lenght unchanged.
    			_checkSum = br.ReadByte();
            }
        }


        /// <summary>
        /// Parses value as hex and accepts it only when it lies between the member's Min and Max.
        /// Text that is not hex fails.
        /// </summary>
        public bool checkMember(string value, MemberKey MemberKey)
        {
            long temp;
            return (value.tryHexToLong(out temp)
               && (temp >= members[MemberKey].Min.Value16()
                   && temp <= ((long)members[MemberKey].Max).Value16()));
        }

        public static string getMinOfMember(MemberKey MemberKey)
        {
            return members[MemberKey].Min.Basis16();
        }
        public static string getMaxOfMember(MemberKey MemberKey)
        {
            return members[MemberKey].Max.Basis16();
        }
        public bool getVisibleOfMember(MemberKey MemberKey)
        {
            return members[MemberKey].Visible;
        }
        public string getAdressOfMember(MemberKey MemberKey)
        {
            return members[MemberKey].Adress;
        }
        public string getDenominationalNumberSystemOfMember(MemberKey MemberKey)
        {
            return members[MemberKey].DenominationalNumberSystem;
        }

        #endregion

        /// <summary>
        /// Er ermöglicht das Ändern einer Objektinstanz und erzeugt ein komplett unabhängiges Objekt.
        /// </summary>
        public QUAVIDEXString DeepClone()
        {
            // BinaryFormatter copies every field not marked NonSerialized, including the tags, the
            // unknown bytes and the header object, so the clone gets its own copies and everything
            // it references must be serializable. The static members table is not copied.
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(ms, this);
                ms.Position = 0;

                return (QUAVIDEXString)formatter.Deserialize(ms);
            }
        }
    }
}
