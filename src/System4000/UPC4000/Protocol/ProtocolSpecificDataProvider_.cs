/*
 * Describes what a protocol supports: its placeholder types, device types, input settings and
 * fixed defaults, all through virtual members that subclasses may override. Placeholder lists are
 * built from two arrays. The protocol-dependent text placeholders come first and the
 * protocol-independent standard ones follow. GetSupportedTextPlaceholder concatenates them as they
 * are, while GetCombinedStdPlaceholderList removes duplicates and can add extra types. The
 * protected static helpers build input setting definitions through InputSettingsFactory or
 * NumberInputSetting for subclasses. LanguageString is the only state that can change.
 */
using System.Collections.Generic;
using SYLELIA.System4000;
using System4000.UPC4000.Protocol.Settings.InputSettings;
using System4000.UPC4000.Support.Placeholder;

namespace System4000.UPC4000.Protocol
{
	public class ProtocolSpecificDataProvider_ : IProtocolSpecificDataProvider, IProtocolDeviceTypeProvider
	{
		/// <summary>
		/// Holds whatever LanguageString was last given and is null until it is set.
		/// </summary>
		private string m_LanguageString;
		/// <summary>
		/// Placeholder types tied to the protocol; both list methods take these before the standard
		/// ones.
		/// </summary>
		Placeholder.Type[] m_arrTextPlaceholder =
		{
			Placeholder.Type.KENNUNG,
			Placeholder.Type.MASSEINHEIT,
			Placeholder.Type.PARAMETERWERT,
			Placeholder.Type.AKTORBESCHREIBUNG,
			Placeholder.Type.BESCHREIBUNGSTEXT,
			Placeholder.Type.HAUPTFELDBESCHREIBUNG,
			Placeholder.Type.MODUL,
			Placeholder.Type.TYP,
			Placeholder.Type.SCHLEIFE,
			Placeholder.Type.ADRESSE,
			Placeholder.Type.OBJEKTBEZEICHNUNG,
			Placeholder.Type.ADR64,
			Placeholder.Type.OBORTSTEXT,
			Placeholder.Type.OBORTSTEXTLANG,
			Placeholder.Type.ORTSGRUPPE,
			Placeholder.Type.ORTSGRUPPENTEXT,
			Placeholder.Type.FUNKTIONSSCHLUESSEL,
			Placeholder.Type.TTS_MODUL,
			Placeholder.Type.TTS_MODUL_TYP,
			Placeholder.Type.TTS_SCHLEIFE,
			Placeholder.Type.TTS_ADRESSE,
			Placeholder.Type.TTS_OBJEKTBEZEICHNUNG,
		};
		/// <summary>
		/// Placeholder types that do not depend on the protocol; both list methods add these after
		/// the protocol-dependent ones.
		/// </summary>
		Placeholder.Type[] m_arrStdPlaceholderTextList =
		{
			Placeholder.Type.STATUS,
			Placeholder.Type.STATUS_KZ,
			Placeholder.Type.DIENSTART,
			Placeholder.Type.BOART,
			Placeholder.Type.AUSGELOESTAM,
			Placeholder.Type.DATUM,
			Placeholder.Type.UHRZEIT,
			Placeholder.Type.ERGEIGNIS_MELDER,
			Placeholder.Type.ERWEITERUNGSBIT,
			Placeholder.Type.PLZ,
			Placeholder.Type.ORT,
			Placeholder.Type.STRASSE,
			Placeholder.Type.HAUSNUMMER,
			Placeholder.Type.EREIGNISMELDER_STATUS,
			Placeholder.Type.VZ_NUMMER,
			Placeholder.Type.LFD_ERGEIGNISNUMMER,
			Placeholder.Type.EREIGNISSTYP,
			Placeholder.Type.EREIGNISTYPBEZEICHNUNG,
			Placeholder.Type.EREIGNISMELDUNGSTYP,
			Placeholder.Type.ERGEIGNISBEDIEHNUNG,
			Placeholder.Type.ORGA_NR,
			Placeholder.Type.LFD_ORDNUNGSNR,
			Placeholder.Type.BANDBREITE,
			Placeholder.Type.DATENBREITE,
			Placeholder.Type.ER_LEITUNGSFEHLER,
			Placeholder.Type.BETROFFENE_BOART,
			Placeholder.Type.SCHLEIFENLOKALISIERUNGSTEIL,
			Placeholder.Type.NAME_ORGARUFNR,
			Placeholder.Type.BKNWRT,
			Placeholder.Type.INTERN_EXTERN,
			Placeholder.Type.ORGA_LFD_NR,
			Placeholder.Type.AA_ORGARUFNR,
			Placeholder.Type.ORGARUF_ANSCHLUSSPUNKT,
			Placeholder.Type.EVL_TYP,
			Placeholder.Type.ZIELWERT,
			Placeholder.Type.ISTWERT,
			Placeholder.Type.CAN_ADRESSE,
			Placeholder.Type.ALARMRAUME,
			Placeholder.Type.ALARMRAUMEZUERUECKSTELLEN,
			Placeholder.Type.BILDNUMMER,
			Placeholder.Type.BILDCODE,
			Placeholder.Type.BILDVARIANTE,
			Placeholder.Type.BILDVERSION_URSPRUNG,
			Placeholder.Type.BILDABRUFCODE,
			Placeholder.Type.BILDFILE_PFAD,
			Placeholder.Type.BILDCODE_ZWEITBILD,
			Placeholder.Type.BILDVARIANTE_ZWEITBILD,
			Placeholder.Type.BILDVERSION_URSPRUNG_ZWEITBILD,
			Placeholder.Type.BILDABRUFCODE_ZWEITBILD,
			Placeholder.Type.BILDFILE_PFAD_ZWEITBILD,
			Placeholder.Type.ETSB_KENNUNG,
			Placeholder.Type.EVD_ZIEL_MODULADRESSE,
			Placeholder.Type.EVD_ZIEL_MODULA_KENNUNG,
			Placeholder.Type.EVD_URSPRUNG_MODULADRESSE,
			Placeholder.Type.EVD_URSPRUNG_MODULA_KENNUNG,
			Placeholder.Type.VEK_STATUS,
			Placeholder.Type.VEKADRESSE,
			Placeholder.Type.UWD_NUMMER,
			Placeholder.Type.AABAA_LFDNR,
			Placeholder.Type.AABA_NUMMER,
			Placeholder.Type.ZWEIG_LFDNR,
			Placeholder.Type.UWD_ERSTENUMMER,
			Placeholder.Type.UWD_LETZTENUMMER,
			Placeholder.Type.UWD_RELATIVPOSITIONERSTENUMMER,
			Placeholder.Type.UWD_RELATIVPOSITIONLETZTENUMMER,
			Placeholder.Type.ZAMC_NUMMER,
			Placeholder.Type.BUS_TEILSYSTEM,
			Placeholder.Type.LETZTE_ZAMC_KOMMUNIKATION,
			Placeholder.Type.ZWISCHENSPEICHER,
			Placeholder.Type.ZWEITMELDER,
			Placeholder.Type.INTERN_EXTERN_ZWEITMELDER,
			Placeholder.Type.ZWEITEREIGNISMELDERSTATUS,
			Placeholder.Type.VARIABLE_NACHRICHTENUEBERTRAGUNG,
		};

		/// <summary>
		/// Returns placeholders that are supported by this protocol to fill in dynamic info
		/// </summary>
		public virtual List<Placeholder.Type> GetSupportedTextPlaceholder()
		{
			// The List constructor copies the array elements, so callers can change the returned
			// list without touching the field. Duplicates between the two arrays are kept here.
			List<Placeholder.Type> listPlaceholder = new List<Placeholder.Type>(m_arrTextPlaceholder);
			// also incluede all placeholder which are not dependant on the protocol
			listPlaceholder.AddRange(m_arrStdPlaceholderTextList);
			return listPlaceholder;
		}

		/// <summary>
		/// Removes duplicates by using each type as its own dictionary key, so a type listed in
		/// several sources appears once. For example, STATUS passed as extra still yields a single
		/// STATUS. The result follows the dictionary's key enumeration order.
		/// </summary>
		public List<Placeholder.Type> GetCombinedStdPlaceholderList(IEnumerable<Placeholder.Type> _extraPlaceholder)
		{
			Dictionary<Placeholder.Type, Placeholder.Type> dicFullList = new Dictionary<Placeholder.Type, Placeholder.Type>();
			foreach (Placeholder.Type p in m_arrTextPlaceholder)
				dicFullList[p] = p;
			// A null argument throws here, so callers pass an empty sequence when they have no
			// extras, as the restricted overload does.
			foreach (Placeholder.Type p in _extraPlaceholder)
				dicFullList[p] = p;
			foreach (Placeholder.Type p in m_arrStdPlaceholderTextList)
				dicFullList[p] = p;

			List<Placeholder.Type> list = new List<Placeholder.Type>(dicFullList.Keys);
			return list;
		}

		public virtual List<DeviceType> GetSupportedDeviceTypes()
		{
			// Two device types, returned in this order: FAT4000 first, then MOD4000.
			DeviceType[] arrDevices = new DeviceType[2];
			arrDevices[0] = DeviceType.FAT4000;
			arrDevices[1] = DeviceType.MOD4000;

			return new List<DeviceType>(arrDevices);
		}

		public virtual bool ProtocolNeedsTextWaitTime
		{
			get
			{
				return false;
			}
		}

		public virtual ushort DefaultTextWaitTime
		{
			get
			{
				return 0;
			}
		}

		public virtual bool ProtocolNeedsTimezone
		{
			get
			{
				return false;
			}
		}

		public virtual string DefaultTextRule
		{
			get
			{
				// Default text template made of two '#'-delimited tokens.
				return "#Status_Kz##Voralarmnummer#";
			}
		}

		public virtual bool ProtocolNeedsAddress
		{
			get
			{
				return false;
			}
		}

		public virtual List<InputSettingsDefinition> GetSupportedInputSettings()
		{
			// Both flag settings read and write raw value index 0 with overlapping masks. 63
			// covers bits 0-5 and 31 covers bits 0-4, so if they are written in list order, the
			// second one overwrites bits 0-4 of the first.
			InputSettingsDefinition[] arrAddrSettings = new InputSettingsDefinition[2];
			arrAddrSettings[0] = InputSettingsFactory.CreateOptionFlagsSetting(63, "0 - 63", "");
			arrAddrSettings[1] = InputSettingsFactory.CreateOptionFlagsSetting(31, "32 - 63", "");
			return new List<InputSettingsDefinition>(arrAddrSettings);
		}

		public virtual byte DefaultAddress
		{
			get
			{
				return 0;
			}
		}

		public virtual bool ProtocolHasEditableCodeTable
		{
			get
			{
				return false;
			}
		}

		public virtual string ExternalCodeLabel
		{
			get
			{
				return "(ohne)";
			}
		}

		public virtual string LanguageString
		{
			get
			{
				return m_LanguageString;
			}

			set
			{
				m_LanguageString = value;
			}
		}

		public virtual bool ProtocolUsesPanelNr
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The supported placeholders without the given ones (DBM and EDP leave out the panel number).
		/// </summary>
		protected List<Placeholder.Type> GetSupportedTextPlaceholder(Placeholder.Type[] _restrictedPlaceholders)
		{
			// Starts from the deduplicated list, not the virtual GetSupportedTextPlaceholder, so
			// subclass overrides of that method do not change this result. RemoveAll then drops
			// every entry found in the restricted array.
			List<Placeholder.Type> listPlaceholder = GetCombinedStdPlaceholderList(new Placeholder.Type[0]);
			listPlaceholder.RemoveAll(p => System.Array.IndexOf(_restrictedPlaceholders, p) >= 0);
			return listPlaceholder;
		}

		/// <summary>
		/// Number of the IDP loop, stored in the raw value at _index and limited to _maxValue.
		/// </summary>
		protected static InputSettingsDefinition IDPLoopSetting(uint _maxValue, int _index, string _text, string _hint)
		{
			// The name is empty and NumberInputSetting fixes the bitmask at 0xff.
			return new NumberInputSetting("", _maxValue, _index, _text, _hint);
		}

		/// <summary>
		/// IDP loop setting with the loop limit the Bosch and DBM protocols pass (20000).
		/// </summary>
		protected static InputSettingsDefinition IDPLoopSetting(int _index, string _text, string _hint)
		{
			return IDPLoopSetting(20000, _index, _text, _hint);
		}

		/// <summary>
		/// Multiple query count, kept where DBM keeps it (raw value 1).
		/// </summary>
		protected static InputSettingsDefinition MultipleQuery(string _text, string _hint)
		{
			// Uses raw value index 1 with the 20000 limit from the shorter overload.
			return IDPLoopSetting(1, _text, _hint);
		}

		/// <summary>
		/// Holdback delay time, a number of up to 255 in the raw value at _index.
		/// </summary>
		protected static InputSettingsDefinition HoldbackDelayTime(int _index, string _text, string _hint)
		{
			return InputSettingsFactory.CreateDummyValueSetting(_index, _text, _hint);
		}

		/// <summary>
		/// Extended FACP status on or off, bit 0 of the raw value at _index.
		/// </summary>
		protected static InputSettingsDefinition FacpExtendedStatusSetting(int _index, string _text, string _hint)
		{
			// A bitmask of 1 makes the BitInputSetting read and write only the lowest bit.
			return InputSettingsFactory.CreateSysBitSetting(_index, 1, _text, _hint);
		}
	}
}
