/*
 * Holds one binary record made of three 16-bit fields, a variable run of data bytes, three reserve
 * bytes and a trailing checksum byte, and exposes it as property-grid properties. Import reads the
 * record from an EndianBinaryReader against a remaining-length counter. Export writes the fields
 * back in the same order but stops before the checksum, and GetCheckSum or UpdateCheckSum derive
 * that byte from an Export run into memory. Bytes found beyond the known layout are kept in
 * unknownBytes so Export writes them again, and per-member limits live in a static dictionary that
 * constructors fill.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using SYLELIA;
using Collective = SYLELIA.System4000.Collective;
using CreateEvents = SYLELIA.System4000.CreateEvents;
using DataClasses_Help = SYLELIA.System4000.DataClasses_Help;

namespace CALROVAN
{
	[Serializable]
	public partial class QUAVIDEXBinary : Collective, KDFExport, KDFImport, INotifyPropertyChanged
	{
		/// <summary>
		/// Keys the per-member metadata in MemberValues, listed in the same order the fields appear
		/// in the byte layout.
		/// </summary>
		public enum MemberKey
		{
			ident,
			fieldNum,
			flags,
			data,
			reserveByte_1,
			reserveByte_2,
			reserveByte_3,
			checkSum
		}

		public int iInternNumberOfInstance;

		/// <summary>
		/// Byte length of a record with two data bytes: six for the three ushorts, two data, three
		/// reserve and one checksum.
		/// </summary>
		public const int LENGHT = 12;

		private ushort _ident;

		private ushort _fieldNum;

		private ushort _flags;

		private List<byte> _data;

		private byte _reserveByte_1;

		private byte _reserveByte_2;

		private byte _reserveByte_3;

		private byte _checkSum;

		/// <summary>
		/// Bytes that Import finds between the third reserve byte and the checksum; Export writes
		/// them back after the reserve bytes, so an import/export round trip keeps them.
		/// </summary>
		public List<byte> unknownBytes;

		private object tag1;

		private object tag2;

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		public static event CreateEvents.UpdateInfoBoxEventHandler UpdateInfoBoxEvent;

		/// <summary>
		/// Static, so it is shared by all instances; each constructor call replaces it with a new
		/// dictionary holding the same content.
		/// </summary>
		private static Dictionary<MemberKey, MemberMetaData> MemberValues;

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

		[XmlIgnore]
		public FixHeaderClass BasisFixHeaderClass { get; set; }

		[Browsable(true)]
		[ReadOnly(true)]
		[Description("Typ:                  unsigned 16-Bit\nBeschreibung:  ")]
		[Category("Struktur \"QUAVIDEXBinary\"")]
		public ushort Ident => _ident;

		[Browsable(true)]
		[ReadOnly(false)]
		[Description("Typ:                  unsigned 16-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 65535\nBeschreibung:  ")]
		[Category("Struktur \"QUAVIDEXBinary\"")]
		public string FieldNum
		{
			get
			{
				return _fieldNum.ToString();
			}
			set
			{
				// Convert.ToUInt16 throws for non-numeric text or values above 65535, and returns
				// 0 for null; the hash code and notification change only when the value differs,
				// whereas SetFieldNum writes the field without either.
				ushort num = Convert.ToUInt16(value);
				if (num != _fieldNum)
				{
					_fieldNum = num;
					DataClasses_Help.ChangeHashCode(this);
					OnPropertyChanged("FieldNum");
				}
			}
		}

		[Browsable(true)]
		[ReadOnly(false)]
		[Description("Typ:                  unsigned 16-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 65535\nBeschreibung:  ")]
		[Category("Struktur \"QUAVIDEXBinary\"")]
		public string Flags => _flags.ToString();

		[Browsable(true)]
		[ReadOnly(false)]
		[Description("Typ:                  unsigned 8-Bit[2]\nStellenwert:       Basis16\nMin-Max Wert:   0 , 255\nBeschreibung:  Binärdaten")]
		[Category("Struktur \"QUAVIDEXBinary\"")]
		public byte[] Data
		{
			get
			{
				// Returns a copy, so changing the returned array leaves _data untouched; assigning
				// Data is the way to change it and raises the notification.
				return _data.ToArray();
			}
			set
			{
				// A null value makes ToList throw ArgumentNullException.
				_data = value.ToList();
				OnPropertyChanged("Data");
			}
		}

		[Browsable(true)]
		[ReadOnly(false)]
		[Description("Typ:                  unsigned 8-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 0\nBeschreibung:  ")]
		[Category("Struktur \"QUAVIDEXBinary\"")]
		public string ReserveByte_1 => _reserveByte_1.ToString();

		[Browsable(true)]
		[ReadOnly(false)]
		[Description("Typ:                  unsigned 8-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 0\nBeschreibung:  ")]
		[Category("Struktur \"QUAVIDEXBinary\"")]
		public string ReserveByte_2 => _reserveByte_2.ToString();

		[Browsable(true)]
		[ReadOnly(false)]
		[Description("Typ:                  unsigned 8-Bit\nStellenwert:       Basis16\nMin-Max Wert:   0 , 0\nBeschreibung:  ")]
		[Category("Struktur \"QUAVIDEXBinary\"")]
		public string ReserveByte_3 => _reserveByte_3.ToString();

		[Browsable(true)]
		[ReadOnly(true)]
		[Description("Typ:                  unsigned 8-Bit\nStellenwert:       Basis16\nBeschreibung:   ")]
		[Category("Struktur \"QUAVIDEXBinary\"")]
		public string CheckSum
		{
			get
			{
				return _checkSum.ToString();
			}
			set
			{
				// Convert.ToByte limits input to 0..255, and the hash code and notification change
				// only on a different value; UpdateCheckSum writes _checkSum directly and bypasses
				// this setter.
				byte b = Convert.ToByte(value);
				if (b != _checkSum)
				{
					_checkSum = b;
					DataClasses_Help.ChangeHashCode(this);
					OnPropertyChanged("CheckSum");
				}
			}
		}

		public QUAVIDEXBinary()
		{
			// A new instance starts with ident 12 and empty data and unknown-byte lists; Import
			// overwrites ident.
			_ident = 12;
			_data = new List<byte>();
			unknownBytes = new List<byte>();
			MemberValues = new Dictionary<MemberKey, MemberMetaData>();
			MemberMetaData value = default(MemberMetaData);
			value.Min = 0;
			value.Max = 65535uL;
			value.Visible = true;
			value.Adress = "34";
			value.DenominationalNumberSystem = "Hex";
			MemberValues[MemberKey.ident] = value;
			MemberMetaData value2 = default(MemberMetaData);
			value2.Min = 0;
			value2.Max = 65535uL;
			value2.Visible = true;
			value2.Adress = "36";
			value2.DenominationalNumberSystem = "Hex";
			MemberValues[MemberKey.fieldNum] = value2;
			MemberMetaData value3 = default(MemberMetaData);
			value3.Min = 0;
			value3.Max = 65535uL;
			value3.Visible = true;
			value3.Adress = "38";
			value3.DenominationalNumberSystem = "Hex";
			MemberValues[MemberKey.flags] = value3;
			MemberMetaData value4 = default(MemberMetaData);
			value4.Min = 0;
			value4.Max = 255uL;
			value4.Visible = true;
			value4.Adress = "40";
			value4.DenominationalNumberSystem = "Hex";
			MemberValues[MemberKey.data] = value4;
			MemberMetaData value5 = default(MemberMetaData);
			value5.Min = 0;
			value5.Max = 255uL;
			value5.Visible = true;
			value5.Adress = "42";
			value5.DenominationalNumberSystem = "Hex";
			MemberValues[MemberKey.reserveByte_1] = value5;
			MemberMetaData value6 = default(MemberMetaData);
			value6.Min = 0;
			value6.Max = 255uL;
			value6.Visible = true;
			value6.Adress = "43";
			value6.DenominationalNumberSystem = "Hex";
			MemberValues[MemberKey.reserveByte_2] = value6;
			MemberMetaData value7 = default(MemberMetaData);
			value7.Min = 0;
			value7.Max = 255uL;
			value7.Visible = true;
			value7.Adress = "44";
			value7.DenominationalNumberSystem = "Hex";
			MemberValues[MemberKey.reserveByte_3] = value7;
			MemberMetaData value8 = default(MemberMetaData);
			value8.Min = 0;
			value8.Max = 255uL;
			value8.Visible = true;
			value8.Adress = "45";
			value8.DenominationalNumberSystem = "Hex";
			MemberValues[MemberKey.checkSum] = value8;
		}

		protected void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Raises the shared static event for whoever subscribed on the class; with no subscribers
		/// nothing happens.
		/// </summary>
		public static void InvokeUpdateInfoBoxEvent(string _text, Color _linecolor, byte _newlinesaftertext, CreateEvents.InformationsTyp _linetyp)
		{
			QUAVIDEXBinary.UpdateInfoBoxEvent?.Invoke(_text, _linecolor, _newlinesaftertext, _linetyp);
		}

		/// <summary>
		/// Writes the fields in the order Import reads them, with the ushorts in the writer's byte
		/// order, but omits the checksum; GetCheckSum can append it afterwards to the same writer.
		/// </summary>
		public void Export(EndianBinaryWriter binaryWriter)
		{
			binaryWriter.Write(_ident);
			binaryWriter.Write(_fieldNum);
			binaryWriter.Write(_flags);
			binaryWriter.Write(_data.Select((byte b) => (byte)(b & -1)).ToArray());
			binaryWriter.Write(_reserveByte_1);
			binaryWriter.Write(_reserveByte_2);
			binaryWriter.Write(_reserveByte_3);
			if (unknownBytes.Count > 0)
			{
				binaryWriter.Write(unknownBytes.Select((byte b) => (byte)(b & -1)).ToArray());
			}
		}

		/// <summary>
		/// LENGHT holds two data bytes: 2 data bytes and no unknown bytes gives 12 + 2 - 2 = 12.
		/// </summary>
		public int GetLenght()
		{
			List<int> list = new List<int>();
			list.Add(_data.Count());
			// The single-entry list sums to the data count, so with five data bytes and three
			// unknown bytes the result is 12 + 5 - 2 + 3 = 18.
			int num = LENGHT + list.Sum() - 2;
			return num + unknownBytes.Count;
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
			return unknownBytes;
		}

		/// <summary>
		/// Stores a copy of elementBytes, whereas GetUnknownBytes returns the live list that Export
		/// writes.
		/// </summary>
		public void SetUnknownBytes(List<byte> elementBytes)
		{
			unknownBytes = elementBytes.ToList();
		}

		public void GetCheckSum(EndianBinaryWriter binaryWriter, EndianBitConverter _endian)
		{
			// Serializes the record in the given byte order into memory and sums bytes from it;
			// the result goes to binaryWriter only, leaving _checkSum unchanged.
			MemoryStream output = new MemoryStream();
			EndianBinaryWriter endianBinaryWriter = new EndianBinaryWriter(_endian, output);
			Export(endianBinaryWriter);
			endianBinaryWriter.BaseStream.Position = 0L;
			int num = 0;
			// Each pass reads the next byte from the start of the stream while i steps by two from
			// 3. With 11 exported bytes (two data bytes, no unknown bytes), i takes 3, 5, 7 and 9,
			// so the first four bytes are summed.
			for (int i = 3; i < endianBinaryWriter.BaseStream.Length; i += 2)
			{
				num += endianBinaryWriter.BaseStream.ReadByte();
			}
			// Negating the sum and keeping the low byte makes sum plus checksum a multiple of 256:
			// a sum of 12 gives 244.
			binaryWriter.Write((byte)((0 - num) & 0xFF));
		}

		public void UpdateCheckSum()
		{
			MemoryStream output = new MemoryStream();
			// Same computation as GetCheckSum, but always big-endian and storing the result in
			// _checkSum without a notification or hash-code change.
			EndianBinaryWriter endianBinaryWriter = new EndianBinaryWriter(EndianBitConverter.Big, output);
			Export(endianBinaryWriter);
			endianBinaryWriter.BaseStream.Position = 0L;
			int num = 0;
			for (int i = 3; i < endianBinaryWriter.BaseStream.Length; i += 2)
			{
				num += endianBinaryWriter.BaseStream.ReadByte();
			}
			_checkSum = (byte)((0 - num) & 0xFF);
		}

		public void Import(EndianBinaryReader br, ref uint lenght)
		{
			// Three or fewer remaining bytes counts as no record and leaves every field unchanged;
			// the check also keeps the unsigned lenght - 3 below from wrapping.
			if (lenght <= 3)
			{
				return;
			}
			_ident = DataClasses_Help.ReadValue<ushort>(br, ref lenght);
			_fieldNum = DataClasses_Help.ReadValue<ushort>(br, ref lenght);
			_flags = DataClasses_Help.ReadValue<ushort>(br, ref lenght);
			// If ReadValue subtracts what it reads from lenght, reading stops when four bytes
			// remain for the reserve bytes and checksum: lenght 12 drops to 6 after the ushorts,
			// then two data bytes take it to 4. Bytes are appended, so importing into an instance
			// that already holds data extends it.
			while (lenght - 3 > 1)
			{
				_data.Add(DataClasses_Help.ReadValue<byte>(br, ref lenght));
			}
			_reserveByte_1 = DataClasses_Help.ReadValue<byte>(br, ref lenght);
			_reserveByte_2 = DataClasses_Help.ReadValue<byte>(br, ref lenght);
			_reserveByte_3 = DataClasses_Help.ReadValue<byte>(br, ref lenght);
			// More than one byte left after the reserves means extra bytes before the checksum.
			// They are kept and a warning is raised through UpdateInfoBoxEvent; otherwise any
			// earlier unknown bytes are discarded.
			if (lenght > 1)
			{
				while (lenght > 1)
				{
					unknownBytes.Add(DataClasses_Help.ReadValue<byte>(br, ref lenght));
				}
				QUAVIDEXBinary.UpdateInfoBoxEvent?.Invoke("ETHR.dll: Unbekannte Bytes in 'QUAVIDEXBinary' gefunden.   (" + GetType().Name + " HS: " + GetHashCode() + ")", Color.Gray, 2, CreateEvents.InformationsTyp.WARNING);
			}
			else
			{
				unknownBytes.Clear();
			}
			// Read directly from br, so this byte does not reduce lenght.
			_checkSum = br.ReadByte();
		}

		public bool checkMember(string value, MemberKey MemberKey)
		{
			// Parses decimal text only, so hex such as "FF" fails and returns false even for
			// members marked Hex; for fieldNum, "65535" passes and "65536" fails.
			if (long.TryParse(value, out var result) && result >= Convert.ToInt64(getMinOfMember(MemberKey)))
			{
				return result <= Convert.ToInt64(getMaxOfMember(MemberKey));
			}
			return false;
		}

		/// <summary>
		/// Static, but MemberValues is null until an instance has been constructed, so calling this
		/// first throws NullReferenceException.
		/// </summary>
		public static string getMinOfMember(MemberKey MemberKey)
		{
			return MemberValues[MemberKey].Min.ToString();
		}

		public static string getMaxOfMember(MemberKey MemberKey)
		{
			return MemberValues[MemberKey].Max.ToString();
		}

		public bool getVisibleOfMember(MemberKey MemberKey)
		{
			return MemberValues[MemberKey].Visible;
		}

		public string getAdressOfMember(MemberKey MemberKey)
		{
			return MemberValues[MemberKey].Adress;
		}

		public string getDenominationalNumberSystemOfMember(MemberKey MemberKey)
		{
			return MemberValues[MemberKey].DenominationalNumberSystem;
		}

		/// <summary>
		/// Copies through a BinaryFormatter round trip; PropertyChanged is not serialized, so the
		/// clone has no subscribers, and Serialize throws if Tag1, Tag2 or another field holds a
		/// non-serializable object.
		/// </summary>
		public QUAVIDEXBinary DeepClone()
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				new global::System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(memoryStream, this);
				memoryStream.Position = 0L;
				return (QUAVIDEXBinary)new global::System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(memoryStream);
			}
		}
	}
}
