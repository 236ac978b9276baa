/*
 * Builds the default state of a QUAVIDEXAllgemein object in its constructor. It fills identity and
 * text fields from a constant and from project resources, starts four byte settings at 1 and
 * creates an empty unknownBytes list. It then builds two lookup tables. The first maps numeric
 * MemberKey values to metadata records: a Min/Max range, a Visible flag, a symbolic Adress name
 * and the number system "decimal". The second maps FunctionKey values to a Min/Max range and a
 * Visible flag. Both tables are filled with Dictionary.Add, so each key may appear only once; a
 * repeated key throws ArgumentException and construction fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SYLELIA.System4000
{
    [Serializable()]
    public partial class QUAVIDEXAllgemein : Collective, KDFExport, KDFImport, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// The base constructor runs before this body. So every assignment below replaces whatever
        /// value the base constructor may have left in the same field.
        /// </summary>
        public QUAVIDEXAllgemein()
            : base()
        {
            // The sum is a constant expression, so every new instance gets _ident equal to 0x2001,
            // which is 8193.
            _ident = 0x2000 + 1;
            // The name, the event mask and the dummy value are read from the project's resource
            // strings. Changing them means editing the resources, not this code.
            _sys = Properties.Resources.QUAVIDEXAllgemeinName;
            _intEventMask = Properties.Resources.QUAVIDEXAllgemeinIntEventMask1;
            _dummy = Properties.Resources.QUAVIDEXAllgemeinDummy1;

            // _iCDeep also comes from the resources, which keeps it in step with the other
            // resource-backed defaults above.
            _iCDeep = Properties.Resources.QUAVIDEXAllgemeinICDeep1;
            // The byte casts give these four settings an initial value of 1 each.
            _zentralennummer = (byte)1;
            _vornullenQuadanor = (byte)1;
            _vornullenGruppe = (byte)1;
            _vornullenMelder = (byte)1;
            // unknownBytes starts as an empty list rather than null.
            unknownBytes = new List<byte>();

            // Each instance gets its own fresh dictionaries, so editing one object's metadata
            // never touches another's. Both must exist before the Add calls below run.
            MemberMetaDataList = new Dictionary<MemberKey, MemberMetaData>();
            // FunctionMetaDataList is keyed by named FunctionKey members, while MemberMetaDataList
            // above is keyed by casting plain integers to MemberKey.
            FunctionMetaDataList = new Dictionary<FunctionKey,FunctionMetaData>();

            //Eigenschaften
            MemberMetaDataList.Add((MemberKey)6100, new MemberMetaData() { Min = 115200, Max = 230400, Visible = true, Adress = "S_BASE_BAUDRATE_2", DenominationalNumberSystem = "decimal" }); // Transferbaudrate
            // Keys 6100 and 6110 hold ranges that do not overlap. 6100 spans 115200 to 230400 and
            // 6110 spans 9600 to 19200, so a value such as 57600 lies outside both.
            MemberMetaDataList.Add((MemberKey)6110, new MemberMetaData() { Min = 9600, Max = 19200, Visible = true, Adress = "S_BASE_BAUDRATE", DenominationalNumberSystem = "decimal" }); // Uebertragungsgeschwindigkeit
            // Keys 6120, 6130 and 6140 share the same range of 9600 to 115200 and differ only in
            // their Adress name.
            MemberMetaDataList.Add((MemberKey)6120, new MemberMetaData() { Min = 9600, Max = 115200, Visible = true, Adress = "S_BASE_BAUDRATE_3", DenominationalNumberSystem = "decimal" }); // Transferbaudrate 3
            MemberMetaDataList.Add((MemberKey)6130, new MemberMetaData() { Min = 9600, Max = 115200, Visible = true, Adress = "S_BASE_BAUDRATE_4", DenominationalNumberSystem = "decimal" }); // Transferbaudrate 4
            MemberMetaDataList.Add((MemberKey)6140, new MemberMetaData() { Min = 9600, Max = 115200, Visible = true, Adress = "S_BASE_BAUDRATE_5", DenominationalNumberSystem = "decimal" }); // Transferbaudrate 5
            // Min is written in hex: 0x10 is 16, so the recorded range is 16 to 127.
            // DenominationalNumberSystem still says "decimal".
            MemberMetaDataList.Add((MemberKey)4200, new MemberMetaData() { Min = 0x10, Max = 127, Visible = true, Adress = "S_BASE_LINE_ADR", DenominationalNumberSystem = "decimal" }); // AM-Adresse
            MemberMetaDataList.Add((MemberKey)5100, new MemberMetaData() { Min = 1, Max = 255, Visible = true, Adress = "S_BASE_ADR_FDS", DenominationalNumberSystem = "decimal" }); // Feuerwehradresse
            // Unlike 4200 just above, key 4220 allows 0 as its lower bound, giving a range of 0 to
            // 127.
            MemberMetaDataList.Add((MemberKey)4220, new MemberMetaData() { Min = 0, Max = 127, Visible = true, Adress = "S_BASE_LINE_SWM_ADR", DenominationalNumberSystem = "decimal" }); // SWM-Rückmeldung Adresse
            MemberMetaDataList.Add((MemberKey)5200, new MemberMetaData() { Min = 1, Max = 255, Visible = true, Adress = "S_BASE_ADR_APD", DenominationalNumberSystem = "decimal" }); // Transferadresse
            // Key 6220 is the first of several entries with the range 0 to 3600. The same range is
            // used by 6300, 6210, 6420, 6430, 5830, 6550 and 6530.
            MemberMetaDataList.Add((MemberKey)6220, new MemberMetaData() { Min = 0, Max = 3600, Visible = true, Adress = "S_BASE_TI_LO_POS_SPG", DenominationalNumberSystem = "decimal" }); // Positionierungstest
            // Key 4210 starts at 0, so its range of 0 to 19200 admits zero, which the baud-rate
            // keys 6110 to 6140 above do not.
            MemberMetaDataList.Add((MemberKey)4210, new MemberMetaData() { Min = 0, Max = 19200, Visible = true, Adress = "S_BASE_LINE_BAUDRATE", DenominationalNumberSystem = "decimal" }); // Linientransferrate
            MemberMetaDataList.Add((MemberKey)6300, new MemberMetaData() { Min = 0, Max = 3600, Visible = true, Adress = "S_BASE_TI_LO_VIB", DenominationalNumberSystem = "decimal" }); // Vibationstoleranzzeit
            // The address-style keys 5300, 5400 and 5410 have small ranges starting at 1: 1 to 16,
            // 1 to 8 and 1 to 16.
            MemberMetaDataList.Add((MemberKey)5300, new MemberMetaData() { Min = 1, Max = 16, Visible = true, Adress = "S_BASE_ADR_D", DenominationalNumberSystem = "decimal" }); // Anzeigeadresse
            MemberMetaDataList.Add((MemberKey)5400, new MemberMetaData() { Min = 1, Max = 8, Visible = true, Adress = "S_BASE_ADR_TOEL", DenominationalNumberSystem = "decimal" }); // Sounderadresse 2-Draht-Anbindung
            MemberMetaDataList.Add((MemberKey)5410, new MemberMetaData() { Min = 1, Max = 16, Visible = true, Adress = "S_BASE_ADR_T3", DenominationalNumberSystem = "decimal" }); // Sounderadresse 3-Draht-Anbindung
            // Key 6400 is limited to 0 to 15.
            MemberMetaDataList.Add((MemberKey)6400, new MemberMetaData() { Min = 0, Max = 15, Visible = true, Adress = "S_BASE_V2_TEST", DenominationalNumberSystem = "decimal" }); // 2V-Test
            MemberMetaDataList.Add((MemberKey)5500, new MemberMetaData() { Min = 1, Max = 86399, Visible = true, Adress = "S_BASE_ADR_USB", DenominationalNumberSystem = "decimal" }); // USB-Adresse
            MemberMetaDataList.Add((MemberKey)4100, new MemberMetaData() { Min = 0, Max = 10, Visible = true, Adress = "S_BASE_DCM_TYP", DenominationalNumberSystem = "decimal" }); // Kommunikationsmodultyp
            // This is the only member entry whose Adress is taken from the constant
            // TKBase.NameAttr instead of a string literal.
            MemberMetaDataList.Add((MemberKey)4300, new MemberMetaData() { Min = 1, Max = 127, Visible = true, Adress = TKBase.NameAttr, DenominationalNumberSystem = "decimal" }); // System Adresse
            MemberMetaDataList.Add((MemberKey)6210, new MemberMetaData() { Min = 0, Max = 3600, Visible = true, Adress = "S_BASE_TI_LO_SPG", DenominationalNumberSystem = "decimal" }); // Spannungstoleranzzeit
            MemberMetaDataList.Add((MemberKey)6420, new MemberMetaData() { Min = 0, Max = 3600, Visible = true, Adress = "S_BASE_TI_LO_SPS", DenominationalNumberSystem = "decimal" }); // Verzögerung Ausfall SPS-Meldung
            // Key 5700 has the widest range starting at zero in this table, 0 to 16000.
            MemberMetaDataList.Add((MemberKey)5700, new MemberMetaData() { Min = 0, Max = 16000, Visible = true, Adress = "S_BASE_ADR_ADIO", DenominationalNumberSystem = "decimal" }); // ADIO-Adresse
            MemberMetaDataList.Add((MemberKey)6430, new MemberMetaData() { Min = 0, Max = 3600, Visible = true, Adress = "S_BASE_TI_HYSTERESE", DenominationalNumberSystem = "decimal" }); // Vibrationsanforderung sporadisch im Intervall
            // Keys 5800, 5810 and 5820 are capped at 600. Key 5830 right after them goes up to
            // 3600.
            MemberMetaDataList.Add((MemberKey)5800, new MemberMetaData() { Min = 0, Max = 600, Visible = true, Adress = "S_BASE_TI_LO_SIGNAL_SB", DenominationalNumberSystem = "decimal" }); // Leitung Warnung bei Unterbrechungeneubegin
            MemberMetaDataList.Add((MemberKey)5810, new MemberMetaData() { Min = 0, Max = 600, Visible = true, Adress = "S_BASE_TI_LO_S_SB", DenominationalNumberSystem = "decimal" }); // Leitung Verzögerung Warnung 2. Leitung
            MemberMetaDataList.Add((MemberKey)5820, new MemberMetaData() { Min = 0, Max = 600, Visible = true, Adress = "S_BASE_TI_LO_SIGNAL_BM", DenominationalNumberSystem = "decimal" }); // Leitung Selbsthaltezeitbegin
            MemberMetaDataList.Add((MemberKey)5830, new MemberMetaData() { Min = 0, Max = 3600, Visible = true, Adress = "S_BASE_TI_GSM_TOEL_VALIDITY", DenominationalNumberSystem = "decimal" }); // Linientransferrate //boxGSMTOELGSMTOELVALIDITYMS
            // Key 4400 uses the range 1 to 127, the same as 4300.
            MemberMetaDataList.Add((MemberKey)4400, new MemberMetaData() { Min = 1, Max = 127, Visible = true, Adress = "S_BASE_VB_ADR", DenominationalNumberSystem = "decimal" }); // 2-VB Adresse
            MemberMetaDataList.Add((MemberKey)6550, new MemberMetaData() { Min = 0, Max = 3600, Visible = true, Adress = "S_BASE_TI_REC_T3_OR_DIMMING", DenominationalNumberSystem = "decimal" }); // Unterbrechungserkennungszeit
            MemberMetaDataList.Add((MemberKey)6530, new MemberMetaData() { Min = 0, Max = 3600, Visible = true, Adress = "S_BASE_TI_REC_T1_OR_RSCHAMON", DenominationalNumberSystem = "decimal" }); // Ansprechzeit Unterbrechung
            // Key 23000 is limited to 0 or 1. Keys 23010, 23020 and 23030 that follow use 1 to
            // 3600, so they exclude zero, unlike the 0 to 3600 entries above.
            MemberMetaDataList.Add((MemberKey)23000, new MemberMetaData() { Min = 0, Max = 1, Visible = true, Adress = "BASE_ENERGY_SAVING_MODE", DenominationalNumberSystem = "decimal" }); // Zusätzliche Energiesparmodusoptionen aktivieren
            MemberMetaDataList.Add((MemberKey)23010, new MemberMetaData() { Min = 1, Max = 3600, Visible = true, Adress = "BASE_ENERGY_SAVING_MODE_WAKEUP_KYE_TIME", DenominationalNumberSystem = "decimal" }); // Zeitspanne während der Energiesparmodus nach Tastendruck deaktiviert wird. 
            MemberMetaDataList.Add((MemberKey)23020, new MemberMetaData() { Min = 1, Max = 3600, Visible = true, Adress = "BASE_ENERGY_SAVING_MODE_WAKEUP_ALARM_TIME", DenominationalNumberSystem = "decimal" }); // Zeitspanne während der Energiesparmodus nach definitivem Alarm deaktiviert wird. (deprecated seit 2.0)
            MemberMetaDataList.Add((MemberKey)23030, new MemberMetaData() { Min = 1, Max = 3600, Visible = true, Adress = "BASE_ENERGY_SAVING_MODE_WAKEUP_PREALARM_TIME", DenominationalNumberSystem = "decimal" }); // Zeitspanne während der Energiesparmodus nach Voralarm (Rückstellung aktiv) deaktiviert wird. (deprecated seit 2.0)
            // Keys 23040 and 23050 are limited to 0 to 100.
            MemberMetaDataList.Add((MemberKey)23040, new MemberMetaData() { Min = 0, Max = 100, Visible = true, Adress = "BASE_ENERGY_SAVING_DIMMER_A", DenominationalNumberSystem = "decimal" }); // Dim-Wert im Energiesparmodus für Aktionsmodus 
            MemberMetaDataList.Add((MemberKey)23050, new MemberMetaData() { Min = 0, Max = 100, Visible = true, Adress = "BASE_ENERGY_SAVING_DIMMER_E", DenominationalNumberSystem = "decimal" }); // Dim-Wert im Energiesparmodus für den übrigen Zeitraum (Energiespar-Modus)
            // Keys 23060 and 23070 are limited to 0 or 1, like 23000.
            MemberMetaDataList.Add((MemberKey)23060, new MemberMetaData() { Min = 0, Max = 1, Visible = true, Adress = "BASE_ENERGY_SAVING_MODE_WAKEUP_HAND_TIME", DenominationalNumberSystem = "decimal" }); // Zeitspanne nach der Handmelderabfrage, in der der Energiesparmodus aufgehoben wird
            MemberMetaDataList.Add((MemberKey)23070, new MemberMetaData() { Min = 0, Max = 1, Visible = true, Adress = "BASE_ENERGY_SAVING_MODE_WAKEUP_HAND_DET_ACK_TIME", DenominationalNumberSystem = "decimal" }); // Zeitspanne nach der Rauchmelderquittierung, in der der Energiesparmodus aufgehoben wird
            // The four consecutive keys 6900, 6910, 6920 and 6930 each allow only 0 or 1.
            MemberMetaDataList.Add((MemberKey)6900, new MemberMetaData() { Min = 0, Max = 1, Visible = true, Adress = "BASE_COLORS_AMEND_USER", DenominationalNumberSystem = "decimal" }); // Zus Forderungen: USER
            MemberMetaDataList.Add((MemberKey)6910, new MemberMetaData() { Min = 0, Max = 1, Visible = true, Adress = "BASE_COLORS_AMEND_BERMI", DenominationalNumberSystem = "decimal" }); // Zus Forderungen: BERMI
            MemberMetaDataList.Add((MemberKey)6920, new MemberMetaData() { Min = 0, Max = 1, Visible = true, Adress = "BASE_COLORS_AMEND_ICONAME", DenominationalNumberSystem = "decimal" }); // Zus Forderungen: ICONAME_AND_WARNINGLIGHT
            MemberMetaDataList.Add((MemberKey)6930, new MemberMetaData() { Min = 0, Max = 1, Visible = true, Adress = "BASE_COLORS_AMEND_PROJ", DenominationalNumberSystem = "decimal" }); // Zus Forderungen: PROJ
            // Key 4260 is the last member entry and also allows only 0 or 1. Every member entry in
            // this table has Visible set to true and the number system "decimal".
            MemberMetaDataList.Add((MemberKey)4260, new MemberMetaData() { Min = 0, Max = 1, Visible = true, Adress = "S_BASE_LINE_GSM_TOEL_ADR", DenominationalNumberSystem = "decimal" }); //boxGSMTOELADR

            //Prozesseinstellungen
            FunctionMetaDataList.Add(FunctionKey.AktMeldergruppen, new FunctionMetaData() { Min = 0, Max = 1, Visible = true });
            // FunctionMetaData records carry only Min, Max and Visible, with no Adress or number
            // system. AktMeldergruppen, AktZusatzmodule and Aufzug are the only function entries
            // marked Visible.
            FunctionMetaDataList.Add(FunctionKey.AktZusatzmodule, new FunctionMetaData() { Min = 0, Max = 1, Visible = true });
            FunctionMetaDataList.Add(FunctionKey.Aufzug, new FunctionMetaData() { Min = 0, Max = 1, Visible = true });
            // From here on every function entry has Visible set to false. Entries up to
            // Kommunikator use the range 0 to 1.
            FunctionMetaDataList.Add(FunctionKey.LueftungMorgen, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.LueftungAbend, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.LueftungTag, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.MehrereBereiche, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.Orientierungslicht, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.RaeumungsMeldung, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.RaeumungAbbruch, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.RaeumungPruefalarm, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.Schaltbergang, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.UebLineaktiv, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.Vebatoff, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.Bma, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.BmeBerechtigung, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.BmaAbschaltung, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.Brandklappen, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.FernnachemVerzoegerung, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.FernnachemBerechtigung, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.Feuerwehraufzug, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.FmParallelZudringenerInfo, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.FmVorortSperrenSchnittstelle, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.FmProjektierbarerAlarmtext, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.FmLoeschseparatorZEIKLER, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.Funkanbindung, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.KritEreignismumschaltung, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.MbusteuerungUeberEingang, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.Mbus, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.AutPruefungBrandfallsteuerung, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.LoeschsperreDE, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.Rauchschutztueren, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.Sounder, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.Tableausteuerung, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.Sabotageueberwachung2V, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.Sabotageueberwachung3V, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.DetecDownloadFallback, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.FmLiveVibration, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.PrAlarmmeldeprotokoll, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.Kommunikator, new FunctionMetaData() { Min = 0, Max = 1, Visible = false });
            // The last six entries, from TwinLasWarnung to ZweiStufigeSprachalarm, raise Max to 2.
            // They therefore allow three values, 0, 1 and 2, instead of two.
            FunctionMetaDataList.Add(FunctionKey.TwinLasWarnung, new FunctionMetaData() { Min = 0, Max = 2, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.ZeikOpt710StoerungKunde, new FunctionMetaData() { Min = 0, Max = 2, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.StrassenbahnWarnung, new FunctionMetaData() { Min = 0, Max = 2, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.Entlueftung, new FunctionMetaData() { Min = 0, Max = 2, Visible = false });
            FunctionMetaDataList.Add(FunctionKey.ZeikKeineStoerung2ReiheGSUAktiv, new FunctionMetaData() { Min = 0, Max = 2, Visible = false });
            // Adding another FunctionKey that is already in the table throws at this point in
            // construction, just as for the member keys.
            FunctionMetaDataList.Add(FunctionKey.ZweiStufigeSprachalarm, new FunctionMetaData() { Min = 0, Max = 2, Visible = false });
        }
    }
}
