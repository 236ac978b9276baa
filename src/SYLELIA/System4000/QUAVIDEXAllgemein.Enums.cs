/*
 * Two nested enums of the partial class QUAVIDEXAllgemein give names to its record members and to
 * its option keys. MemberKey names the record's column names. FunctionKey lists the switches first
 * and then the process settings. Neither enum assigns explicit values, so each member is numbered
 * from 0 in declaration order. Any code that stores or compares these keys as integers therefore
 * depends on that order staying fixed.
 */
using System;

namespace SYLELIA.System4000
{
    public partial class QUAVIDEXAllgemein : Collective, KDFExport, KDFImport, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
    {
        #region Enums

        /// <summary>
        /// Enum for REAL column names
        /// </summary>
        public enum MemberKey
        {

            /// <summary>
            /// Ident No
            /// </summary>
            ident,

            /// <summary>
            /// Loop Number
            /// </summary>
            fieldNum,

            /// <summary>
            /// System Number
            /// </summary>
            sys,

            /// <summary>
            /// Internal Event Mask
            /// </summary>
            intEventMask,

            /// <summary>
            /// The unnumbered members above take values 0 to 3, from ident through intEventMask, so
            /// dummy gets 4 and each following member adds one.
            /// </summary>
            dummy,
            fbfOption,
            iCDeep,
            welviRelAddress,
            sIObaud,
            eventNr,
            extendWord,
            /// <summary>
            /// displayProtokollOption lands on 11 because it is the twelfth member counted from
            /// ident at 0.
            /// </summary>
            displayProtokollOption,
            sIOparity,
            protocol,
            welviRelCtrl,
            permLEDNr,
            classNr,
            codeNr,
            permLEDCtrl,
            errSumRel,
            errInterface,
            printer,
            iFAMadr,
            intEventLatches,
            lkgdisp,
            lEDintensity,
            selfChkLen,
            impuls,
            /// <summary>
            /// sIOProtChk is 28; inserting a member anywhere above it shifts this value and every
            /// value below.
            /// </summary>
            sIOProtChk,
            zentralenoffset,
            zentralennummer,
            vornullenQuadanor,
            vornullenGruppe,
            vornullenMelder,
            allgOptions,
            redundDevAdr,
            languageCode,
            bedienFreigabe,
            fbfDevice,
            /// <summary>
            /// reserveByte_1 is 39, between fbfDevice at 38 and masterPinCode at 40.
            /// </summary>
            reserveByte_1,
            masterPinCode,

            /// <summary>
            /// reserveByte_2 is 41 and is kept as a separate member, so checkSum stays one position
            /// further on.
            /// </summary>
            reserveByte_2,
            /// <summary>
            /// checkSum is the last member, with value 42, so MemberKey has 43 members from 0 to
            /// 42.
            /// </summary>
            checkSum


        }

        /// <summary>
        /// Control elements within the function key
        /// </summary>
        public enum FunctionKey
        {
            /// <summary>
            /// The switch block starts here at 0 and runs in declaration order through
            /// NO_BUZZER_ON_SAME_ZONE.
            /// </summary>
            TSTLED_AKUSTIK_PULSE,
            TSTLED_AKUSTIK_BMZDRIVEN,
            MONITOR_FBFCOM,
            TST_UEAB_OEFFNER,
            TST_AKAB_OEFFNER,
            TST_UEPRUEF_OEFFNER,
            TST_RUECKS_OEFFNER,
            TST_BFSAB_OEFFNER,
            USE_RMSIN,
            NO_UEPRUEF_IF_UEAB,
            AKUSTIK_IMPULSINTELLIGENZ,
            BIT_GSM_NO_SYS_ERROR,
            BIT_NO_SMS_FOR_GSM_ERR,
            BIT_VORNULLEN_ANZEIGEN,
            BIT_HISTORY_CONFIG_OVERRIDE,
            BIT_HISTORY_MODE_SYLELIA,
            BIT_HISTORY_ADD_INFO,
            BIT_HISTORY_ALL_EVENTS,
            DPO_ZENTRALENNR,
            DPO_ZENTRALENNR_SYS,
            DPO_ZENTRALE_UEBERNEHMEN,
            DPO_VORNULLEN_ANZEIGEN,
            DPO_GRPMLD_INFO_DISABLED,
            DPO_PRIRORIO_EIGENE_GRPMLD_INFO,
            /// <summary>
            /// NO_DATE_TIME is 24, counted as the twenty-fifth member from TSTLED_AKUSTIK_PULSE at
            /// 0.
            /// </summary>
            NO_DATE_TIME,
            REL_PIEZO,
            LPT_INVERS,
            EBENE_DISABLE,
            NO_BUZZ_ROUTING,
            NO_PIE_OFF,
            FAT_SEL,
            FAT_DUAL_485,
            USE_LONG_IDENT,
            WARTUNG_BFST,
            WARTUNG_AK,
            ALLE_EBENEN_AUTOMATISCH,
            BIT_GSM_ACTIVE,
            BIT_GSM_NO_TIME_LIMIT,
            SHOW_PLANNUM,
            FIX_CODE_POS,
            DATE_NO_YEAR,
            DEFAULT_ACCEPT_NO_EVENTS,
            REDUNDANCY_DEVICE,
            DEFAULT_SHOW_FULL_HISTORY,
            NO_EVENTTIME_IN_LINE_3,
            /// <summary>
            /// This is the last switch, with value 45. AktMeldergruppen follows at 46, so adding a
            /// switch here would renumber every process setting.
            /// </summary>
            NO_BUZZER_ON_SAME_ZONE,

            /// <summary>
            /// The process settings (Prozesseinstellungen) follow the switches.
            /// </summary>
            AktMeldergruppen,
            /// <summary>
            /// AktZusatzmodule is 47, one past AktMeldergruppen; the process settings continue
            /// consecutively from here.
            /// </summary>
            AktZusatzmodule,
            Aufzug,
            LueftungMorgen,
            LueftungAbend,
            LueftungTag,
            MehrereBereiche,
            Orientierungslicht,
            RaeumungsMeldung,
            RaeumungAbbruch,
            RaeumungPruefalarm,
            Schaltbergang,
            UebLineaktiv,
            Vebatoff,
            Bma,
            BmeBerechtigung,
            BmaAbschaltung,
            Brandklappen,
            FernnachemVerzoegerung,
            FernnachemBerechtigung,
            Feuerwehraufzug,
            FmParallelZudringenerInfo,
            FmVorortSperrenSchnittstelle,
            FmProjektierbarerAlarmtext,
            FmLoeschseparatorZEIKLER,
            Funkanbindung,
            KritEreignismumschaltung,
            MbusteuerungUeberEingang,
            Mbus,
            /// <summary>
            /// AutPruefungBrandfallsteuerung is 74, the twenty-ninth process setting counted from
            /// AktMeldergruppen at 46.
            /// </summary>
            AutPruefungBrandfallsteuerung,
            LoeschsperreDE,
            Rauchschutztueren,
            Sounder,
            Tableausteuerung,
            Sabotageueberwachung2V,
            Sabotageueberwachung3V,
            DetecDownloadFallback,
            FmLiveVibration,
            PrAlarmmeldeprotokoll,
            Kommunikator,
            TwinLasWarnung,
            ZeikOpt710StoerungKunde,
            StrassenbahnWarnung,
            Entlueftung,
            ZeikKeineStoerung2ReiheGSUAktiv,
            /// <summary>
            /// ZweiStufigeSprachalarm is the last member, with value 91. FunctionKey holds 92
            /// values, and members appended after this one leave all existing values unchanged.
            /// </summary>
            ZweiStufigeSprachalarm
        }
        #endregion
    }
}
