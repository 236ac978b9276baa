/*
 * Holds a fixed-layout configuration record and moves it between binary form and an
 * attribute-driven property editor. The record is 24 interface entries, a 16-bit flag word, a
 * participant count and a reserve byte. Export writes these fields in a fixed order, followed by
 * any trailing unknown bytes, and Import reads them back in that same order. GetCheckSum runs
 * Export into a scratch stream to derive a one-byte complement. Two boolean properties edit single
 * bits of the flag word. Metadata dictionaries supply the min, max, visibility, address and number
 * base that checkMember, checkFunction and the getters report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SYLELIA.System4000
{
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class KonfigData_IPXM : KDFExport, KDFImport, INotifyPropertyChanged
    {
        public int iInternNumberOfInstance = 0;     // zur Sortierung der Elements und um in der projektinternen Liste wieder den richtigen Platz zu finden

        /// <summary>
        /// Fixed byte length of the known fields. GetLenght adds the unknown-byte count to it, and
        /// Import only reads when at least this many bytes remain.
        /// </summary>
        public const int LENGHT = 48;
        private ExtProtIfaceKonfig_t[] _ifaceKonfig;
        private UInt16 _flags = 0;
        /// <summary>
        /// Bit masks inside _flags: bit 0 backs KEIN_SUMMERAUS_VOM_STICH and bit 1 backs
        /// KEIN_SUMMERAUS_ZUM_STICH.
        /// </summary>
        public const UInt16 kein_summeraus_vom_stich = 1;
        public const UInt16 kein_summeraus_zum_stich = 2;
        private byte _tlnCount = 0;
        private byte _reserveByte_1 = 0;
        /// <summary>
        /// Extra bytes that Export writes after the known fields. Import never fills this list; it
        /// is only set through SetUnknownBytes or direct assignment.
        /// </summary>
        public List<byte> unknownBytes;

        // user variable
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        private object tag1;
        private object tag2;
        /// <summary>
        /// Static event, so one subscription receives messages from every instance, and
        /// BinaryFormatter does not copy it into clones.
        /// </summary>
        public static event CreateEvents.UpdateInfoBoxEventHandler UpdateInfoBoxEvent;

        // Metadata Dictionary.
        private static Dictionary<MemberKey, MemberMetaData> MemberMetaDataList;
        /// <summary>
        /// Per-instance, unlike MemberMetaDataList, which is static and is rebuilt by every
        /// constructor call, so all instances share the dictionary built last.
        /// </summary>
        private readonly Dictionary<FunctionKey, FunctionMetaData> FunctionMetaDataList;

        /// <summary>
        /// Constructor
        /// </summary>
        public KonfigData_IPXM()
        {
            // The 4 * 6 = 24 slot count must match the size check in the IfaceKonfig setter.
            _ifaceKonfig = new ExtProtIfaceKonfig_t[4 * 6];
            unknownBytes = new List<byte>();

            MemberMetaDataList = new Dictionary<MemberKey, MemberMetaData> {
                { MemberKey.ifaceKonfig, new MemberMetaData() { Min = 0, Max = 0, Visible = true, Adress = "39772" ,DenominationalNumberSystem = "Basis16" } },
                { MemberKey.flags, new MemberMetaData() { Min = 0, Max = 65535, Visible = true, Adress = "39818" ,DenominationalNumberSystem = "Basis16" } },
                { MemberKey.tlnCount, new MemberMetaData() { Min = 0, Max = 255, Visible = true, Adress = "39834" ,DenominationalNumberSystem = "Basis16" } },
                { MemberKey.reserveByte_1, new MemberMetaData() { Min = 0, Max = 0, Visible = true, Adress = "39836" ,DenominationalNumberSystem = "Basis16" } },
            };

            FunctionMetaDataList = new Dictionary<FunctionKey, FunctionMetaData> {
                { FunctionKey.KEIN_SUMMERAUS_VOM_STICH, new FunctionMetaData() { Min = 0, Max = 0, Visible = true } },
                { FunctionKey.KEIN_SUMMERAUS_ZUM_STICH, new FunctionMetaData() { Min = 0, Max = 0, Visible = true } }
            };

            // Each slot gets a fresh object, so that Import and Export, which call into every
            // element, have something to work on.
            for (int ifaceKonfig = 0; ifaceKonfig < 4 * 6; ifaceKonfig++)
            {
                _ifaceKonfig[ifaceKonfig] = new ExtProtIfaceKonfig_t();
            }
        }

        /// <summary>
        /// This method is executed when valid UpdateInfobox is invoked.
        /// </summary>
        /// <param name="_text"> text (line) for infobox </param>
        /// <param name="_linecolor"> color of the _text </param>
        /// <param name="_newlinesaftertext"> new added lines after the _text </param>
        /// <param name="_linetyp"> css style of the line _text </param>
        public static void InvokeUpdateInfoBoxEvent(string _text, Color _linecolor, byte _newlinesaftertext, CreateEvents.InformationsTyp _linetyp)
        {
            // Copying the delegate to a local first means that a handler removed between the null
            // check and the call cannot make the invocation hit null.
            CreateEvents.UpdateInfoBoxEventHandler handler = UpdateInfoBoxEvent;

            if (handler != null)
                handler(_text, _linecolor, _newlinesaftertext, _linetyp);
        }

        #region Attribute

        [Browsable(true)]
        [ReadOnly(true)]
        [Category("Bitmaske zum Member \"flags\"")]
        [Description("Typ:                  unsigned 16-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 65535\nBeschreibung:  ")]
        public string Flags
        {
            get
            {
                // Formats the raw flag word with ToString(), so for example _flags = 3 shows as
                // "3".
                return _flags.ToString();
            }
        }
        /// <summary>
        /// Bitmaske: 0x1<br /> Beschreibung: 
        /// </summary>
        [Browsable(true)]
        [Category("Bitmaske zum Member \"flags\"")]
        [Description("Bitmaske:        0x1\nBeschreibung:  ")]
        public bool KEIN_SUMMERAUS_VOM_STICH
        {
            get
            {
                return (this._flags & kein_summeraus_vom_stich) == kein_summeraus_vom_stich;
            }
            set
            {
                // The bit only changes, and PropertyChanged only fires, when the requested value
                // differs from the current bit, so setting the same value twice raises no event.
                bool bValueIsPrinted = (this._flags & kein_summeraus_vom_stich) == kein_summeraus_vom_stich;
                if (!bValueIsPrinted && value || bValueIsPrinted && !value)
                {
                    if (value)
                        this._flags |= kein_summeraus_vom_stich;
                    else
                    {
                        // Clearing is done by XOR behind a set-bit check. For example, _flags = 3
                        // with false gives 3 ^ 1 = 2, and an already clear bit is left alone.
                        if ((this._flags & kein_summeraus_vom_stich) > (UInt16)0)
                            this._flags ^= kein_summeraus_vom_stich;
                    }

                    // The notification names Flags rather than this property, so bound views
                    // refresh the shared flag word display.
                    OnPropertyChanged(MemberName(x => x.Flags));
                }
            }
        }
        /// <summary>
        /// Bitmaske: 0x2<br /> Beschreibung: 
        /// </summary>
        [Browsable(true)]
        [Category("Bitmaske zum Member \"flags\"")]
        [Description("Bitmaske:        0x2\nBeschreibung:  ")]
        public bool KEIN_SUMMERAUS_ZUM_STICH
        {
            get
            {
                return (this._flags & kein_summeraus_zum_stich) == kein_summeraus_zum_stich;
            }
            set
            {
                // Same toggle pattern as the bit-0 setter, using mask 2. For example, _flags = 2
                // set to false becomes 0, and _flags = 1 set to true becomes 3.
                bool bValueIsPrinted = (this._flags & kein_summeraus_zum_stich) == kein_summeraus_zum_stich;
                if (!bValueIsPrinted && value || bValueIsPrinted && !value)
                {
                    if (value)
                        this._flags |= kein_summeraus_zum_stich;
                    else
                    {
                        if ((this._flags & kein_summeraus_zum_stich) > (UInt16)0)
                            this._flags ^= kein_summeraus_zum_stich;
                    }

                    OnPropertyChanged(MemberName(x => x.Flags));
                }
            }
        }

        // user attribut
        [Browsable(false)]
        public object Tag1
        {
            set
            {
                tag1 = value;
                // Tag1 and Tag2 are hidden from the editor, but still raise PropertyChanged on
                // each set, even when the value is unchanged.
                OnPropertyChanged("Tag1");
            }
            get
            {
                return tag1;
            }
        }

        [Browsable(false)]
        public object Tag2
        {
            set
            {
                tag2 = value;
                OnPropertyChanged("Tag2");
            }
            get
            {
                return tag2;
            }
        }

        /// <summary>
        /// Excluded from XML serialization; BinaryFormatter-based DeepClone does not honour
        /// XmlIgnore, so the header is still copied there.
        /// </summary>
        [XmlIgnore]
        public FixHeaderClass BasisFixHeaderClass { get; set; }

        [Description("Typ:                  struct ExtProtIfaceKonfig_t\nBeschreibung:  ")]
        [Browsable(true)]
        [Category("Struktur \"KonfigData_IPXM\"")]
        public ExtProtIfaceKonfig_t[] IfaceKonfig
        {
            set
            {
                // Rejects any array whose length is not exactly 24. Otherwise the array reference
                // itself is stored, not a copy, so later changes to the caller's array show up
                // here.
                if (value.Length != 4 * 6)                      // check size of given input
                    throw new Exception(MemberName(x => x.IfaceKonfig) + ": size is " + value.Length.ToString() + "! ( maximal size: " + (4 * 6).ToString() + " )");
                _ifaceKonfig = value;
                OnPropertyChanged(MemberName(x => x.IfaceKonfig));
            }
            get { return _ifaceKonfig; }
        }
        /// <summary>
        /// Anzahl der Teilnehmer (Slaves) am Stich
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [Category("Struktur \"KonfigData_IPXM\"")]
        [Description("Typ:                  unsigned 8-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 255\nBeschreibung:  Anzahl der Teilnehmer (Slaves) am Stich")]
        public string TlnCount
        {
            get
            {
                return _tlnCount.ToString();
            }
        }
        /// <summary>
        /// Min-Max Wert: 0 , 0<br /> Beschreibung: 
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [Category("Struktur \"KonfigData_IPXM\"")]
        [Description("Typ:                  unsigned 8-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 0\nBeschreibung:  ")]
        public string ReserveByte_1
        {
            get
            {
                return _reserveByte_1.ToString();
            }
        }

        // error handling
        [Browsable(false)]
        public string Error => "";

        #endregion
        #region Funktionen zum Exportieren

        /// <summary>
        /// This method exports the class via the given BinaryWriter.
        /// </summary>
        /// <param name="binaryWriter">EndianBinaryWriter</param>
        public void Export(EndianBinaryWriter binaryWriter)
        {
            // The write order (24 interface entries, the 2-byte flags, the count, then the reserve
            // byte) must match the read order in Import.
            foreach (ExtProtIfaceKonfig_t _tempifaceKonfig in _ifaceKonfig)
                _tempifaceKonfig.Export(binaryWriter);
            binaryWriter.Write(_flags);
            binaryWriter.Write(_tlnCount);
            binaryWriter.Write(_reserveByte_1);

            // add unknown byte
            if (unknownBytes.Count > 0)
                binaryWriter.Write(unknownBytes.Select(x => (byte) (x)).ToArray());
        }

        /// <summary>
        /// This method returns the byte (data)length of the class.
        /// </summary>
        /// <returns>int (data) length of the object</returns>
        public int GetLenght()
        {
            return LENGHT + unknownBytes.Count;
        }

        public void SetInternNumberOfInstance(int i)
        {
            iInternNumberOfInstance = i;
        }

        public int GetInternNumberOfInstance()
        {
            return iInternNumberOfInstance;
        }

        public List<byte> GetUnknownBytes()
        {
            return unknownBytes;
        }

        public void SetUnknownBytes(List<byte> elementBytes)
        {
            // Stores a copy of the given list, whereas GetUnknownBytes hands out the live list
            // that Export writes.
            unknownBytes = elementBytes.ToList();
        }

        public void GetCheckSum(EndianBinaryWriter binaryWriter, EndianBitConverter _endian)
        {
            // Builds the checksum over a private stream rather than the caller's writer, so the
            // exported bytes themselves are not written to binaryWriter; only the checksum byte
            // is.
            MemoryStream ms = new MemoryStream();
            EndianBinaryWriter ebwtemp = new EndianBinaryWriter(_endian, ms);

            this.Export(ebwtemp);

            // Rewinds the scratch stream, because Export left its position at the end, and the
            // loop below reads it back from the start.
            ebwtemp.BaseStream.Position = 0;

            int tempCheckSum = 0;
            for (int i = 0; i < ebwtemp.BaseStream.Length; i += 1)
            {
                tempCheckSum += ebwtemp.BaseStream.ReadByte();
            }
            // Writes the two's complement of the byte sum, so all bytes plus the checksum add up
            // to 0 mod 256. For example, a sum of 0x1F3 gives (0x100 - 0x1F3) & 0xFF = 0x0D, and
            // 0xF3 + 0x0D = 0x100.
            binaryWriter.Write((byte)((0x100 - tempCheckSum) & 0xFF));
        }

        #endregion

        #region Funktionen zum Importieren

        /// <summary>
        /// This method imports the class via the given BinaryReader.
        /// </summary>
        /// <param name="br">EndianBinaryReader</param>
        /// <param name="lenght">the remaining bytes you can read</param>
        public void Import(EndianBinaryReader br, ref UInt32 lenght)
        {
            // Import reads only when at least LENGHT bytes remain; with fewer,
            // nothing is read and all fields keep their previous values.
            if (lenght >= LENGHT)
            {
                // Each entry receives the same ref counter, which is shared by every read that
                // follows in this method.
                for (int ifaceKonfig = 0; ifaceKonfig < _ifaceKonfig.Length; ifaceKonfig++)
                {
                    _ifaceKonfig[ifaceKonfig].Import(br, ref lenght);
                }
                // Reads the fields in the order Export writes them. The unknown bytes are not read
                // here.
                _flags = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
                _tlnCount = DataClasses_Help.ReadValue<byte>(br, ref lenght);
                _reserveByte_1 = DataClasses_Help.ReadValue<byte>(br, ref lenght);
            }
        }

        #endregion

        /// <summary>
        /// input validation for Member.
        /// </summary>
        /// <param name="value">user-specified input</param> 
        /// <param name="MemberKey">MemberKey of member</param>
        /// <returns>true/false</returns>
        public bool checkMember(string value, MemberKey MemberKey)
        {
            long tempLong;

            // Takes the bounds from MemberMetaDataList. For example, "300" for tlnCount fails
            // against max 255, while ifaceKonfig and reserveByte_1 have Max 0, so only "0" passes
            // for them. Non-numeric text fails at TryParse before any Parse call runs.
            return (Int64.TryParse(value, out tempLong) &&
                (Int64.Parse(value) >= Int64.Parse(getMinOfMember(MemberKey))) && (Int64.Parse(value) <= Int64.Parse(getMaxOfMember(MemberKey)))
            );
        }

        /// <summary>
        /// input validation for Function.
        /// </summary>
        /// <param name="value">user-specified input</param> 
        /// <param name="FunctionKey">FunctionKey of function</param>
        /// <returns>true/false</returns>
        public bool checkFunction(string value, FunctionKey FunctionKey)
        {
            long tempLong;

            // Both function entries are set up with Min = Max = 0, so only "0" passes for either
            // key.
            return (Int64.TryParse(value, out tempLong) &&
                (Int64.Parse(value) >= getMinOfFunction(FunctionKey)) && (Int64.Parse(value) <= getMaxOfFunction(FunctionKey))
            );
        }

        // returns minValue (as string) for Member using the given MemberKey.
        public static string getMinOfMember(MemberKey MemberKey)
        {
            // Static, so it reads the dictionary shared by all instances. A key without an entry
            // throws KeyNotFoundException.
            return MemberMetaDataList[MemberKey].Min.ToString();
        }

        // returns maxValue (as string) for Member using the given MemberKey.
        public static string getMaxOfMember(MemberKey MemberKey)
        {
            return MemberMetaDataList[MemberKey].Max.ToString();
        }

        // returns minValue (as long) for Function using the given FunctionKey.
        public long getMinOfFunction(FunctionKey FunctionKey)
        {
            // Uses this instance's own FunctionMetaDataList; a missing key throws
            // KeyNotFoundException.
            return FunctionMetaDataList[FunctionKey].Min;
        }

        // returns maxValue (as long) for Function using the given FunctionKey.
        public long getMaxOfFunction(FunctionKey FunctionKey)
        {
            return FunctionMetaDataList[FunctionKey].Max;
        }

        // returns visible flag for Function using the given FunctionKey.
        public bool getVisibleOfFunction(FunctionKey FunctionKey)
        {
            return FunctionMetaDataList[FunctionKey].Visible;
        }

        // returns visible flag for Member using the given MemberKey.
        public bool getVisibleOfMember(MemberKey MemberKey)
        {
            return MemberMetaDataList[MemberKey].Visible;
        }

        // returns value for Member using the given MemberKey.
        public string getAdressOfMember(MemberKey MemberKey)
        {
            // Returns the address string exactly as it was stored in the constructor's metadata.
            return MemberMetaDataList[MemberKey].Adress;
        }

        /// <summary>
        /// Each value is a key into MemberMetaDataList, and each one has an entry there.
        /// </summary>
        public enum MemberKey
        {
            ifaceKonfig, flags, tlnCount, reserveByte_1,
        }

        /// <summary>
        /// Each value is a key into FunctionMetaDataList and matches one of the two flag-bit
        /// properties.
        /// </summary>
        public enum FunctionKey
        {
            KEIN_SUMMERAUS_VOM_STICH, KEIN_SUMMERAUS_ZUM_STICH,
        }

        // returns value for Member using the given MemberKey.
        public string getDenominationalNumberSystemOfMember(MemberKey MemberKey)
        {
            return MemberMetaDataList[MemberKey].DenominationalNumberSystem;
        }

        /// <summary>
        /// This method returns a Deep-copy of the class.
        /// </summary>
        /// <returns>KonfigData_IPXM</returns>
        public KonfigData_IPXM DeepClone()
        {
            // Round-trips the whole object through BinaryFormatter. Every serialized field,
            // including whatever is stored in Tag1, Tag2 and BasisFixHeaderClass, must be
            // serializable or Serialize throws. PropertyChanged is NonSerialized, so the clone
            // starts with no subscribers.
            using (var ms = new MemoryStream())
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                formatter.Serialize(ms, this);
                ms.Position = 0;
                return (KonfigData_IPXM)formatter.Deserialize(ms);
            }
        }

        // validation of the input
        public string this[string columnName]
        {
            get
            {
                // Returns an error text for the named property, or string.Empty when the value is
                // acceptable or the name is not one of the listed cases.
                switch (columnName)
                {
                    case "TlnCount":
                        // TlnCount is built from a byte, so the string here always parses and lies
                        // within 0 to 255.
                        if (Convert.ToInt64(TlnCount) < 0 || Convert.ToInt64(TlnCount) > 255)
                            return Utilities.ReplacePlaceholders(Messages.value_must_in_the_value_space, TlnCount);
                        break;
                    case "ReserveByte_1":
                        // The reserve byte is allowed only one value, 0; any other value returns
                        // the value_must_be_zero message.
                        if (Convert.ToInt64(ReserveByte_1) < 0 || Convert.ToInt64(ReserveByte_1) > 0)
                            return Utilities.ReplacePlaceholders(Messages.value_must_be_zero, ReserveByte_1);
                        break;
                }
                return string.Empty;
            }
        }
    }
}
