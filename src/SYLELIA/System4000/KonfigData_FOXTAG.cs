/*
 * Holds a configuration record made of two interface sub-records, three uint fields and any
 * trailing unread bytes, and shows it in a property grid with matching text properties. Export
 * writes the record in a fixed order and GetCheckSum sums that same byte stream, so both depend on
 * the field order in Export. Import reads the fields back in that order, but only when enough
 * length remains. A static metadata table filled by the constructor backs the per-member range,
 * visibility and address lookups.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;
using ExcelDataReader;
using System.Data;

using System.Windows;

using System.IO;
using CsvHelper;
using CsvHelper.Configuration;
using System.Linq.Expressions;
using System.Runtime.Serialization.Formatters.Binary;
using System.ComponentModel.Design;
using DataGridView = System.Windows.Forms.DataGridView;

namespace SYLELIA.System4000
{
	[Serializable]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public partial class KonfigData_FOXTAG : KDFExport, KDFImport, INotifyPropertyChanged
	{
		public int iInternNumberOfInstance = 0;

		private ExtProtIfaceKonfig_t[] _ifaceKonfig;
		private uint _urlPath;
		private uint _bearerToken;
		private uint _installationNumber;
		public System.Collections.Generic.List<Byte> unknownBytes;
		private string urlPath_Value;
		private string bearerToken_Value;
		private string installationNumber_Value;

		public static event CreateEvents.UpdateInfoBoxEventHandler UpdateInfoBoxEvent;
		public static void InvokeUpdateInfoBoxEvent(String _text, Color _linecolor, byte _newlinesaftertext, CreateEvents.InformationsTyp _linetyp)
		{
			// The handler is copied to a local first, so an unsubscribe between the null check and
			// the call cannot leave a null delegate to invoke.
			CreateEvents.UpdateInfoBoxEventHandler handler = UpdateInfoBoxEvent;
			if (handler != null)
			{
				handler(_text, _linecolor, _newlinesaftertext, _linetyp);
			}
		}

		public bool TextChanged { get; set; } = false;

		[field: NonSerialized]
#pragma warning disable 169
		public event PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 169
		#region TagObjects
		object tag1;
		[Browsable(false)]
		public object Tag1
		{
			get { return tag1; }
			set
			{
				tag1 = value;
				OnPropertyChanged("Tag1");
			}
		}
		object tag2;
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
		#endregion

		[XmlIgnore()]
		public FixHeaderClass BasisFixHeaderClass { get; set; }

		#region StructMembers

		#region IfaceKonfig
		[Description("Typ:                  struct ExtProtIfaceKonfig_t\nBeschreibung:  ")]
		[Browsable(true)]
		[Category("Struktur \"KonfigData_FOXTAG\"")]
		public ExtProtIfaceKonfig_t[] IfaceKonfig
		{
			get { return _ifaceKonfig; }
			set
			{
				// An empty array is rejected because Export and Import walk every element and the
				// record layout expects interface entries.
				if (value.Length == 0) throw new ArgumentException("IfaceKonfig");
				_ifaceKonfig = value;
				OnPropertyChanged("IfaceKonfig");
			}
		}
		#endregion

		#region UrlPath
		[Category("Struktur \"KonfigData_FOXTAG\"")]
		[ReadOnly(true)] //Keine Eingabe möglich
		public string UrlPath_Value
		{
			get { return urlPath_Value; }
			set
			{
				// Assigning the same text returns early, so TextChanged and the change
				// notification fire only on a real change.
				if ((value == urlPath_Value)) { return; }
				urlPath_Value = value;
				TextChanged = true;
				OnPropertyChanged("UrlPath_Value");
			}
		}

		#endregion

		#region BearerToken
		[Category("Struktur \"KonfigData_FOXTAG\"")]
		[ReadOnly(true)] //Keine Eingabe möglich
		public string BearerToken_Value
		{
			get { return bearerToken_Value; }
			set
			{
				if ((value == bearerToken_Value)) { return; }
				bearerToken_Value = value;
				TextChanged = true;
				OnPropertyChanged("BearerToken_Value");
			}
		}
		#endregion

		#region InstallationNumber
		[Category("Struktur \"KonfigData_FOXTAG\"")]
		[ReadOnly(true)] //Keine Eingabe möglich
		public string InstallationNumber_Value
		{
			get { return installationNumber_Value; }
			set
			{
				if ((value == installationNumber_Value)) { return; }
				installationNumber_Value = value;
				TextChanged = true;
				OnPropertyChanged("InstallationNumber_Value");
			}
		}
		#endregion

		#endregion

		public void Export(EndianBinaryWriter binaryWriter)
		{
			// The write order is the binary layout: each interface sub-record, then urlPath,
			// bearerToken and installationNumber as uints, then any leftover bytes.
			foreach (var m in _ifaceKonfig)
				m.Export(binaryWriter);
			binaryWriter.Write(_urlPath);
			binaryWriter.Write(_bearerToken);
			binaryWriter.Write(_installationNumber);
			if (unknownBytes.Count > 0)
				binaryWriter.Write(unknownBytes.Select(bData => (byte)(bData & 255)).ToArray());
		}
		public const int LENGHT = 56;
		public int GetLenght()
		{
			// The size is the fixed part plus the carried trailing bytes; with 3 unknown bytes
			// this gives 56 + 3 = 59.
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

		public System.Collections.Generic.List<Byte> GetUnknownBytes()
		{
			// Returns the live list, so changes by the caller show up in the next Export;
			// SetUnknownBytes stores a copy instead.
			return unknownBytes;
		}

		public void SetUnknownBytes(System.Collections.Generic.List<Byte> elementBytes)
		{
			unknownBytes = elementBytes.ToList();
		}

		public void GetCheckSum(EndianBinaryWriter binaryWriter, EndianBitConverter _endian)
		{
			// The record is exported into a scratch stream so the checksum covers exactly the
			// bytes Export produces.
			System.IO.MemoryStream kk = new System.IO.MemoryStream();
			EndianBinaryWriter binwriter = new EndianBinaryWriter(_endian, kk);
			Export(binwriter);
			binwriter.BaseStream.Position = 0;
			int c = 0;
			for (int i = 0; i < binwriter.BaseStream.Length; i++)
			{
				c = c + binwriter.BaseStream.ReadByte();
			}
			// Subtraction binds before the mask, so this is (0x100 - sum) & 0xff; for a byte sum
			// of 0x1F3 it writes 0x0D, and 0x1F3 + 0x0D = 0x200, so all bytes plus the checksum
			// add up to 0 modulo 256.
			binaryWriter.Write((byte)(0x100 - c & 0xff));
		}
		public void Import(EndianBinaryReader br, ref uint lenght)
		{
			// Below this remaining length nothing is read and the constructor defaults stay in
			// place.
			if (lenght > 49)
			{
				for (int i = 0; i < _ifaceKonfig.Length; i++)
				{
					// The remaining length is passed by reference through every read, so each
					// sub-record and field sees what the earlier reads left.
					_ifaceKonfig[i].Import(br, ref lenght);
				}

				_urlPath = DataClasses_Help.ReadValue<uint>(br, ref lenght);
				_bearerToken = DataClasses_Help.ReadValue<uint>(br, ref lenght);
				_installationNumber = DataClasses_Help.ReadValue<uint>(br, ref lenght);
			}
		}

		public enum MemberKey
		{
			ifaceKonfig, urlPath,
			bearerToken, installationNumber
		}
		/// <summary>
		/// The table is static, so each new instance rebuilds it, and the static getters below need
		/// at least one constructed instance before they work.
		/// </summary>
		private static Dictionary<MemberKey, MemberMetaData> minMaxMemberDictionary;
		public KonfigData_FOXTAG()
		{
			_ifaceKonfig = new ExtProtIfaceKonfig_t[2];
			unknownBytes = new System.Collections.Generic.List<byte>();
			urlPath_Value = "";
			bearerToken_Value = "";
			installationNumber_Value = "";
			minMaxMemberDictionary = new Dictionary<MemberKey, MemberMetaData>();
			#region IfaceKonfig
			// Every entry here has Min and Max 0, so checkMember accepts only a value that parses
			// to 0.
			minMaxMemberDictionary.Add(MemberKey.ifaceKonfig, new MemberMetaData { Min = 0, Max = 0, Visible = true, Adress = "2825", DenominationalNumberSystem = "DEC" });
			#endregion
			#region UrlPath

			#region UrlPath
			minMaxMemberDictionary.Add(MemberKey.urlPath, new MemberMetaData { Min = 0, Max = 0, Visible = true, Adress = "2860", DenominationalNumberSystem = "DEC" });

			#endregion

			#region BearerToken
			minMaxMemberDictionary.Add(MemberKey.bearerToken, new MemberMetaData { Min = 0, Max = 0, Visible = true, Adress = "2877", DenominationalNumberSystem = "DEC" });
			#endregion

			#region InstallationNumber
			minMaxMemberDictionary.Add(MemberKey.installationNumber, new MemberMetaData { Min = 0, Max = 0, Visible = true, Adress = "2891", DenominationalNumberSystem = "DEC" });
			#endregion
			#endregion

			#region Struct Foxtag

			#region IfaceKonfig


			// Fills both slots that were allocated above, so Export and Import never meet a null
			// element.
			for (int n = 0; n < 2; n++)
			{
				_ifaceKonfig[n] = new ExtProtIfaceKonfig_t();
			}

			#endregion
			#endregion
		}

		public bool checkMember(string value, MemberKey MemberKey)
		{
			long val;
			// A value passes only if it parses as a long and lies within the member's Min and Max;
			// with the current table "0" is accepted and "5" or "abc" are not.
			if (long.TryParse(value, out val) && val >= minMaxMemberDictionary[MemberKey].Min && val <= minMaxMemberDictionary[MemberKey].Max)
				return true;
			else return false;
		}
		public static string getMinOfMember(MemberKey MemberKey)
		{
			return minMaxMemberDictionary[MemberKey].Min.ToString();
		}
		public static string getMaxOfMember(MemberKey MemberKey)
		{
			return minMaxMemberDictionary[MemberKey].Max.ToString();
		}
		public bool getVisibleOfMember(MemberKey MemberKey)
		{
			return minMaxMemberDictionary[MemberKey].Visible;
		}
		public string getAdressOfMember(MemberKey MemberKey)
		{
			return minMaxMemberDictionary[MemberKey].Adress;

		}

		public string getDenominationalNumberSystemOfMember(MemberKey MemberKey)
		{
			return minMaxMemberDictionary[MemberKey].DenominationalNumberSystem;

		}
		public KonfigData_FOXTAG DeepClone()
		{
			using (var ms = new MemoryStream())
			{
				// The object is serialized and read back, which gives a fully separate copy;
				// PropertyChanged is marked NonSerialized, so the clone starts with no
				// subscribers, while whatever sits in Tag1 and Tag2 is serialized as well.
				BinaryFormatter formatter = new BinaryFormatter();
				formatter.Serialize(ms, this);
				ms.Position = 0;
				return (KonfigData_FOXTAG)formatter.Deserialize(ms);
			}
		}
		[Browsable(false)]
		public string Error
		{
			get { return ""; }
		}

		/// <summary>
		/// The column names here have no "_Value" suffix; a text whose length differs from the
		/// required one returns the member key in brackets, and an empty string means valid.
		/// </summary>
		public string this[string columnName]
		{
			get
			{
				switch (columnName)
				{
					case ("UrlPath"):
						// This holds exactly when the length is not 10; for example, a 9-character
						// path returns "[urlPath]".
						if ((10 < UrlPath_Value.Length) || (10 > UrlPath_Value.Length))
						{
							return "[" + Convert.ToString((MemberKey.urlPath)) + "]";
						}
						break;
					case ("BearerToken"):
						// The bearer token text must be exactly 30 characters long.
						if ((30 < BearerToken_Value.Length) || (30 > BearerToken_Value.Length))
						{
							return "[" + Convert.ToString((MemberKey.bearerToken)) + "]";
						}
						break;
					case ("InstallationNumber"):
						// The installation number text must be exactly 20 characters long.
						if ((20 < InstallationNumber_Value.Length) || (20 > InstallationNumber_Value.Length))
						{
							return "[" + Convert.ToString((MemberKey.installationNumber)) + "]";
						}
						break;
					default:
						break;
				}
				return "";
			}
		}
	}
}
