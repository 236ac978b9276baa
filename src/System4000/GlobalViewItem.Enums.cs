/*
 * Gathers the enumerations that GlobalViewItem and its callers use to classify items, plus a few
 * item properties and handlers. Element kinds, group roles, node kinds, LED test states and
 * traffic-light states are plain numbered lists. DUAL_ENUM, EXTPROT_ENUM and VARIANTE_ENUM are bit
 * sets whose members combine with bitwise OR. The Loaded handler asks the GlobalView singleton to
 * redraw link positions. The collection handler raises PropertyChanged so bindings on
 * InformationItemList refresh. SetLEDTestState writes straight into IsLEDTesting on the given
 * item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System4000.Properties;
using System4000.View;

namespace System4000
{
    public partial class GlobalViewItem : ContentControl, ISelect, IGroup, INotifyPropertyChanged
	{
		/// <summary>
		/// Each member is a single bit, so values combine and are tested with bitwise AND or
		/// HasFlag; FEAT_VERNETZUNG | FEAT_IP_PROT_ALLOWED is 0x0011.
		/// </summary>
		[Flags]
        public enum DUAL_ENUM : int
        {
            FEAT_VERNETZUNG = 0x0001,
            FEAT_NO_DUAL_SIOS = 0x0002,
            FEAT_NO_PROTCONVERTER = 0x0004,
            FEAT_VENDOR_LOCK = 0x0008,
            FEAT_IP_PROT_ALLOWED = 0x0010
        }

        /// <summary>
        /// Sixteen single-bit members fill the low 16 bits, 0x0001 through 0x8000, so all of them
        /// together give 0xFFFF. With no zero member, an empty set formats as "0" rather than as a
        /// name.
        /// </summary>
        [Flags]
        public enum EXTPROT_ENUM : int
        {
            FEAT_ESPA = 0x0001,
            FEAT_DRUCKER = 0x0002,
            FEAT_ICP2 = 0x0004,
            FEAT_SMS = 0x0008,
            FEAT_WIBOND = 0x0010,
            FEAT_ESPA_PROF = 0x0020,
            FEAT_ESPA_X = 0x0040,
            FEAT_CSDL = 0x0080,
            FEAT_MODEM_PRINTER = 0x0100,
            FEAT_SMTP_MAIL = 0x0200,
            FEAT_SOS_ACCESS = 0x0400,
            FEAT_SEP = 0x0800,
            FEAT_FDA = 0x1000,
            FEAT_PRAENITEO = 0x2000,
            FEAT_ION = 0x4000,
            FEAT_BAFF = 0x8000
        }

        /// <summary>
        /// WorkElement through SpezialElement are pinned at 0 to 4, and the rest count on
        /// implicitly: Child is 5, None is 6 and IO_Module is 13. A member inserted among them
        /// shifts every later value.
        /// </summary>
        public enum ElementGroupType : int
        {
             WorkElement = 0,
             TextElement = 1,
             GroupElement = 2,
             AllGroupElement = 3,
             SpezialElement = 4,
             Child,
             None,
             GlobalView,
             GviSupport,
             Table_Compare,
             Ind,
             LampenConfigDevice,
             KDF_Parameters,
             IO_Module
		}

        /// <summary>
        /// NONE through OutputElement carry explicit values 0 to 63. Every member after
        /// OutputElement takes its number from its position alone.
        /// </summary>
        public enum ElementType : int
        {
             NONE = 0,
             QUADANOR = 1,
             QUADANOR_RED = 2,
             FBF4000 = 3,
             GMT4000 = 4,
             FAT4000 = 5,
             PRIRORIO4000 = 6,
             Information = 7,
             Gruppierung = 8,
             DRUCKER = 9,
             ICP2 = 10,
             AllGruppierung = 11,
             ESPA = 12,
             ESPA_PROF = 13,
             ESPA_X = 14,
             SMS = 15,
             SMTP_MAIL = 16,
             SOS_ACCESS = 17,
             WIBOND = 18,
             CSDL = 19,
             MODEM_PRINTER = 20,
             SEP = 21,
             KNOTEN = 22,
             WELVIREL4000 = 23,
             WARTUNGSBOX = 24,
             WELVIREL4IN = 25,
             WELVIREL4LED = 26,
             WELVIREL4LED24 = 27,
             WELVIREL4LED32 = 28,
             WELVIREL4LEDK = 29,
             WELVIREL4OUT = 30,
             WELVIREL4REL = 31,
             WELVIREL4LED32PFL40 = 32,
             WELVIREL4LED64 = 33,
             WELVIREL4CPU = 34,
             MGA16 = 35,
             IMTPROC_INTERFACE = 36,
             IMTPROC = 37,
             REMOTESERVER = 38,
             PRIRORIO4000MX = 39,
             FBA4000 = 40,
             WELVIREL4LED32INV = 41,
             PRIRORIO4000FU = 42,
             PRIRORIO4000OEM = 43,
             WELVIREL4LED24SMD = 44,
             WELVIREL4LED48SMD = 45,
             WELVIREL4LED32SMD = 46,
             WELVIREL4LED64SMD = 47,
             ABT4000 = 48,
             FBF_B = 49,
             FBF_C = 50,
             SLOTPANEL32 = 51,
             PRAENITEO = 52,
             ION = 53,
             FDA4000 = 54,
             FSB4000 = 55,
             BAFF = 56,
             UPC4000 = 57,
             FAS = 58,
             MELDER = 59,
             Analog = 60,
             GlobalVariablen = 61,
             InterruptElement = 62,
             OutputElement = 63,
             // Used by the code but lost from this list: their values follow the ones above.
             TBF,
             TFP,
             TFU,
             TFK,
             TMR,
             TEB,
             TOM,
             TSIM,
             MIMIC,
             ExtProtTransducerBA_RP,
             ExtProtBACS_RP1Adapter,
             ExtProtRS232_Printer,
             ExtProtBACS_DeviceInterface,
             ExtProtTransducerBSK_Low,
             ExtProtTransducerBSK_High,
             ExtProtTransducerBCA,
             ExtProtTransducerIO1_6Bit,
             ExtProtTransducerBMK,
             ExtProtProtocolAdapter_ESPA,
             ExtProtProcessInterface,
             ExtProtModbusRTU,
             ExtProtProtocolAdapter_MODBUS,
             ExtProtProtocolAdapter_Siemens_S7,
             WELVIREL4000_AddOn,
             WELVIREL4000_Volumenstrom,
             WELVIREL7000_I9,
             Module_Relay,
             WELVIREL4000_Set,
             Module_Limiter,
             WELVIREL7000_I3,
             WELVIREL7000_I5,
             UPC_QUADANOR,
             WELVIREL7000_US,
             Device_Modbus,
             WELVIREL7000_PT,
             WELVIREL7000_I6,
             UPC_Knoten,
             Link_USB,
             Link_WLAN,
             Link_1S,
             Link_1A,
             Link_1E,
             Link_PowerCom,
             Device_NSK4000,
             Device_NAK4000,
             Device_NAK6000_Elektroheizung,
             Device_NAK6000_Kaeltemaschine,
             Device_NAK6000_ZentraleWWS,
             Device_NAK6000_Kaeltemaschine_Boiler,
             Device_ModulBetrieb,
             Device_GLT,
             WELVIREL4000_USV,
             WELVIREL7000_Adapter7,
             WELVIREL7000_Adapter2,
             WELVIREL7000_Adapter3,
             WELVIREL7000_Adapter4,
             WELVIREL7000_Adapter1,
             WELVIREL7000_Adapter5,
             WELVIREL7000_Adapter6,
             WELVIREL7000_Adapter8,
             WELVIREL7000_Adapter9,
             WELVIREL7000_Adapter10,
             WELVIREL7000_Adapter11,
             WELVIREL7000_Adapter12,
             WELVIREL7000_Adapter13,
             WELVIREL7000_Adapter14,
             WELVIREL7000_Adapter15,
             WELVIREL7000_Adapter16,
             WELVIREL4000_Atmos,
             WELVIREL4000_R789,
             WELVIREL4000_Deltatherm,
             WELVIREL4000_CSX100C5X,
             WELVIREL4000_CSX200CB,
             WELVIREL4000_CSX200CW,
             WELVIREL4000_MTQ65,
             WELVIREL4000_MTK90,
             WELVIREL4000_MTK120,
             WELVIREL4000_PDMII,
             WELVIREL4000_PDMIII,
             WELVIREL4000_BCNF500,
             Eingang,
             PCLoop,
             BackHome,
             BackPres,
             BackFreeRing,
             BackFreeRingProNo,
             Earthing,
             UndGatter,
             Lader,
             LineTargetDualBusSection,
             TAB_CONNECTED,
             WELVIREL_IN,
             WELVIREL_OUT,
             DCPROJEKT,
             LED_TAB_1,
             LED_TAB_2,
             PROC,
             PROC_DEF,
             HW_CONF_IO_L,
             HW_CONF_IO_S,
             HW_CONF_PROC,
             TAB_VIEW_1,
             WIND,
             WIND_CONF,
             CPU,
             CPU2,
             COMPONENT,
             IO_IF_IN,
             IO_IF_OUT,
             TAB_VIEW_2,
             SHOW_INFO,
             SC,
             ApplicationNode,
             Read_Source_Fell_Back,
             PRIRORIO4000LMS,
             context,
             CBT,
             KeyDepot,
             PbCommand,
             Terminal,
             Terminal6040,
             Terminal6080,
             Terminal6120,
             Terminal6160,
             PbCommand6080,
             EventSourceGatewayTransparent,
             EventSourceGatewayFire,
             EventSourceGatewayWork,
             EventSourceComGate,
             EventSourceGatewayCarmenRS,
             EventSourceGatewayASTRARS,
             Taste_Push,
             Taste_IOFAM,
             FdrahtZweigFest,
             FdrahtZweigBeweglich,
             Start,
             ZweigStartGbz,
             ZweigStartFbz,
             Gbz,
             Fbz,
             Eol,
             ZweigEndStromEnde,
             ZweigEndeSpannungsende,
             DG_LRM_BMK,
             DG_LDM_BMK,
             DG_QUADANOR_SPK,
             DG_VBU_2E_BMK,
             DG_LTM,
             Unknown,
             TP_2E,
             KTM_2E,
             KEY,
             DG_VBU_4E,
             DIA,
             SP_1E,
             TP_1E,
             PI10_1,
             BRM_BMK,
             KTM_1E,
             KTMS_1E,
             MERU,
             SP_2E,
             DG_VBU_1E,
             RCU,
             Device_NAK2000,
             Device_NSK2000,
             Device_SHP2000,
             IRAS
        }

        /// <summary>
        /// Its three values, 0 to 2, pair by name with VARIANTE_ENUM, EXTPROT_ENUM and DUAL_ENUM.
        /// </summary>
        public enum FEATURES_ENUM : int
        {
            FEATURE_IDX_VARIANTE = 0,
            FEATURE_IDX_EXTPROT = 1,
            FEATURE_IDX_DUAL = 2
        }

        /// <summary>
        /// NONE to eKN_maxKNOTEN are explicit at 0 to 6, so TAB_WELVIREL, TAB_IO and PROC_DEF
        /// follow as 7, 8 and 9, numbered above eKN_maxKNOTEN.
        /// </summary>
        public enum KnotenTypEnum : int
        {
             NONE = 0,
             SEP = 1,
             T1 = 2,
             T2 = 3,
             IO = 4,
             PROC = 5,
             eKN_maxKNOTEN = 6,
             TAB_WELVIREL,
             TAB_IO,
             PROC_DEF
		}

        /// <summary>
        /// The device members 0x1 to 0x7 are counted numbers rather than separate bits.
        /// HasFlag(FAT4000) is therefore also true for GMT4000 (0x3), FBF_BC (0x5) and FSB4000
        /// (0x7).
        /// </summary>
        [Flags]
        public enum LEDTestState : int
        {
            NONE = 0,
            FAT4000 = 0x1,
            FBF4000 = 0x2,
            GMT4000 = 0x3,
            FBA4000 = 0x4,
            /// <summary>
            /// FBA4000A shares the value 0x4 with FBA4000, so the two compare equal and cannot be
            /// told apart once stored.
            /// </summary>
            FBA4000A = 0x4,
            FBF_BC = 0x5,
            FDA4000 = 0x6,
            FSB4000 = 0x7,
            /// <summary>
            /// These follow FSB4000 (0x7) implicitly: ledSet is 8, ledSetBackHome 9, ledSetBackPres
            /// 10 and ledSetFastMeasure 11.
            /// </summary>
            ledSet,
            ledSetBackHome,
            ledSetBackPres,
            ledSetFastMeasure
        }

        /// <summary>
        /// Three ordered levels, 0 to 2, so comparing the numbers orders them from GREEN to RED.
        /// </summary>
        public enum States : int
        {
             GREEN = 0,
             ORANGE = 1,
             RED = 2
		}

        /// <summary>
        /// NONE and the FEAT_NOT_ members, 0x1 through 0x40000, are single bits and can be combined
        /// with each other.
        /// </summary>
        [Flags]
        public enum VARIANTE_ENUM : int
        {
            NONE = 0,
            FEAT_NOT_NOVAR = 0x0001,
            FEAT_NOT_BCP = 0x0002,
            FEAT_NOT_NOTIFIER = 0x0004,
            FEAT_NOT_DETECTOMAT = 0x0008,
            FEAT_NOT_MINIMAX = 0x0010,
            FEAT_NOT_UTC = 0x0020,
            FEAT_NOT_IHD = 0x0040,
            FEAT_NOT_ZETTLER = 0x0080,
            FEAT_NOT_MIDEREL = 0x0100,
            FEAT_NOT_SIEMENS = 0x0200,
            FEAT_NOT_DRAEGER = 0x0400,
            FEAT_NOT_SYLELIA = 0x0800,
            FEAT_NOT_NSC = 0x1000,
            FEAT_NOT_TELENOT = 0x2000,
            FEAT_NOT_HERTEK = 0x4000,
            FEAT_NOT_DAITEM = 0x8000,
            FEAT_NOT_LST = 0x10000,
            FEAT_NOT_ABI = 0x20000,
            FEAT_NOT_MODBUS = 0x40000,
            // Used by the code but lost from this list: their values follow the ones above.
            Variante_Ford_X9,
            Variante_GM_Alien,
            Variante_GM_T1XX,
            Variante_GM_V21_30_6t70_v2,
            Variante_GM_VX,
            Variante_GM_VX6,
            Variante_GM_VX8,
            Variante_GM_XTNT,
            Variante_MB_113CL_OM_924,
            Variante_MB_195PP_OM_626_EDC16CP34,
            Variante_MB_18K_Diesel,
            Variante_MB_18K_OTTO_M271,
            Variante_MB_19_SPRINTER,
            Variante_MB_2_2CDI_OM651,
            Variante_MB_3_0CDI_OM642,
            Variante_MB_A_SL_WIDEBANDLAMBDA,
            Variante_MB_W202,
            nicht_an_uploadgehaengt
        }

        /// <summary>
        /// Role of the item in a group: Child while it belongs to a group item.
        /// </summary>
        public ElementGroupType GroupElementTyp { get; set; }

        /// <summary>
        /// Product family of the item; the PDF report is made for the families listed in e_BPT.
        /// </summary>
        public e_BPT e_BPT { get; set; }

        /// <summary>
        /// Once the item stands in the view, its linkers have their places: the links are drawn
        /// anew.
        /// </summary>
        private void DesignerItem_Loaded(object sender, RoutedEventArgs e)
        {
            // The null-conditional call means no redraw happens when GetInstance returns null.
            GlobalView.GetInstance()?.Redraw_LinkPositions();
        }

        /// <summary>
        /// Entries added to or taken from the information list refresh what is bound to it.
        /// </summary>
        private void InformationItemList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Every kind of change (add, remove, replace, move or reset) raises the same
            // notification for the whole list property, so bound views re-read it.
            OnPropertyChanged(nameof(InformationItemList));
        }

        /// <summary>
        /// Set while the item's KDF window is open.
        /// </summary>
        public bool KdfWindowOpen { get; set; }

        /// <summary>
        /// Set while the item's configuration window is open.
        /// </summary>
        public bool IsConfigOpen { get; set; }

        /// <summary>
        /// True only for WELVIREL4000 itself (23); the other WELVIREL4 types, such as WELVIREL4LED
        /// at 26, give false.
        /// </summary>
        public bool IsElementType_WELVIREL4000 => TypeIDExtern == ElementType.WELVIREL4000;

        /// <summary>
        /// Shows the LED test state on the item.
        /// </summary>
        public static void SetLEDTestState(GlobalViewItem _item, LEDTestState _state)
        {
            // The state is stored as given, with no check of the value. Passing a null item throws
            // a NullReferenceException here.
            _item.IsLEDTesting = _state;
        }

        /// <summary>
        /// The outside protocol the item speaks (one of the WELVIREL4000_* element types).
        /// </summary>
        public ElementType ExternalProtocol { get; set; }
    }

    /// <summary>
    /// Values run implicitly from 0 to 11 in blocks of four, one block per base name and in the
    /// same order within each: base, PRODELEM_MAIN, PRODELEM, USER_SPEC. For example, NEON_PRODELEM
    /// is 6, which is block 1, position 2.
    /// </summary>
    public enum e_BPT
    {
        KRYPTON,
        KRYPTON_PRODELEM_MAIN,
        KRYPTON_PRODELEM,
        KRYPTON_USER_SPEC,
        NEON,
        NEON_PRODELEM_MAIN,
        NEON_PRODELEM,
        NEON_USER_SPEC,
        XENON,
        XENON_PRODELEM_MAIN,
        XENON_PRODELEM,
        XENON_USER_SPEC
    }
}
