/*
 * Base type for text placeholders. Each subclass supplies a char, a label, a help text and a Type
 * id, and the base turns the char into a bracketed rule. PlaceholderFactory rebuilds subclasses
 * from a Type, an int or a char. The char constants and the first eighteen enum values are
 * therefore the keys that tie stored or typed rules to classes. Value and Example are plain
 * settable properties with no link to the rule.
 */
using System;
using SYLELIA.System4000;
namespace System4000.UPC4000.Support.Placeholder
{
    public abstract class Placeholder
    {
        /// <summary>
        /// There is one letter per placeholder. CreateFromChar switches on these letters, so no two
        /// constants may share one, because duplicate case labels do not compile. Matching is
        /// case-sensitive.
        /// </summary>
        public const char CODE_CHAR = 'C';
        public const char ADDRESS_CHAR = 'A';
        public const char OBJECT_CHAR = 'O';
        public const char ELEMENT_CHAR = 'E';
        public const char EVENT_CHAR = 'D';
        public const char PARENT_CHAR = 'P';
        public const char GRANDPARENT_CHAR = 'G';
        public const char TYPE_CHAR = 'T';
        public const char EVENTTIME_CHAR = 'H';
        public const char EVENTDATE_CHAR = 'J';
        public const char SYSTIME_CHAR = 'K';
        public const char SYSDATE_CHAR = 'L';
        public const char HEXCODE_CHAR = 'X';
        public const char APPEARANCE_CHAR = 'M';
        public const char NEWLINE_CHAR = 'N';
        public const char ELEMID_HOST_CHAR = 'R';
        public const char ELEMID_SEQ_CHAR = 'S';
        /// <summary>
        /// This is a single quote rather than a letter, and CreateFromChar has no case for it, so
        /// it yields null there.
        /// </summary>
        public const char PRETEXT_CHAR = '\'';
        public const char PANELNO_CHAR = 'Z';

        /// <summary>
        /// Subclasses return one of the constants above, and both GetTextRule and CreateFromChar
        /// depend on that value.
        /// </summary>
        public abstract char GetChar();
        public abstract string GetLabelText();
        public abstract string GetDescriptionText();

        /// <summary>
        /// The default rule wraps the char in square brackets, so 'P' gives "[P]". Subclasses that
        /// need extra data, such as HexCodePlaceholder, override this.
        /// </summary>
        public virtual string GetTextRule()
        {
            return string.Format("[{0}]", GetChar());
        }

        /// <summary>
        /// Each subclass must return the value for which CreateFromId builds that same class, so a
        /// round trip keeps the subtype.
        /// </summary>
        public abstract Type Id { get; }

        /// <summary>
        /// Backed by byte and numbered from 0 without gaps; CreateFromInt casts raw ints to it, so
        /// existing numbers should not change.
        /// </summary>
        public enum Type : byte
        {
            [DisplayString("Placeholder_CodeText")]
            CodeText = 0,
            [DisplayString("Placeholder_AddressText")]
            AddressText = 1,
            [DisplayString("Placeholder_ObjectText")]
            ObjectText = 2,
            [DisplayString("Placeholder_ElementText")]
            ElementText = 3,
            [DisplayString("Placeholder_EventText")]
            EventText = 4,
            [DisplayString("Placeholder_ParentText")]
            ParentText = 5,
            [DisplayString("Placeholder_GrandparentText")]
            GrandparentText = 6,
            [DisplayString("Placeholder_TypeText")]
            TypeText = 7,

            [DisplayString("Placeholder_EventTime")]
            EventTime = 8,
            [DisplayString("Placeholder_EventDate")]
            EventDate = 9,

            [DisplayString("Placeholder_SystemTime")]
            SystemTime = 10,
            [DisplayString("Placeholder_SystemDate")]
            SystemDate = 11,

            /// <summary>
            /// The key "Placeholder_HexCode" has the same name as the UIStrings member that
            /// HexCodePlaceholder reads for its label.
            /// </summary>
            [DisplayString("Placeholder_HexCode")]
            HexCode = 12,
            [DisplayString("Placeholder_Appearance")]
            Appearance = 13,
            [DisplayString("Placeholder_NewLine")]
            NewLine = 14,

            [DisplayString("Placeholder_ElementIdHost")]
            ElementIdHost = 15,
            [DisplayString("Placeholder_ElementIdSequenceNo")]
            ElementIdSequenceNo = 16,

            /// <summary>
            /// PanelNoText, at 17, is the last value with a DisplayString key and the last one
            /// PlaceholderFactory can build.
            /// </summary>
            [DisplayString("Placeholder_PanelNoText")]
            PanelNoText = 17,

            /// <summary>
            /// Values 18 through 117 carry no DisplayString and have no factory case, so
            /// CreateFromId returns null for them. The byte base still leaves room for values up to
            /// 255.
            /// </summary>
            KENNUNG = 18,
            MASSEINHEIT = 19,
            PARAMETERWERT = 20,
            AKTORBESCHREIBUNG = 21,
            BESCHREIBUNGSTEXT = 22,
            HAUPTFELDBESCHREIBUNG = 23,
            MODUL = 24,
            TYP = 25,
            SCHLEIFE = 26,
            ADRESSE = 27,
            OBJEKTBEZEICHNUNG = 28,
            ADR64 = 29,
            OBORTSTEXT = 30,
            OBORTSTEXTLANG = 31,
            ORTSGRUPPE = 32,
            ORTSGRUPPENTEXT = 33,
            FUNKTIONSSCHLUESSEL = 34,
            TTS_MODUL = 35,
            TTS_MODUL_TYP = 36,
            TTS_SCHLEIFE = 37,
            TTS_ADRESSE = 38,
            TTS_OBJEKTBEZEICHNUNG = 39,
            STATUS = 40,
            STATUS_KZ = 41,
            DIENSTART = 42,
            BOART = 43,
            AUSGELOESTAM = 44,
            DATUM = 45,
            UHRZEIT = 46,
            ERGEIGNIS_MELDER = 47,
            ERWEITERUNGSBIT = 48,
            PLZ = 49,
            ORT = 50,
            STRASSE = 51,
            HAUSNUMMER = 52,
            EREIGNISMELDER_STATUS = 53,
            VZ_NUMMER = 54,
            LFD_ERGEIGNISNUMMER = 55,
            EREIGNISSTYP = 56,
            EREIGNISTYPBEZEICHNUNG = 57,
            EREIGNISMELDUNGSTYP = 58,
            ERGEIGNISBEDIEHNUNG = 59,
            ORGA_NR = 60,
            LFD_ORDNUNGSNR = 61,
            BANDBREITE = 62,
            DATENBREITE = 63,
            ER_LEITUNGSFEHLER = 64,
            BETROFFENE_BOART = 65,
            SCHLEIFENLOKALISIERUNGSTEIL = 66,
            NAME_ORGARUFNR = 67,
            BKNWRT = 68,
            INTERN_EXTERN = 69,
            ORGA_LFD_NR = 70,
            AA_ORGARUFNR = 71,
            ORGARUF_ANSCHLUSSPUNKT = 72,
            EVL_TYP = 73,
            ZIELWERT = 74,
            ISTWERT = 75,
            CAN_ADRESSE = 76,
            ALARMRAUME = 77,
            ALARMRAUMEZUERUECKSTELLEN = 78,
            BILDNUMMER = 79,
            BILDCODE = 80,
            BILDVARIANTE = 81,
            BILDVERSION_URSPRUNG = 82,
            BILDABRUFCODE = 83,
            BILDFILE_PFAD = 84,
            BILDCODE_ZWEITBILD = 85,
            BILDVARIANTE_ZWEITBILD = 86,
            BILDVERSION_URSPRUNG_ZWEITBILD = 87,
            BILDABRUFCODE_ZWEITBILD = 88,
            BILDFILE_PFAD_ZWEITBILD = 89,
            ETSB_KENNUNG = 90,
            EVD_ZIEL_MODULADRESSE = 91,
            EVD_ZIEL_MODULA_KENNUNG = 92,
            EVD_URSPRUNG_MODULADRESSE = 93,
            EVD_URSPRUNG_MODULA_KENNUNG = 94,
            VEK_STATUS = 95,
            VEKADRESSE = 96,
            UWD_NUMMER = 97,
            AABAA_LFDNR = 98,
            AABA_NUMMER = 99,
            ZWEIG_LFDNR = 100,
            UWD_ERSTENUMMER = 101,
            UWD_LETZTENUMMER = 102,
            UWD_RELATIVPOSITIONERSTENUMMER = 103,
            UWD_RELATIVPOSITIONLETZTENUMMER = 104,
            ZAMC_NUMMER = 105,
            BUS_TEILSYSTEM = 106,
            LETZTE_ZAMC_KOMMUNIKATION = 107,
            ZWISCHENSPEICHER = 108,
            ZWEITMELDER = 109,
            INTERN_EXTERN_ZWEITMELDER = 110,
            ZWEITEREIGNISMELDERSTATUS = 111,
            VARIABLE_NACHRICHTENUEBERTRAGUNG = 112,
            /// <summary>
            /// Mixed-case names start again here but stay in the same gapless run, which ends at
            /// 117.
            /// </summary>
            Buffer = 113,
            DateTime = 114,
            DateTimeTime = 115,
            xyCounter = 116,
            SequenceCounter = 117,
        }
        /// <summary>
        /// Returns the label, so the placeholder shows that text wherever it is turned into a
        /// string, such as in string.Format or in concatenation.
        /// </summary>
        public override string ToString()
        {
            return this.GetLabelText();
        }

        /// <summary>
        /// How the placeholder stands in a text rule ("[O]", "[X:2]").
        /// </summary>
        public string TypeDescription
        {
            // The rule is recomputed on each read, so any GetTextRule override shows up here.
            get { return GetTextRule(); }
        }

        /// <summary>
        /// The value the placeholder is replaced by.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// An example of the text the placeholder stands for.
        /// </summary>
        public string Example { get; set; }

    }
}
