/*
 * Models one fixed 52-byte binary record with certificate and key fields, read by Import and
 * written by Export. Any bytes beyond the fixed layout go into unknownBytes and are written back
 * on export. The raw numbers live in private fields, and the property grid sees them as hex
 * strings through the attributed properties. A static metadata table keyed by MemberKey gives each
 * field's byte offset and allowed range, which checkMember uses to validate hex input. The
 * checksum byte is left out of Export and is produced separately by GetCheckSum or UpdateCheckSum,
 * each of which runs Export into a memory stream first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using SYLELIA;
using Collective = SYLELIA.System4000.Collective;
using CreateEvents = SYLELIA.System4000.CreateEvents;
using DataClasses_Help = SYLELIA.System4000.DataClasses_Help;

namespace CALROVAN
{
	[Serializable]
	public partial class QUAVIDEXTls : Collective, KDFExport, KDFImport, INotifyPropertyChanged
	{
		/// <summary>
		/// Set and read only through SetInternNumberOfInstance and GetInternNumberOfInstance;
		/// nothing else in the class uses it.
		/// </summary>
		public int iInternNumberOfInstance;
		/// <summary>
		/// Fixed record size in bytes, including the checksum. Import needs at least this value to
		/// read anything.
		/// </summary>
		public const int LENGHT = 52;
		/// <summary>
		/// Raw record fields, declared in wire order: 2+2+2+1+1 bytes, then ten 4-byte values
		/// (offsets 8 to 47), then three reserve bytes and the checksum at offset 51, for 52 bytes
		/// in all.
		/// </summary>
		private ushort _ident;
		private ushort _fieldNum;
		private ushort _flags;
		private byte _reserveByte_1;
		private byte _reserveByte_2;
		private uint _rootCaCert;
		private uint _rootCaCertSize;
		private uint _rootCaCertName;
		private uint _clientCert;
		private uint _clientCertSize;
		private uint _clientCertName;
		private uint _clientPrivKey;
		private uint _clientPrivKeySize;
		private uint _clientPrivKeyPass;
		private uint _clientPrivKeyPassSize;
		private byte _reserveByte_3;
		private byte _reserveByte_4;
		private byte _reserveByte_5;
		private byte _checkSum;
		/// <summary>
		/// Holds bytes found between the reserve bytes and the checksum when an imported record is
		/// longer than LENGHT. Export writes them back, and GetLenght counts them.
		/// </summary>
		public List<byte> unknownBytes;
		private object tag1;
		private object tag2;
		/// <summary>
		/// Text values shown in the grid alongside the record; Import and Export never touch these
		/// strings.
		/// </summary>
		private string rootCaCert_Value;
		private string rootCaCertName_Value;
		private string clientCert_Value;
		private string clientCertName_Value;
		private string clientPrivKey_Value;
		private string clientPrivKeyPass_Value;
		/// <summary>
		/// One key per record field, in the same order as the fields are read and written; it
		/// indexes memberMetaData.
		/// </summary>
		public enum MemberKey
		{
			ident,
			fieldNum,
			flags,
			reserveByte_1,
			reserveByte_2,
			rootCaCert,
			rootCaCertSize,
			rootCaCertName,
			clientCert,
			clientCertSize,
			clientCertName,
			clientPrivKey,
			clientPrivKeySize,
			clientPrivKeyPass,
			clientPrivKeyPassSize,
			reserveByte_3,
			reserveByte_4,
			reserveByte_5,
			checkSum
		}

		/// <summary>
		/// Static, so one subscriber list is shared by every instance. Import raises it directly
		/// when it finds extra bytes.
		/// </summary>
		public static event CreateEvents.UpdateInfoBoxEventHandler UpdateInfoBoxEvent;

		public static void InvokeUpdateInfoBoxEvent(string _text, Color _linecolor, byte _newlinesaftertext, CreateEvents.InformationsTyp _linetyp)
		{
			// Copying the delegate to a local first means a subscriber removed between the null
			// check and the call cannot cause a null invocation.
			CreateEvents.UpdateInfoBoxEventHandler updateInfoBoxEventHandler = UpdateInfoBoxEvent;
			if (updateInfoBoxEventHandler != null)
			{
				updateInfoBoxEventHandler(_text, _linecolor, _newlinesaftertext, _linetyp);
			}
		}

		/// <summary>
		/// Marked NonSerialized so DeepClone's BinaryFormatter round-trip does not try to serialize
		/// the subscribers; the clone starts with none.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		[Browsable(false)]
		public object Tag1
		{
			get
			{
				return tag1;
			}
			set
			{
				tag1 = value;
				OnPropertyChanged("Tag1");
			}
		}

		[Browsable(false)]
		public object Tag2
		{
			get
			{
				return tag2;
			}
			set
			{
				tag2 = value;
				OnPropertyChanged("Tag2");
			}
		}

		/// <summary>
		/// Excluded from XmlSerializer output.
		/// </summary>
		[XmlIgnore]
		public FixHeaderClass BasisFixHeaderClass
		{
			get;
			set;
		}

		[ReadOnly(true)]
		[Description("Typ:                  unsigned 16-Bit\nBeschreibung:  ")]
		[Browsable(true)]
		[Category("Struktur \"QUAVIDEXTls\"")]
		public ushort Ident
		{
			get
			{
				return _ident;
			}
		}

		/// <summary>
		/// Shown as a 4-digit hex string. The setter parses hex and acts only when the parsed value
		/// differs, so writing the same value raises no event.
		/// </summary>
		[ReadOnly(false)]
		[Category("Struktur \"QUAVIDEXTls\"")]
		[Description("Typ:                  unsigned 16-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 65535\nBeschreibung:  ")]
		[Browsable(true)]
		public string FieldNum
		{
			get
			{
				return HelpProcedures.UshortToHexString(_fieldNum, 4, true);
			}
			set
			{
				if (HelpProcedures.HexStringToUshort(value) != _fieldNum)
				{
					_fieldNum = HelpProcedures.HexStringToUshort(value);
					// Called before the change notification, so the hash code has been updated by
					// the time PropertyChanged subscribers run.
					DataClasses_Help.ChangeHashCode(this);
					OnPropertyChanged("FieldNum");
				}
			}
		}

		/// <summary>
		/// Has no setter, so the flags can change only through Import.
		/// </summary>
		[ReadOnly(false)]
		[Category("Struktur \"QUAVIDEXTls\"")]
		[Browsable(true)]
		[Description("Typ:                  unsigned 16-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 65535\nBeschreibung:  ")]
		public string Flags
		{
			get
			{
				return HelpProcedures.UshortToHexString(_flags, 4, true);
			}
		}

		[ReadOnly(false)]
		[Description("Typ:                  unsigned 8-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 0\nBeschreibung:  ")]
		[Browsable(true)]
		[Category("Struktur \"QUAVIDEXTls\"")]
		public string ReserveByte_1
		{
			get
			{
				return HelpProcedures.ByteToHexString(_reserveByte_1, 2, true);
			}
		}

		[ReadOnly(false)]
		[Category("Struktur \"QUAVIDEXTls\"")]
		[Browsable(true)]
		[Description("Typ:                  unsigned 8-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 0\nBeschreibung:  ")]
		public string ReserveByte_2
		{
			get
			{
				return HelpProcedures.ByteToHexString(_reserveByte_2, 2, true);
			}
		}

		/// <summary>
		/// Text setters compare with string.Equals and notify only on a real change. Null and an
		/// empty string count as different.
		/// </summary>
		[ReadOnly(true)]
		[Category("Struktur \"QUAVIDEXTls\"")]
		public string RootCaCert_Value
		{
			get
			{
				return rootCaCert_Value;
			}
			set
			{
				if (!string.Equals(value, rootCaCert_Value))
				{
					rootCaCert_Value = value;
					OnPropertyChanged("RootCaCert_Value");
				}
			}
		}

		[ReadOnly(false)]
		[Category("Struktur \"QUAVIDEXTls\"")]
		[Description("Typ:                  unsigned 32-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 4294967295\nBeschreibung:  ")]
		[Browsable(true)]
		public string RootCaCertSize
		{
			get
			{
				return HelpProcedures.UintToHexString(_rootCaCertSize, 8, true);
			}
		}

		/// <summary>
		/// Size of the root CA certificate in the binary record, as decimal text.
		/// </summary>
		[Browsable(false)]
		public string DataLength
		{
			get
			{
				return _rootCaCertSize.ToString();
			}
			// Convert.ToUInt32 expects decimal text and throws on non-numeric or out-of-range
			// input. The notification names RootCaCertSize, the hex view of the same field, so the
			// grid refreshes that entry.
			set
			{
				_rootCaCertSize = Convert.ToUInt32(value);
				OnPropertyChanged("RootCaCertSize");
			}
		}

		/// <summary>
		/// Where the certificate's name starts in the string record, as decimal text.
		/// </summary>
		[Browsable(false)]
		public string NameOffset
		{
			get
			{
				return _rootCaCertName.ToString();
			}
			// Unlike DataLength, this setter raises no PropertyChanged event.
			set
			{
				_rootCaCertName = Convert.ToUInt32(value);
			}
		}

		[ReadOnly(true)]
		[Category("Struktur \"QUAVIDEXTls\"")]
		public string RootCaCertName_Value
		{
			get
			{
				return rootCaCertName_Value;
			}
			set
			{
				if (!string.Equals(value, rootCaCertName_Value))
				{
					rootCaCertName_Value = value;
					OnPropertyChanged("RootCaCertName_Value");
				}
			}
		}

		[Category("Struktur \"QUAVIDEXTls\"")]
		[ReadOnly(true)]
		public string ClientCert_Value
		{
			get
			{
				return clientCert_Value;
			}
			set
			{
				if (!string.Equals(value, clientCert_Value))
				{
					clientCert_Value = value;
					OnPropertyChanged("ClientCert_Value");
				}
			}
		}

		[ReadOnly(false)]
		[Description("Typ:                  unsigned 32-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 4294967295\nBeschreibung:  ")]
		[Category("Struktur \"QUAVIDEXTls\"")]
		[Browsable(true)]
		public string ClientCertSize
		{
			get
			{
				return HelpProcedures.UintToHexString(_clientCertSize, 8, true);
			}
		}

		[ReadOnly(true)]
		[Category("Struktur \"QUAVIDEXTls\"")]
		public string ClientCertName_Value
		{
			get
			{
				return clientCertName_Value;
			}
			set
			{
				if (!string.Equals(value, clientCertName_Value))
				{
					clientCertName_Value = value;
					OnPropertyChanged("ClientCertName_Value");
				}
			}
		}

		[ReadOnly(true)]
		[Category("Struktur \"QUAVIDEXTls\"")]
		public string ClientPrivKey_Value
		{
			get
			{
				return clientPrivKey_Value;
			}
			set
			{
				if (!string.Equals(value, clientPrivKey_Value))
				{
					clientPrivKey_Value = value;
					OnPropertyChanged("ClientPrivKey_Value");
				}
			}
		}

		[Category("Struktur \"QUAVIDEXTls\"")]
		[Browsable(true)]
		[Description("Typ:                  unsigned 32-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 4294967295\nBeschreibung:  ")]
		[ReadOnly(false)]
		public string ClientPrivKeySize
		{
			get
			{
				return HelpProcedures.UintToHexString(_clientPrivKeySize, 8, true);
			}
		}

		[Category("Struktur \"QUAVIDEXTls\"")]
		[ReadOnly(true)]
		public string ClientPrivKeyPass_Value
		{
			get
			{
				return clientPrivKeyPass_Value;
			}
			set
			{
				if (!string.Equals(value, clientPrivKeyPass_Value))
				{
					clientPrivKeyPass_Value = value;
					OnPropertyChanged("ClientPrivKeyPass_Value");
				}
			}
		}

		[Browsable(true)]
		[ReadOnly(false)]
		[Category("Struktur \"QUAVIDEXTls\"")]
		[Description("Typ:                  unsigned 32-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 4294967295\nBeschreibung:  ")]
		public string ClientPrivKeyPassSize
		{
			get
			{
				return HelpProcedures.UintToHexString(_clientPrivKeyPassSize, 8, true);
			}
		}

		[ReadOnly(false)]
		[Browsable(true)]
		[Category("Struktur \"QUAVIDEXTls\"")]
		[Description("Typ:                  unsigned 8-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 0\nBeschreibung:  ")]
		public string ReserveByte_3
		{
			get
			{
				return HelpProcedures.ByteToHexString(_reserveByte_3, 2, true);
			}
		}

		[Category("Struktur \"QUAVIDEXTls\"")]
		[ReadOnly(false)]
		[Browsable(true)]
		[Description("Typ:                  unsigned 8-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 0\nBeschreibung:  ")]
		public string ReserveByte_4
		{
			get
			{
				return HelpProcedures.ByteToHexString(_reserveByte_4, 2, true);
			}
		}

		[Browsable(true)]
		[Category("Struktur \"QUAVIDEXTls\"")]
		[ReadOnly(false)]
		[Description("Typ:                  unsigned 8-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 0\nBeschreibung:  ")]
		public string ReserveByte_5
		{
			get
			{
				return HelpProcedures.ByteToHexString(_reserveByte_5, 2, true);
			}
		}

		/// <summary>
		/// The hex setter writes _checkSum directly and does no recomputation. UpdateCheckSum
		/// overwrites whatever was set here.
		/// </summary>
		[Category("Struktur \"QUAVIDEXTls\"")]
		[Browsable(true)]
		[ReadOnly(true)]
		[Description("Typ:                  unsigned 8-Bit\nStellenwert:       Basis16\nBeschreibung:   ")]
		public string CheckSum
		{
			get
			{
				return HelpProcedures.ByteToHexString(_checkSum, 2, true);
			}
			set
			{
				if (HelpProcedures.HexStringToByte(value) != _checkSum)
				{
					_checkSum = HelpProcedures.HexStringToByte(value);
					DataClasses_Help.ChangeHashCode(this);
					OnPropertyChanged("CheckSum");
				}
			}
		}

		/// <summary>
		/// Ident starts at 32 for a new record, and Import replaces it with the value read from the
		/// stream.
		/// </summary>
		public QUAVIDEXTls()
		{
			_ident = 32;
			unknownBytes = new List<byte>();
		}

		/// <summary>
		/// Writes 51 fixed bytes, leaving out the checksum, in the same order Import reads them,
		/// then any unknown bytes. The byte count written is GetLenght() minus 1.
		/// </summary>
		public void Export(EndianBinaryWriter binaryWriter)
		{
			DataClasses_Help.WriteValue(binaryWriter, _ident);
			DataClasses_Help.WriteValue(binaryWriter, _fieldNum);
			DataClasses_Help.WriteValue(binaryWriter, _flags);
			DataClasses_Help.WriteValue(binaryWriter, _reserveByte_1);
			DataClasses_Help.WriteValue(binaryWriter, _reserveByte_2);
			DataClasses_Help.WriteValue(binaryWriter, _rootCaCert);
			DataClasses_Help.WriteValue(binaryWriter, _rootCaCertSize);
			DataClasses_Help.WriteValue(binaryWriter, _rootCaCertName);
			DataClasses_Help.WriteValue(binaryWriter, _clientCert);
			DataClasses_Help.WriteValue(binaryWriter, _clientCertSize);
			DataClasses_Help.WriteValue(binaryWriter, _clientCertName);
			DataClasses_Help.WriteValue(binaryWriter, _clientPrivKey);
			DataClasses_Help.WriteValue(binaryWriter, _clientPrivKeySize);
			DataClasses_Help.WriteValue(binaryWriter, _clientPrivKeyPass);
			DataClasses_Help.WriteValue(binaryWriter, _clientPrivKeyPassSize);
			DataClasses_Help.WriteValue(binaryWriter, _reserveByte_3);
			DataClasses_Help.WriteValue(binaryWriter, _reserveByte_4);
			DataClasses_Help.WriteValue(binaryWriter, _reserveByte_5);
			// The extra bytes are written only when present, so a record without them stays
			// exactly 51 bytes here.
			if (unknownBytes.Count > 0)
			{
				DataClasses_Help.WriteValue(binaryWriter, (from unknownByte in unknownBytes
					select (byte)(unknownByte & 0xFF)).ToArray());
			}
		}

		/// <summary>
		/// The full record size including the checksum. For example, with 3 unknown bytes the
		/// result is 52 + 3 = 55.
		/// </summary>
		public int GetLenght()
		{
			return LENGHT + unknownBytes.Count;
		}

		public ushort GetIdent()
		{
			return _ident;
		}

		public ushort GetFieldNum()
		{
			return _fieldNum;
		}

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

		public List<byte> GetUnknownBytes()
		{
			// Returns the live list, so changes made by the caller show up in the next Export.
			return unknownBytes;
		}

		public void SetUnknownBytes(List<byte> elementBytes)
		{
			// ToList stores a copy, so later changes to elementBytes do not affect this record.
			unknownBytes = elementBytes.ToList();
		}

		/// <summary>
		/// Exports this record with the given byte order into a temporary stream and derives a
		/// one-byte checksum from it. That byte is written to binaryWriter, not stored in
		/// _checkSum.
		/// </summary>
		public void GetCheckSum(EndianBinaryWriter binaryWriter, EndianBitConverter _endian)
		{
			MemoryStream input = new MemoryStream();
			EndianBinaryWriter structureBW = new EndianBinaryWriter(_endian, input);
			Export(structureBW);
			structureBW.BaseStream.Position = 0;
			// The running sum starts at 6, and bytes read from the exported image are added to it.
			int num = 6;
			for (int i = 6; i < structureBW.BaseStream.Length; i += 2)
			{
				num += structureBW.BaseStream.ReadByte();
			}
			// Subtraction binds tighter than &, so this is (255 - num) & 0xFF. For example, num =
			// 300 gives -45, and masking yields 211.
			DataClasses_Help.WriteValue(binaryWriter, (byte)(255 - num & 0xFF));
		}

		/// <summary>
		/// Same calculation as GetCheckSum but always little-endian, and the result is stored in
		/// _checkSum rather than written out.
		/// </summary>
		public void UpdateCheckSum()
		{
			MemoryStream input = new MemoryStream();
			EndianBinaryWriter structureBW = new EndianBinaryWriter(EndianBitConverter.Little, input);
			Export(structureBW);
			structureBW.BaseStream.Position = 0;
			int num = 6;
			for (int i = 6; i < structureBW.BaseStream.Length; i += 2)
			{
				num += structureBW.BaseStream.ReadByte();
			}
			_checkSum = (byte)(255 - num & 0xFF);
		}

		/// <summary>
		/// lenght is the number of bytes left in the record, and ReadValue counts it down. If
		/// lenght is less than 52, nothing is read and all fields keep their values.
		/// </summary>
		public void Import(EndianBinaryReader br, ref uint lenght)
		{
			// Fields are read in the same order Export writes them, and together they consume 51
			// of the counted bytes. The checksum is taken as the last byte.
			if (lenght >= LENGHT)
			{
				_ident = DataClasses_Help.ReadValue<ushort>(br, ref lenght);
				_fieldNum = DataClasses_Help.ReadValue<ushort>(br, ref lenght);
				_flags = DataClasses_Help.ReadValue<ushort>(br, ref lenght);
				_reserveByte_1 = DataClasses_Help.ReadValue<byte>(br, ref lenght);
				_reserveByte_2 = DataClasses_Help.ReadValue<byte>(br, ref lenght);
				_rootCaCert = DataClasses_Help.ReadValue<uint>(br, ref lenght);
				_rootCaCertSize = DataClasses_Help.ReadValue<uint>(br, ref lenght);
				_rootCaCertName = DataClasses_Help.ReadValue<uint>(br, ref lenght);
				_clientCert = DataClasses_Help.ReadValue<uint>(br, ref lenght);
				_clientCertSize = DataClasses_Help.ReadValue<uint>(br, ref lenght);
				_clientCertName = DataClasses_Help.ReadValue<uint>(br, ref lenght);
				_clientPrivKey = DataClasses_Help.ReadValue<uint>(br, ref lenght);
				_clientPrivKeySize = DataClasses_Help.ReadValue<uint>(br, ref lenght);
				_clientPrivKeyPass = DataClasses_Help.ReadValue<uint>(br, ref lenght);
				_clientPrivKeyPassSize = DataClasses_Help.ReadValue<uint>(br, ref lenght);
				_reserveByte_3 = DataClasses_Help.ReadValue<byte>(br, ref lenght);
				_reserveByte_4 = DataClasses_Help.ReadValue<byte>(br, ref lenght);
				_reserveByte_5 = DataClasses_Help.ReadValue<byte>(br, ref lenght);
				// A count of exactly 1 left means only the checksum remains and there are no extra
				// bytes.
				if (lenght != (uint)1)
				{
					// Reads the extra bytes until one byte is left for the checksum. For example,
					// lenght 55 leaves 4 after the fields, so 3 bytes go into unknownBytes.
					while (lenght != 1)
					{
						unknownBytes.Add(DataClasses_Help.ReadValue<byte>(br, ref lenght));
					}
					if (UpdateInfoBoxEvent != null)
					{
						// Reports the extra bytes as a warning. The format receives the type name
						// and this instance as its arguments.
						UpdateInfoBoxEvent(string.Format(HelpProcedures.LoadResString(1423), GetType().Name, this), HelpProcedures.Prog4000_HelpColor2, 1, CreateEvents.InformationsTyp.WARNING);
					}
				}
				else
				{
					unknownBytes.Clear();
				}
				// Read straight from the reader rather than through ReadValue, so lenght is not
				// counted down for this byte.
				_checkSum = br.ReadByte();
			}
		}

		/// <summary>
		/// Accepts value only if it parses as hexadecimal and lies within the member's Min and Max.
		/// Members whose Max is 0, such as the reserve bytes, accept only zero. For example, "0"
		/// passes for reserveByte_1, but "1" fails.
		/// </summary>
		public bool checkMember(string value, MemberKey MemberKey)
		{
			if (HelpProcedures.IsHexadecimal(value, out var longValueParsed) && longValueParsed >= Convert.ToInt64(getMinOfMember(MemberKey)))
			{
				return longValueParsed <= Convert.ToInt64(getMaxOfMember(MemberKey));
			}
			return false;
		}

		/// <summary>
		/// Min and Max come back as decimal text, and checkMember converts them with
		/// Convert.ToInt64.
		/// </summary>
		public static string getMinOfMember(MemberKey MemberKey)
		{
			return QUAVIDEXTls.memberMetaData[MemberKey].Min.ToString();
		}

		public static string getMaxOfMember(MemberKey MemberKey)
		{
			return QUAVIDEXTls.memberMetaData[MemberKey].Max.ToString();
		}

		public bool getVisibleOfMember(MemberKey MemberKey)
		{
			return QUAVIDEXTls.memberMetaData[MemberKey].Visible;
		}

		public string getAdressOfMember(MemberKey MemberKey)
		{
			return QUAVIDEXTls.memberMetaData[MemberKey].Adress;
		}

		public string getDenominationalNumberSystemOfMember(MemberKey MemberKey)
		{
			return QUAVIDEXTls.memberMetaData[MemberKey].DenominationalNumberSystem;
		}

		/// <summary>
		/// Adress gives each field's byte offset in the 52-byte record as decimal text, from 0 for
		/// ident to 51 for checkSum. The offsets match the read and write order. Size members allow
		/// the full 32-bit range, the 16-bit header members allow 0 to 65535, and the other members
		/// allow only 0.
		/// </summary>
		private static Dictionary<MemberKey, MemberMetaData> memberMetaData = new Dictionary<MemberKey, MemberMetaData>
		{
			{
				MemberKey.ident,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 65535uL,
					Visible = true,
					Adress = "0",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.fieldNum,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 65535uL,
					Visible = true,
					Adress = "2",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.flags,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 65535uL,
					Visible = true,
					Adress = "4",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.reserveByte_1,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 0uL,
					Visible = true,
					Adress = "6",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.reserveByte_2,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 0uL,
					Visible = true,
					Adress = "7",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.rootCaCert,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 0uL,
					Visible = true,
					Adress = "8",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.rootCaCertSize,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 4294967295u,
					Visible = true,
					Adress = "12",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.rootCaCertName,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 0uL,
					Visible = true,
					Adress = "16",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.clientCert,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 0uL,
					Visible = true,
					Adress = "20",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.clientCertSize,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 4294967295u,
					Visible = true,
					Adress = "24",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.clientCertName,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 0uL,
					Visible = true,
					Adress = "28",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.clientPrivKey,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 0uL,
					Visible = true,
					Adress = "32",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.clientPrivKeySize,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 4294967295u,
					Visible = true,
					Adress = "36",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.clientPrivKeyPass,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 0uL,
					Visible = true,
					Adress = "40",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.clientPrivKeyPassSize,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 4294967295u,
					Visible = true,
					Adress = "44",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.reserveByte_3,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 0uL,
					Visible = true,
					Adress = "48",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.reserveByte_4,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 0uL,
					Visible = true,
					Adress = "49",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.reserveByte_5,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 0uL,
					Visible = true,
					Adress = "50",
					DenominationalNumberSystem = "Basis10"
				}
			},
			{
				MemberKey.checkSum,
				new MemberMetaData
				{
					Min = 0uL,
					Max = 0uL,
					Visible = true,
					Adress = "51",
					DenominationalNumberSystem = "Basis10"
				}
			}
		};

		/// <summary>
		/// Makes a full copy by serializing this object to memory and reading it back. Every field
		/// reached from it, including tag1, tag2 and BasisFixHeaderClass, must be serializable or
		/// BinaryFormatter throws.
		/// </summary>
		public QUAVIDEXTls DeepClone()
		{
			using (MemoryStream stream = new MemoryStream())
			{
				BinaryFormatter binaryFormatter = new BinaryFormatter();
				binaryFormatter.Serialize(stream, this);
				// The stream is rewound so that deserialization reads from the first byte written.
				stream.Position = 0;
				return binaryFormatter.Deserialize(stream) as QUAVIDEXTls;
			}
		}
	}
}
