/*
 * Models one fixed-layout binary record that pairs a field number with a language code and a start
 * index and count of system-text records, and shows it in a property grid. Import reads the eleven
 * fixed bytes, keeps any surplus bytes that come before the final checksum byte in unknownBytes,
 * and then stores the checksum. Export writes the same fields and surplus back in the same order
 * but leaves the checksum out, and GetCheckSum appends it afterwards. Editable properties show
 * numbers as hex strings; when they change, they recompute the checksum through UpdateCheckSum and
 * then raise PropertyChanged. A static metadata table, rebuilt by every constructor, supplies the
 * range and display data for each MemberKey, which checkMember uses for validation.
 */
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;


namespace SYLELIA.System4000
{
    [Serializable]
    public partial class QUAVIDEXAdditionalLanguage : Collective, KDFExport, KDFImport, INotifyPropertyChanged, IDataErrorInfo
    {
        #region UpdateInfoBoxEvent

        /// <summary>
        /// Static, so every instance and every subscriber share this one info-box event; Import
        /// raises it directly with a null-conditional invoke.
        /// </summary>
        public static event CreateEvents.UpdateInfoBoxEventHandler UpdateInfoBoxEvent;

        /// <summary>
        /// Copies the delegate into a local before the null test, so a handler removed between the
        /// test and the call cannot leave a null to invoke. With no subscribers the call does
        /// nothing.
        /// </summary>
        public static void InvokeUpdateInfoBoxEvent(string _text, Color _linecolor, byte _newlinesaftertext, CreateEvents.InformationsTyp _linetyp)
        {
            CreateEvents.UpdateInfoBoxEventHandler handler = UpdateInfoBoxEvent;
            if (handler != null)

                handler(_text, _linecolor, _newlinesaftertext, _linetyp);
        }

        #endregion UpdateInfoBoxEvent


        /// <summary>
        /// The field target keeps the event's delegate out of binary serialization, so DeepClone
        /// yields a copy with no PropertyChanged subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only SetInternNumberOfInstance and GetInternNumberOfInstance touch it in this class;
        /// nothing here derives its value.
        /// </summary>
        public int iInternNumberOfInstance;
        /// <summary>
        /// Size of a record with no surplus: four 16-bit fields (8 bytes), the language code and
        /// two reserve bytes (3), plus the checksum (1). Import reads nothing below it and
        /// GetLenght adds the surplus count to it.
        /// </summary>
        public const int LENGHT = 12;
        private UInt16 _ident;
        private UInt16 _fieldNum;
        private UInt16 _sysTextStartIdx;
        private UInt16 _sysTextNum;
        /// <summary>
        /// Holds the raw code as read, even one the enum does not name; Export writes this field
        /// rather than the LanguageCode property, so such a code survives a read followed by a
        /// write.
        /// </summary>
        private LanguageCodeEnum _languageCode;
        private Byte _reserveByte_1;
        private Byte _reserveByte_2;
        private Byte _checkSum;
        /// <summary>
        /// Bytes found between the reserve bytes and the checksum; Export writes them back after
        /// the fixed fields, so they count toward GetLenght and toward the checksum sum.
        /// </summary>
        public List<byte> unknownBytes;
        private Object tag1;
        private Object tag2;
        /// <summary>
        /// Static, so one table serves all instances; it is only filled in the constructor, so the
        /// static getMinOfMember and getMaxOfMember need at least one instance to have been built
        /// first.
        /// </summary>
        private static Dictionary<MemberKey, MemberMetaData> dictMemberMetaData;

        /// <summary>
        /// _ident is fixed at 12, the only value its metadata range allows. _checkSum stays 0 until
        /// a property setter, Import or UpdateCheckSum sets it.
        /// </summary>
        public QUAVIDEXAdditionalLanguage()
        {
            _ident = 12;
            unknownBytes = new List<byte>();
            // Each construction replaces the shared table with a fresh one holding the same eight
            // entries, one per MemberKey, so every key lookup in the accessors below finds an
            // entry.
            dictMemberMetaData = new Dictionary<MemberKey, MemberMetaData>();
            dictMemberMetaData.Add(MemberKey.ident, new MemberMetaData {
                Min = 12, Max = 12, Visible = true, Adress = "Eigenschaft \"Ident\"",
                    DenominationalNumberSystem = "hex"
            });
            dictMemberMetaData.Add(MemberKey.fieldNum, new MemberMetaData {
                Min = 0, Max = 65535, Visible = true, Adress = "Eigenschaft \"Feld №\"",
                    DenominationalNumberSystem = "hex"
            });

            dictMemberMetaData.Add(MemberKey.sysTextStartIdx, new MemberMetaData {
                Min = 0, Max = 65535, Visible = true, Adress = "Eigenschaft \"Index\"",
                    DenominationalNumberSystem = "hex"
            });

            dictMemberMetaData.Add(MemberKey.sysTextNum, new MemberMetaData {
                Min = 0, Max = 65535, Visible = true, Adress = "Eigenschaft \"Anzahl\"",
                    DenominationalNumberSystem = "hex"
            });

            dictMemberMetaData.Add(MemberKey.languageCode, new MemberMetaData {
                Min = 0, Max = 255, Visible = true, Adress = "Eigenschaft \"Code\"",
                    DenominationalNumberSystem = "hex"
            });

            // Min and Max of 0 mean checkMember accepts only "0" for either reserve byte.
            dictMemberMetaData.Add(MemberKey.reserveByte_1, new MemberMetaData {
                Min = 0, Max = 0, Visible = false, Adress = "Eigenschaft \"reserve_1\"",
                    DenominationalNumberSystem = "hex"
            });

            dictMemberMetaData.Add(MemberKey.reserveByte_2, new MemberMetaData {
                Min = 0, Max = 0, Visible = false, Adress = "Eigenschaft \"reserve_2\"",
                    DenominationalNumberSystem = "hex"
            });

            dictMemberMetaData.Add(MemberKey.checkSum, new MemberMetaData {
                Min = 0, Max = 255, Visible = false, Adress = "Eigenschaft \"CheckSum\"",
                    DenominationalNumberSystem = "hex"
            });
        }

        /// <summary>
        /// Hidden from the property grid; any object can be attached, but DeepClone's binary
        /// serializer requires it to be serializable.
        /// </summary>
        [Browsable(false)]
        public Object Tag1
        {
            get
            {
                return tag1;
            }
            set
            {
                tag1 = value;
                NotifyPropertyChanged("Tag1");
            }
        }

        [Browsable(false)]
        public Object Tag2
        {
            get
            {
                return tag2;
            }
            set
            {
                tag2 = value;
                NotifyPropertyChanged("Tag2");
            }
        }







        /// <summary>
        /// XmlIgnore only affects XML serialization; the binary formatter in DeepClone still copies
        /// this property's backing field.
        /// </summary>
        [XmlIgnore]
        public FixHeaderClass BasisFixHeaderClass{get; set;}

        /// <summary>----------------------------------------<para/>
        ///-Datentyp:<para/>
        /// </para> 
        /// <para>
        ///Typ ^= unsigned 16-Bit<para/>
        /// </para>
        /// <para>Min-Max-Wert:   12, 12<para/>
        ///Beschreibung: <para/>
        /// </para>
        /// <para>-------------------------------------------</para></summary>
        [ReadOnly(true)]
        [Category("Struktur \"QUAVIDEXAdditionalLanguage\"")]
        [Description("Typ:                  unsigned 16-Bit\n" + "Beschreibung:  ")]
        [Browsable(true)]
        public UInt16 Ident { get { return _ident; } }

        /// <summary>----------------------------------------<para/>
        ///-Datentyp:<para/>
        /// </para> 
        /// <para>
        ///Typ ^= unsigned 16-Bit<para/>
        ///Stellenwert  = Basis16<para/>
        /// </para>
        /// <para>Min-Max-Wert:   0, 65535<para/>
        ///Beschreibung: <para/>
        /// </para>
        /// <para>-------------------------------------------</para></summary>
        [ReadOnly(false)]
        [Category("Struktur \"QUAVIDEXAdditionalLanguage\"")]
        [Description("Typ:                  unsigned 16-Bit\n" + "Stellenwert:       Basis16\n" + "Min-Max Wert:   0 , 65535\n" + "Beschreibung:  ")]
        [Browsable(true)]
        public String FieldNum
        {
            // "X4" pads to four upper-case hex digits, e.g. 26 is shown as "001A".
            get
            {
                return (_fieldNum.ToString("X4"));
            }
            set
            {
                // The value is parsed as hex, matching the "X4" format of the getter.
                if (Convert.ToUInt16(value, 16) != _fieldNum)
                {
                    // Reached only when the parsed value differs, so entering the same number
                    // again raises no notification; text that is not hex or exceeds FFFF throws
                    // from the comparison above before anything is stored.
                    _fieldNum = Convert.ToUInt16(value, 16);
                    // The checksum is recomputed before notifying, so a listener that reads
                    // CheckSum on the notification sees the value matching the new field.
                    UpdateCheckSum();
                    NotifyPropertyChanged("FieldNum");
                }
            }
        }

        /// <summary>----------------------------------------<para/>
        ///-Datentyp:<para/>
        /// </para> 
        /// <para>
        ///Typ ^= unsigned 16-Bit<para/>
        ///Stellenwert  = Basis16<para/>
        /// </para>
        /// <para>Min-Max-Wert:   0, 65535<para/>
        ///Beschreibung:     Index des ersten Datensatzes QUAVIDEXSysText für diese Sprache<para/>
        /// </para>
        /// <para>-------------------------------------------</para></summary>
        [ReadOnly(false)]
        [Category("Struktur \"QUAVIDEXAdditionalLanguage\"")]
        [Description("Typ:                  unsigned 16-Bit\n" + "Stellenwert:       Basis16\n" + "Min-Max Wert:   0 , 65535\n" + "Beschreibung:  Index des ersten Datensatzes QUAVIDEXSysText für diese Sprache")]
        [Browsable(true)]
        public String SysTextStartIdx
        {
            // No setter: this value only changes through Import.
            get
            {
                return (_sysTextStartIdx.ToString("X4"));
            }
        }

        /// <summary>----------------------------------------<para/>
        ///-Datentyp:<para/>
        /// </para> 
        /// <para>
        ///Typ ^= unsigned 16-Bit<para/>
        ///Stellenwert  = Basis16<para/>
        /// </para>
        /// <para>Min-Max-Wert:   0, 65535<para/>
        ///Beschreibung:     Anzahl der Datensätze QUAVIDEXSysText für diese Sprache<para/>
        /// </para>
        /// <para>-------------------------------------------</para></summary>
        [ReadOnly(false)]
        [Category("Struktur \"QUAVIDEXAdditionalLanguage\"")]
        [Description("Typ:                  unsigned 16-Bit\n" + "Stellenwert:       Basis16\n" + "Min-Max Wert:   0 , 65535\n" + "Beschreibung:  Anzahl der Datensätze QUAVIDEXSysText für diese Sprache")]
        [Browsable(true)]
        public String SysTextNum
        {
            // Like SysTextStartIdx, display only; Import is the sole path that sets it.
            get
            {
                return (_sysTextNum.ToString("X4"));
            }
        }

        /// <summary>----------------------------------------<para/>
        ///-Datentyp:<para/>
        /// </para> 
        /// <para>
        ///Bitmaske zum Enum "LanguageCodeEnum"<para/>
        /// </para>
        /// <para>-------------------------------------------</para></summary>
        [Browsable(true)]
        [Category("Bitmaske zum Member \"languageCode\"")]
        public LanguageCodeEnum LanguageCode
        {
            get
            {
                LanguageCodeEnum converted;
                // Enum.TryParse accepts both a member name and plain digits, so it is the
                // IsDefined test that limits the direct return to codes the enum names.
                if (Enum.TryParse(_languageCode.ToString(), out converted))
                {
                    if (Enum.IsDefined(typeof(LanguageCodeEnum), _languageCode))
                    {
                        return _languageCode;
                    }
                }
                // Any other raw code is shown as the enum member with the lowest value, while
                // _languageCode itself is left unchanged.
                return Enum.GetValues(typeof(LanguageCodeEnum)).Cast<LanguageCodeEnum>().OrderBy(c => c).FirstOrDefault();
            }
            set
            {
                // No equality test here: every assignment recomputes the checksum and notifies,
                // even when the code is unchanged.
                _languageCode = value;
                UpdateCheckSum();
                NotifyPropertyChanged("LanguageCode");
            }
        }

        /// <summary>----------------------------------------<para/>
        ///-Datentyp:<para/>
        /// </para> 
        /// <para>
        ///Typ ^= unsigned 8-Bit<para/>
        ///Stellenwert  = Basis16<para/>
        /// </para>
        /// <para>Min-Max-Wert:   0, 0<para/>
        ///Beschreibung: <para/>
        /// </para>
        /// <para>-------------------------------------------</para></summary>
        [ReadOnly(false)]
        [Category("Struktur \"QUAVIDEXAdditionalLanguage\"")]
        [Description("Typ:                  unsigned 8-Bit\n" + "Stellenwert:       Basis16\n" + "Min-Max Wert:   0 , 0\n" + "Beschreibung:  ")]
        [Browsable(true)]
        public String ReserveByte_1
        {
            // Reserve bytes are displayed only; Import is the only path that sets them.
            get
            {
                return (_reserveByte_1.ToString("X2"));
            }
        }

        /// <summary>----------------------------------------<para/>
        ///-Datentyp:<para/>
        /// </para> 
        /// <para>
        ///Typ ^= unsigned 8-Bit<para/>
        ///Stellenwert  = Basis16<para/>
        /// </para>
        /// <para>Min-Max-Wert:   0, 0<para/>
        ///Beschreibung: <para/>
        /// </para>
        /// <para>-------------------------------------------</para></summary>
        [ReadOnly(false)]
        [Category("Struktur \"QUAVIDEXAdditionalLanguage\"")]
        [Description("Typ:                  unsigned 8-Bit\n" + "Stellenwert:       Basis16\n" + "Min-Max Wert:   0 , 0\n" + "Beschreibung:  ")]
        [Browsable(true)]
        public String ReserveByte_2
        {
            get
            {
                return (_reserveByte_2.ToString("X2"));
            }
        }

        /// <summary>-------------------------------------------<para/>
        ///-Datentyp:<para/>
        /// </para> 
        /// <para>
        ///Typ ^= unsigned 8-Bit<para/>
        ///Stellenwert  = Basis16<para/>
        /// </para>
        /// <para>Beschreibung:<para/>
        /// </para>
        /// <para>-------------------------------------------</para></summary>
        [ReadOnly(true)]
        [Category("Struktur \"QUAVIDEXAdditionalLanguage\"")]
        [Description("Typ:                  unsigned 8-Bit\n" + "Stellenwert:       Basis16\n" + "Beschreibung:   ")]
        [Browsable(true)]
        public String CheckSum
        {
            get
            {
                return (_checkSum.ToString("X2"));
            }
            set
            {
                if (Convert.ToByte(value) != _checkSum)
                {
                    _checkSum = Convert.ToByte(value);
                    // UpdateCheckSum then replaces the stored byte with the checksum computed from
                    // the exported fields.
                    UpdateCheckSum();
                    NotifyPropertyChanged("CheckSum");
                }
            }
        }


        /// <summary>
        /// Field order must match Import exactly. The checksum is not written; callers follow with
        /// GetCheckSum, and UpdateCheckSum relies on this output excluding it.
        /// </summary>
        public void Export(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _ident);
            DataClasses_Help.WriteValue(binaryWriter, _fieldNum);
            DataClasses_Help.WriteValue(binaryWriter, _sysTextStartIdx);
            DataClasses_Help.WriteValue(binaryWriter, _sysTextNum);
            // Written as a signed byte, the same one-byte width Import reads it with.
            DataClasses_Help.WriteValue(binaryWriter, (SByte)_languageCode);
            DataClasses_Help.WriteValue(binaryWriter, _reserveByte_1);
            DataClasses_Help.WriteValue(binaryWriter, _reserveByte_2);
            // Surplus goes after the reserve bytes, the position Import took it from.
            if (unknownBytes.Count > 0)
            {
                DataClasses_Help.WriteValue(binaryWriter, unknownBytes.Select(r => (byte)(r & 0xFF)).ToArray());

            }
        }

        /// <summary>
        /// Includes the checksum byte; e.g. with 3 surplus bytes it returns 15.
        /// </summary>
        public int GetLenght()
        {
            return LENGHT + unknownBytes.Count;
        }

        public UInt16 GetIdent()
        {
            return _ident;
        }

        public UInt16 GetFieldNum()
        {
            return _fieldNum;
        }

        /// <summary>
        /// Unlike the FieldNum property, this neither recomputes the checksum nor raises
        /// PropertyChanged, so _checkSum keeps its old value until UpdateCheckSum runs.
        /// </summary>
        public void SetFieldNum(UInt16 fieldNum)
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
        /// Returns the live list, so changes made by the caller alter what Export writes and what
        /// GetLenght counts.
        /// </summary>
        public List<byte> GetUnknownBytes()
        {
            return unknownBytes;
        }

        /// <summary>
        /// Stores a copy, so later changes to elementBytes do not reach this record.
        /// </summary>
        public void SetUnknownBytes(List<byte> elementBytes)
        {
            unknownBytes = elementBytes.ToList();
        }

        /// <summary>
        /// Serializes the record without its checksum into a memory stream in the given byte order,
        /// adds up every byte, and writes the byte that brings the total to a multiple of 256.
        /// Example: bytes summing to 0x234 give (0x100 - 0x234) &amp; 0xFF = 0xCC, and 0x34 + 0xCC
        /// = 0x100. A sum of 0 gives 0.
        /// </summary>
        public void GetCheckSum(EndianBinaryWriter binaryWriter, EndianBitConverter _endian)
        {
            MemoryStream ms = new MemoryStream();
            EndianBinaryWriter ebw_ms = new EndianBinaryWriter(_endian, ms);
            Export(ebw_ms);
            // Rewinds so the loop reads the bytes just written from the start.
            ebw_ms.BaseStream.Position = 0;
            int reserve = 0;
            for (int i = 0; i < ebw_ms.BaseStream.Length; i++)
            {
                reserve += DataClasses_Help_Core.SaveConvertFrom_ByteToInt(ebw_ms.BaseStream.ReadByte());
            }
            DataClasses_Help.WriteValue(binaryWriter, (byte)((0x100 - reserve) & 0xFF));

        }

        /// <summary>
        /// Same sum as GetCheckSum, but stored in _checkSum. Big-endian is fixed here, yet the
        /// result matches any byte order because swapping the two bytes of a 16-bit field does not
        /// change their sum. Example: ident 0x000C, field 0x0001, count 0x0002, code 0x01 and all
        /// else 0 sum to 0x10, giving 0xF0.
        /// </summary>
        public void UpdateCheckSum()
        {
            MemoryStream ms = new MemoryStream();
            EndianBinaryWriter ebw_ms = new EndianBinaryWriter(EndianBitConverter.Big, ms);
            Export(ebw_ms);
            ebw_ms.BaseStream.Position = 0;
            int reserve = 0;
            for (int i = 0; i < ebw_ms.BaseStream.Length; i++)
            {
                reserve += DataClasses_Help_Core.SaveConvertFrom_ByteToInt(ebw_ms.BaseStream.ReadByte());
            }
            _checkSum = (byte)((0x100 - reserve) & 0xFF);
        }

        /// <summary>
        /// Reads one entry only when at least 12 bytes remain; otherwise nothing is read and every
        /// field keeps its value. The fixed fields take 11 bytes and the checksum 1, so a count of
        /// exactly 1 after the fixed fields means only the checksum is left.
        /// </summary>
        public void Import(EndianBinaryReader br, ref uint lenght)
        {
            if (lenght >= LENGHT)
            {
                _ident = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
                _fieldNum = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
                _sysTextStartIdx = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
                _sysTextNum = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);

                Object obj = DataClasses_Help.ReadValue<SByte>(br, ref lenght);
                // Enum.ToObject maps the signed byte to the enum type whether or not a member has
                // that value.
                _languageCode = (LanguageCodeEnum)Enum.ToObject(typeof(LanguageCodeEnum), (SByte)obj);
                _reserveByte_1 = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
                _reserveByte_2 = DataClasses_Help.ReadValue<Byte>(br, ref lenght);

                // Any surplus before the checksum is kept in unknownBytes, so Export can write it
                // back. For example, with 15 bytes remaining on entry, 11 fixed bytes leave 4, so
                // three extra bytes are stored before the checksum is read.
                if (lenght != 1)
                {
                    // Loops while more than 1 remains; this relies on ReadValue lowering lenght by
                    // the size it reads, one per byte here.
                    while (lenght > 1)
                    {
                        unknownBytes.Add(DataClasses_Help.ReadValue<Byte>(br,
                                                                          ref lenght));
                    }
                    // The warning shows the code through the LanguageCode property, so an
                    // undefined code appears as the lowest member, followed by the field number in
                    // hex.
                    UpdateInfoBoxEvent?.Invoke(string.Format("QUAVIDEXAdditionalLanguage ({0}) falsches Format {1}", (char)LanguageCode, FieldNum),
                                       GlobalData._global_col_SystemInfo, 1,
                                       CreateEvents.InformationsTyp.WARNING);
                }
                else
                {
                    // With no surplus the list is emptied, so bytes left from an earlier import
                    // are not written back by Export.
                    unknownBytes.Clear();
                }
                // Read straight from the reader rather than through ReadValue, so lenght is not
                // passed and is not lowered for this byte here; the byte is stored as read.
                _checkSum = br.ReadByte();
            }
        }

        /// <summary>
        /// Parses the text as a decimal integer and checks that it lies within the member's Min and
        /// Max, which reach it as strings. Example: "12" passes for ident and "13" fails; text that
        /// does not parse returns false.
        /// </summary>
        public bool checkMember(string value, MemberKey MemberKey)
        {
            Int64 parsedvalue;
            return Int64.TryParse(value, out parsedvalue) && parsedvalue >= Convert.ToInt64(getMinOfMember(MemberKey)) && parsedvalue <= Convert.ToInt64(getMaxOfMember(MemberKey));
        }

        /// <summary>
        /// Returned as text; checkMember converts it back to Int64 for the comparison.
        /// </summary>
        public static string getMinOfMember(MemberKey MemberKey)
        {
            return dictMemberMetaData[MemberKey].Min.ToString();
        }

        public static string getMaxOfMember(MemberKey MemberKey)
        {
            return dictMemberMetaData[MemberKey].Max.ToString();
        }

        /// <summary>
        /// These instance accessors read the same static table as the static ones; every MemberKey
        /// has an entry, so none of them misses.
        /// </summary>
        public bool getVisibleOfMember(MemberKey MemberKey)
        {
            return dictMemberMetaData[MemberKey].Visible;
        }

        public string getAdressOfMember(MemberKey MemberKey)
        {
            return dictMemberMetaData[MemberKey].Adress;
        }

        
        public string getDenominationalNumberSystemOfMember(MemberKey MemberKey)
        {
            return dictMemberMetaData[MemberKey].DenominationalNumberSystem;
        }

        /// <summary>
        /// Round-trips the whole object graph through BinaryFormatter, so unknownBytes and the tags
        /// come back as separate objects. Deserializing does not run the constructor, so the shared
        /// metadata table is left untouched.
        /// </summary>
        public QUAVIDEXAdditionalLanguage DeepClone()
        {
            using (var ms = new MemoryStream())
            {
                var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                formatter.Serialize(ms, this);
                ms.Position = 0;
                return (QUAVIDEXAdditionalLanguage)formatter.Deserialize(ms);
            }
        }

        #region IDataErrorInfo-Implementation

        /// <summary>
        /// Always empty: no whole-object error is reported, only per-property ones through the
        /// indexer.
        /// </summary>
        [Browsable(false)]
        public string Error { get { return ""; } }
        /// <summary>
        /// For each listed name, parses the property's hex display string back to its number,
        /// clamps it to the type's range and compares it with the limit; above the limit it formats
        /// the localized out-of-range message with the value. Names not listed give an empty
        /// string, which IDataErrorInfo treats as no error.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "LanguageCode":
                        if (((byte)LanguageCode < 0 ? 0 : ((byte)LanguageCode > 255 ? 255 : (byte)LanguageCode))
                            > 0xFF)
                        {
                            return string.Format(Prog4000_LocRM.Resource1.ErrorMessageOutOfRange, LanguageCode);
                        }
                        break;
                    case "FieldNum":
                        // Convert.ToUInt16 with base 16 reads the property's own "X4" output, so
                        // the text always parses here.
                        if (((UInt16)(Convert.ToUInt16(FieldNum, 16)) < 0 ? 0 : ((UInt16)(Convert.ToUInt16(FieldNum, 16)) > 65535 ? 65535 : (UInt16)(Convert.ToUInt16(FieldNum, 16))))
                            > 65535)
                        {
                            return string.Format(Prog4000_LocRM.Resource1.ErrorMessageOutOfRange, FieldNum);
                        }
                        break;
                    case "SysTextStartIdx":
                        if (((UInt16)(Convert.ToUInt16(SysTextStartIdx, 16)) < 0 ? 0 : ((UInt16)(Convert.ToUInt16(SysTextStartIdx, 16)) > 65535 ? 65535 : (UInt16)(Convert.ToUInt16(SysTextStartIdx, 16))))
                            > 65535)
                        {
                            return string.Format(Prog4000_LocRM.Resource1.ErrorMessageOutOfRange, SysTextStartIdx);
                        }
                        break;
                    case "SysTextNum":
                        if (((UInt16)(Convert.ToUInt16(SysTextNum, 16)) < 0 ? 0 : ((UInt16)(Convert.ToUInt16(SysTextNum, 16)) > 65535 ? 65535 : (UInt16)(Convert.ToUInt16(SysTextNum, 16))))
                            > 65535)
                        {
                            return string.Format(Prog4000_LocRM.Resource1.ErrorMessageOutOfRange, SysTextNum);
                        }
                        break;
                    case "CheckSum":
                        if (((Byte)(Convert.ToByte(CheckSum, 16)) < 0 ? 0 : ((Byte)(Convert.ToByte(CheckSum, 16)) > 255 ? 255 : (Byte)(Convert.ToByte(CheckSum, 16))))
                            > 255)
                        {
                            return string.Format(Prog4000_LocRM.Resource1.ErrorMessageOutOfRange, CheckSum);
                        }
                        break;
                }

                return string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// One key per stored field in record order, used only to index the metadata table; these
        /// numbers are never written to the binary record.
        /// </summary>
        public enum MemberKey
        {
            ident = 0,
            fieldNum = 1,
            sysTextStartIdx = 2,
            sysTextNum = 3,
            languageCode = 4,
            reserveByte_1 = 5,
            reserveByte_2 = 6,
            checkSum = 7,
        }
    }
}
