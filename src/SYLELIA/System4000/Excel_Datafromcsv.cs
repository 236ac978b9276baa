/*
 * Declares enumerations whose numbers are what other code stores and compares, plus a static class
 * of four byte version constants. Most members carry a DisplayStringAttribute key for their shown
 * text, and some carry BrowsableAttribute(false). Each enumeration has a hidden MaxValue member
 * set to the largest number of its underlying type, such as 255 for byte, 65535 for UInt16 or
 * 4294967295 for UInt32. codesEnum and codesEnumWELVIREL are parallel lists that share numbers and
 * mostly share display keys. The marker comments around the declarations ask that their own lines
 * stay unchanged.
 */
using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /* MarkerBegin System4000_ComboboxDataSource  - Do not modify this line! */

    public enum SioParitaet : byte
    {
        /// <summary>
        /// Zero is the default value of any enum field, so a SioParitaet field that was never set
        /// reads as SIOPARITY_NONE. The named values run from 0 to 4 and then 255, so a number from
        /// 5 to 254 cast into this byte type has no name.
        /// </summary>
        [DisplayStringAttribute("SIOPARITY_NONE")]
        SIOPARITY_NONE = 0,
        
        [DisplayStringAttribute("SIOPARITY_ODD")]
        SIOPARITY_ODD = 1,
        
        [DisplayStringAttribute("SIOPARITY_EVEN")]
        SIOPARITY_EVEN = 2,
        
        [DisplayStringAttribute("SIOPARITY_0")]
        SIOPARITY_0 = 3,
        
        [DisplayStringAttribute("SIOPARITY_1")]
        SIOPARITY_1 = 4,
        
        /// <summary>
        /// 255 is byte.MaxValue, the largest number the byte-based type can hold. The value stays
        /// legal to store even though the attribute keeps it out of browsable choices.
        /// </summary>
        [DisplayStringAttribute("SioParitaet_MaxValue")]
        [BrowsableAttribute(false)]
        SioParitaet_MaxValue = 255,
        
    }
    
    /// <summary>
    /// The underlying type is UInt32, so a value takes four bytes where the byte-based SioParitaet
    /// takes one. Named values are 0 to 2, and 0, the default of an unset field, is SummerEnum_Aus.
    /// </summary>
    public enum SummerEnum : UInt32
    {
        [DisplayStringAttribute("SummerEnum_Aus")]
        SummerEnum_Aus = 0,
        
        [DisplayStringAttribute("SummerEnum_statisch_Ein")]
        SummerEnum_statisch_Ein = 1,
        
        [DisplayStringAttribute("SummerEnum_pulsierend_Ein")]
        SummerEnum_pulsierend_Ein = 2,
        
        /// <summary>
        /// 4294967295 is UInt32.MaxValue, with all 32 bits set. A literal one larger would not
        /// compile for this underlying type.
        /// </summary>
        [DisplayStringAttribute("SummerEnum_MaxValue")]
        [BrowsableAttribute(false)]
        SummerEnum_MaxValue = 4294967295,
        
    }
    
    /// <summary>
    /// The members are const, so the C# compiler copies their values into each assembly that reads
    /// them. After a change, code in another assembly keeps the old numbers until that assembly is
    /// rebuilt.
    /// </summary>
    public static class Versionsnumber
    {
        /// <summary>
        /// Each part is a System.Byte, so it ranges from 0 to 255. A value such as 256 would fail
        /// to compile rather than wrap. VersionR is the only part that is not zero.
        /// </summary>
        public const System.Byte VersionX = 0;
        public const System.Byte VersionY = 0;
        public const System.Byte VersionZ = 0;
        public const System.Byte VersionR = 20;
    }
    
    /// <summary>
    /// The numeric values are fixed codes, so never renumber or reorder an entry. 109 is followed
    /// by the protocols' event codes (110 to 152) and a gap up to 254, so no names exist for 153 to
    /// 253 and a cast from such a number gives an unnamed value. BrowsableAttribute(false) only hides an entry from selection lists; the value
    /// stays valid in data.
    /// </summary>
    public enum codesEnum : UInt32
    {
        /// <summary>
        /// Zero is also what an unset codesEnum field holds, so a default-initialised element reads
        /// as feuer rather than as no_code or None. Code that means "no code" has to set 255
        /// itself.
        /// </summary>
        [DisplayStringAttribute("feuer")]
        feuer = 0,
        
        [DisplayStringAttribute("stoe")]
        stoe = 1,
        
        /// <summary>
        /// Hidden here but shown in codesEnumWELVIREL. The same holds for hinw, reserv, eing and
        /// grp (5, 6, 7 and 8), so these numbers appear in one selection list and not in the other.
        /// </summary>
        [DisplayStringAttribute("in_")]
        [BrowsableAttribute(false)]
        in_ = 2,
        
        [DisplayStringAttribute("ein_")]
        ein_ = 3,
        
        [DisplayStringAttribute("res")]
        res = 4,
        
        [DisplayStringAttribute("hinw")]
        [BrowsableAttribute(false)]
        hinw = 5,
        
        [DisplayStringAttribute("reserv")]
        [BrowsableAttribute(false)]
        reserv = 6,
        
        [DisplayStringAttribute("eing")]
        [BrowsableAttribute(false)]
        eing = 7,
        
        [DisplayStringAttribute("grp")]
        [BrowsableAttribute(false)]
        grp = 8,
        
        /// <summary>
        /// ext_u and ext_s carry no BrowsableAttribute here, which counts as browsable.
        /// codesEnumWELVIREL marks them true explicitly, so both lists show them.
        /// </summary>
        [DisplayStringAttribute("ext_u")]
        ext_u = 9,
        
        [DisplayStringAttribute("ext_s")]
        ext_s = 10,
        
        [DisplayStringAttribute("int_u")]
        [BrowsableAttribute(false)]
        int_u = 11,
        
        [DisplayStringAttribute("int_s")]
        int_s = 12,
        
        [DisplayStringAttribute("ankunft")]
        [BrowsableAttribute(false)]
        ankunft = 13,
        
        [DisplayStringAttribute("abfahrt")]
        [BrowsableAttribute(false)]
        abfahrt = 14,
        
        [DisplayStringAttribute("ntstoe")]
        ntstoe = 15,
        
        [DisplayStringAttribute("ntok")]
        [BrowsableAttribute(false)]
        ntok = 16,
        
        [DisplayStringAttribute("akkustoe")]
        akkustoe = 17,
        
        [DisplayStringAttribute("akkuok")]
        [BrowsableAttribute(false)]
        akkuok = 18,
        
        [DisplayStringAttribute("absch")]
        absch = 19,
        
        [DisplayStringAttribute("meld")]
        [BrowsableAttribute(false)]
        meld = 20,
        
        [DisplayStringAttribute("modul")]
        [BrowsableAttribute(false)]
        modul = 21,
        
        [DisplayStringAttribute("hz")]
        [BrowsableAttribute(false)]
        hz = 22,
        
        [DisplayStringAttribute("uz")]
        [BrowsableAttribute(false)]
        uz = 23,
        
        [DisplayStringAttribute("ort")]
        [BrowsableAttribute(false)]
        ort = 24,
        
        [DisplayStringAttribute("erkund")]
        erkund = 25,
        
        [DisplayStringAttribute("ue_ab")]
        ue_ab = 26,
        
        [DisplayStringAttribute("ue_an")]
        [BrowsableAttribute(false)]
        ue_an = 27,
        
        [DisplayStringAttribute("su_aus")]
        su_aus = 28,
        
        [DisplayStringAttribute("su_ab")]
        [BrowsableAttribute(false)]
        su_ab = 29,
        
        [DisplayStringAttribute("su_an")]
        [BrowsableAttribute(false)]
        su_an = 30,
        
        [DisplayStringAttribute("tag")]
        tag = 31,
        
        [DisplayStringAttribute("nacht")]
        [BrowsableAttribute(false)]
        nacht = 32,
        
        [DisplayStringAttribute("stoe_sys")]
        stoe_sys = 33,
        
        [DisplayStringAttribute("stoe_bus")]
        [BrowsableAttribute(false)]
        stoe_bus = 34,
        
        [DisplayStringAttribute("fw_ruf")]
        [BrowsableAttribute(false)]
        fw_ruf = 35,
        
        [DisplayStringAttribute("evaku")]
        [BrowsableAttribute(false)]
        evaku = 36,
        
        [DisplayStringAttribute("tech_al")]
        tech_al = 37,
        
        /// <summary>
        /// Shown in this list but hidden in codesEnumWELVIREL. g2m_abh (51) is the only other entry
        /// visible here and hidden there.
        /// </summary>
        [DisplayStringAttribute("pruefbetrieb")]
        pruefbetrieb = 38,
        
        [DisplayStringAttribute("alarm_hz_grp")]
        [BrowsableAttribute(false)]
        alarm_hz_grp = 39,
        
        [DisplayStringAttribute("erregt")]
        erregt = 40,
        
        [DisplayStringAttribute("einbruch")]
        einbruch = 41,
        
        [DisplayStringAttribute("ueberfall")]
        ueberfall = 42,
        
        [DisplayStringAttribute("sabotage")]
        sabotage = 43,
        
        [DisplayStringAttribute("gas")]
        [BrowsableAttribute(false)]
        gas = 44,
        
        [DisplayStringAttribute("out_stat")]
        [BrowsableAttribute(false)]
        out_stat = 45,
        
        [DisplayStringAttribute("out_puls")]
        [BrowsableAttribute(false)]
        out_puls = 46,
        
        [DisplayStringAttribute("alarm")]
        alarm = 47,
        
        [DisplayStringAttribute("ausgeloest")]
        ausgeloest = 48,
        
        [DisplayStringAttribute("linie")]
        [BrowsableAttribute(false)]
        linie = 49,
        
        [DisplayStringAttribute("verschl_auf")]
        [BrowsableAttribute(false)]
        verschl_auf = 50,
        
        [DisplayStringAttribute("g2m_abh")]
        g2m_abh = 51,
        
        [DisplayStringAttribute("g2_abh")]
        [BrowsableAttribute(false)]
        g2_abh = 52,
        
        [DisplayStringAttribute("m2_abh")]
        [BrowsableAttribute(false)]
        m2_abh = 53,
        
        [DisplayStringAttribute("ue_dev")]
        [BrowsableAttribute(false)]
        ue_dev = 54,
        
        [DisplayStringAttribute("akku_dev")]
        [BrowsableAttribute(false)]
        akku_dev = 55,
        
        [DisplayStringAttribute("netz_dev")]
        [BrowsableAttribute(false)]
        netz_dev = 56,
        
        [DisplayStringAttribute("ende")]
        [BrowsableAttribute(false)]
        ende = 57,
        
        [DisplayStringAttribute("sync")]
        [BrowsableAttribute(false)]
        sync = 58,
        
        [DisplayStringAttribute("erdschl")]
        erdschl = 59,
        
        [DisplayStringAttribute("alzw")]
        [BrowsableAttribute(false)]
        alzw = 60,
        
        [DisplayStringAttribute("akust_dev")]
        [BrowsableAttribute(false)]
        akust_dev = 61,
        
        [DisplayStringAttribute("ae_dev")]
        [BrowsableAttribute(false)]
        ae_dev = 62,
        
        [DisplayStringAttribute("fsd_dev")]
        [BrowsableAttribute(false)]
        fsd_dev = 63,
        
        [DisplayStringAttribute("ext_bus")]
        [BrowsableAttribute(false)]
        ext_bus = 64,
        
        [DisplayStringAttribute("atm")]
        [BrowsableAttribute(false)]
        atm = 65,
        
        [DisplayStringAttribute("dkm")]
        [BrowsableAttribute(false)]
        dkm = 66,
        
        [DisplayStringAttribute("opt_melder")]
        [BrowsableAttribute(false)]
        opt_melder = 67,
        
        [DisplayStringAttribute("th_melder")]
        [BrowsableAttribute(false)]
        th_melder = 68,
        
        [DisplayStringAttribute("ion_melder")]
        [BrowsableAttribute(false)]
        ion_melder = 69,
        
        [DisplayStringAttribute("diff_melder")]
        [BrowsableAttribute(false)]
        diff_melder = 70,
        
        [DisplayStringAttribute("mult_melder")]
        [BrowsableAttribute(false)]
        mult_melder = 71,
        
        [DisplayStringAttribute("sprinkler")]
        [BrowsableAttribute(false)]
        sprinkler = 72,
        
        [DisplayStringAttribute("feuer_rev")]
        feuer_rev = 73,
        
        [DisplayStringAttribute("stoe_rev")]
        stoe_rev = 74,
        
        [DisplayStringAttribute("ausgel_rev")]
        ausgel_rev = 75,
        
        [DisplayStringAttribute("hauptalarm")]
        hauptalarm = 76,
        
        [DisplayStringAttribute("stoe_ue")]
        stoe_ue = 77,
        
        [DisplayStringAttribute("stoe_akust")]
        stoe_akust = 78,
        
        [DisplayStringAttribute("stoe_tuer")]
        [BrowsableAttribute(false)]
        stoe_tuer = 79,
        
        [DisplayStringAttribute("stoe_loesch")]
        [BrowsableAttribute(false)]
        stoe_loesch = 80,
        
        [DisplayStringAttribute("uhrzeit")]
        [BrowsableAttribute(false)]
        uhrzeit = 81,
        
        [DisplayStringAttribute("datum")]
        [BrowsableAttribute(false)]
        datum = 82,
        
        [DisplayStringAttribute("loesch_dev")]
        [BrowsableAttribute(false)]
        loesch_dev = 83,
        
        [DisplayStringAttribute("scharf_moegl")]
        [BrowsableAttribute(false)]
        scharf_moegl = 84,
        
        [DisplayStringAttribute("scharf_bereit")]
        [BrowsableAttribute(false)]
        scharf_bereit = 85,
        
        [DisplayStringAttribute("revision")]
        revision = 86,
        
        [DisplayStringAttribute("alarm_rev")]
        alarm_rev = 87,
        
        [DisplayStringAttribute("absch_rev")]
        absch_rev = 88,
        
        [DisplayStringAttribute("tech_al_rev")]
        tech_al_rev = 89,
        
        [DisplayStringAttribute("priority")]
        [BrowsableAttribute(false)]
        priority = 90,
        
        [DisplayStringAttribute("steuer")]
        [BrowsableAttribute(false)]
        steuer = 91,
        
        [DisplayStringAttribute("ausgel_test")]
        [BrowsableAttribute(false)]
        ausgel_test = 92,
        
        /// <summary>
        /// Key and member name differ in case here ("Information" against information), unlike the
        /// neighbouring entries, so a case-sensitive comparison of the two does not match. The key
        /// string is what a text entry has to be stored under.
        /// </summary>
        [DisplayStringAttribute("Information")]
        information = 93,
        
        [DisplayStringAttribute("info_1")]
        info_1 = 94,
        
        [DisplayStringAttribute("info_2")]
        info_2 = 95,
        
        [DisplayStringAttribute("info_3")]
        info_3 = 96,
        
        [DisplayStringAttribute("info_4")]
        info_4 = 97,
        
        [DisplayStringAttribute("supervision")]
        [BrowsableAttribute(false)]
        supervision = 98,
        
        [DisplayStringAttribute("supervision_rev")]
        [BrowsableAttribute(false)]
        supervision_rev = 99,
        
        [DisplayStringAttribute("einbruch_rev")]
        [BrowsableAttribute(false)]
        einbruch_rev = 100,
        
        [DisplayStringAttribute("ueberfall_rev")]
        [BrowsableAttribute(false)]
        ueberfall_rev = 101,
        
        [DisplayStringAttribute("sabotage_rev")]
        [BrowsableAttribute(false)]
        sabotage_rev = 102,
        
        [DisplayStringAttribute("neustart")]
        neustart = 103,
        
        [DisplayStringAttribute("verz_laeuft")]
        verz_laeuft = 104,
        
        [DisplayStringAttribute("kurzschluss")]
        kurzschluss = 105,
        
        [DisplayStringAttribute("drahtbruch")]
        drahtbruch = 106,
        
        [DisplayStringAttribute("fernzugriff_gesperrt")]
        [BrowsableAttribute(false)]
        fernzugriff_gesperrt = 107,
        
        [DisplayStringAttribute("stumm")]
        stumm = 108,
        
        /// <summary>
        /// From 0 to 109 every number has a named member, 110 values in all. This entry closes that
        /// gapless block and is hidden like the markers at 255 and the maximum.
        /// </summary>
        [DisplayStringAttribute("code_anzahl")]
        [BrowsableAttribute(false)]
        code_anzahl = 109,
        
        /// <summary>
        /// 254 is browsable while 255 (no_code) is hidden, so of the two special codes only
        /// any_code is offered as a choice.
        /// </summary>
        [DisplayStringAttribute("any_code")]
        any_code = 254,
        
        /// <summary>
        /// 255 also carries the alias None at the end of the list. With two names on one number,
        /// Enum.ToString and Enum.GetName may return either name, so compare values, not names,
        /// when testing for this case.
        /// </summary>
        [DisplayStringAttribute("no_code")]
        [BrowsableAttribute(false)]
        no_code = 255,
        
        /// <summary>
        /// Although it is declared before the protocol codes, its value is explicit, so member
        /// order has no effect on numbering. Enum.GetValues sorts by value and lists it last.
        /// </summary>
        [DisplayStringAttribute("codesEnum_MaxValue")]
        [BrowsableAttribute(false)]
        codesEnum_MaxValue = 4294967295,

        // Ereigniscodes der Fremdprotokolle (System4000.Protocol), in der Lücke nach 109.
        [DisplayStringAttribute("SYSTEM_SELF_TEST")]
        SYSTEM_SELF_TEST = 110,

        /// <summary>
        /// From 110 on, each display key is identical to its member name, upper case included. None
        /// of these numbers has a counterpart in codesEnumWELVIREL, which names nothing between 109
        /// and 153, so casting such a value to that type gives an unnamed value.
        /// </summary>
        [DisplayStringAttribute("SYSTEM_MALFUNCTION")]
        SYSTEM_MALFUNCTION = 111,

        [DisplayStringAttribute("SYSTEM_COMMON_FAULT")]
        SYSTEM_COMMON_FAULT = 112,

        [DisplayStringAttribute("MOTHERBOARD_COMMON_FAULT")]
        MOTHERBOARD_COMMON_FAULT = 113,

        [DisplayStringAttribute("MONITORED_INPUTS")]
        MONITORED_INPUTS = 114,

        [DisplayStringAttribute("EVAC_INPUTS")]
        EVAC_INPUTS = 115,

        [DisplayStringAttribute("EVAC_OUTPUTS")]
        EVAC_OUTPUTS = 116,

        [DisplayStringAttribute("EVAC_BELLS")]
        EVAC_BELLS = 117,

        [DisplayStringAttribute("LOW_PRIORITY_OUTPUTS")]
        LOW_PRIORITY_OUTPUTS = 118,

        [DisplayStringAttribute("SOUNDER_CIRCUIT")]
        SOUNDER_CIRCUIT = 119,

        [DisplayStringAttribute("REMOTE_OUTPUTS")]
        REMOTE_OUTPUTS = 120,

        [DisplayStringAttribute("AAM_COMMON_FAULT")]
        AAM_COMMON_FAULT = 121,

        [DisplayStringAttribute("TEMP_EVAC_INPUTS")]
        TEMP_EVAC_INPUTS = 122,

        [DisplayStringAttribute("PERM_EVAC_INPUTS")]
        PERM_EVAC_INPUTS = 123,

        [DisplayStringAttribute("ALARM_OUTPUT")]
        ALARM_OUTPUT = 124,

        [DisplayStringAttribute("SIGNAL_CONDITION")]
        SIGNAL_CONDITION = 125,

        [DisplayStringAttribute("NODE3914")]
        NODE3914 = 126,

        [DisplayStringAttribute("NODE6569")]
        NODE6569 = 127,

        [DisplayStringAttribute("LINNNODE6563")]
        LINNNODE6563 = 128,

        [DisplayStringAttribute("NODE6545")]
        NODE6545 = 129,

        [DisplayStringAttribute("STATE_ALARM")]
        STATE_ALARM = 130,

        [DisplayStringAttribute("NODE7136")]
        NODE7136 = 131,

        [DisplayStringAttribute("PANELISOLTREQ")]
        PANELISOLTREQ = 132,

        [DisplayStringAttribute("STATE_PREALARM")]
        STATE_PREALARM = 133,

        [DisplayStringAttribute("NODE7100")]
        NODE7100 = 134,

        [DisplayStringAttribute("PANELNODE3954")]
        PANELNODE3954 = 135,

        [DisplayStringAttribute("IUISAFETY")]
        IUISAFETY = 136,

        [DisplayStringAttribute("PANELTMPREQ")]
        PANELTMPREQ = 137,

        [DisplayStringAttribute("STATE_CATWARNING")]
        STATE_CATWARNING = 138,

        [DisplayStringAttribute("STATE_WARNING")]
        STATE_WARNING = 139,

        [DisplayStringAttribute("FIREDETECTED")]
        FIREDETECTED = 140,

        [DisplayStringAttribute("FIRE2DETECTED")]
        FIRE2DETECTED = 141,

        [DisplayStringAttribute("AUTO")]
        AUTO = 142,

        [DisplayStringAttribute("OTHEREVENT")]
        OTHEREVENT = 143,

        [DisplayStringAttribute("STATE_GENERALDEFECT")]
        STATE_GENERALDEFECT = 144,

        [DisplayStringAttribute("NODE5638")]
        NODE5638 = 145,

        [DisplayStringAttribute("NODE6542")]
        NODE6542 = 146,

        [DisplayStringAttribute("CSM4510NODE14415")]
        CSM4510NODE14415 = 147,

        [DisplayStringAttribute("CSM4613NODE14440")]
        CSM4613NODE14440 = 148,

        [DisplayStringAttribute("LINNNODE8905")]
        LINNNODE8905 = 149,

        [DisplayStringAttribute("NODE3879")]
        NODE3879 = 150,

        [DisplayStringAttribute("NODE4413")]
        NODE4413 = 151,

        /// <summary>
        /// 152 is the highest protocol code. 153 is unnamed here but names E in codesEnumWELVIREL,
        /// so giving 153 a name in this list would pair it with E under a numeric cast.
        /// </summary>
        [DisplayStringAttribute("STATE_MAINTENANCE")]
        STATE_MAINTENANCE = 152,

        
        /// <summary>
        /// An element without event code, as the text importers create it.
        /// </summary>
        [BrowsableAttribute(false)]
        None = no_code,
    }
    
    /// <summary>
    /// This mirrors codesEnum one for one: each member has the same number as its codesEnum
    /// counterpart plus the _WELVIREL suffix, so a cast between the two keeps the meaning. Keep the two
    /// lists aligned when either one changes. Which entries are hidden differs, so the two lists do
    /// not show the same choices.
    /// </summary>
    public enum codesEnumWELVIREL : UInt32
    {
        /// <summary>
        /// Display keys in this list mostly drop the _WELVIREL suffix and match the codesEnum keys,
        /// so both lists show the same text for the same number. The exceptions are
        /// fernzugriff_gesperrt, stumm, code_anzahl and any_code, whose keys keep the suffix, and
        /// E, whose key is "E".
        /// </summary>
        [DisplayStringAttribute("feuer")]
        feuer_WELVIREL = 0,
        
        [DisplayStringAttribute("stoe")]
        stoe_WELVIREL = 1,
        
        /// <summary>
        /// BrowsableAttribute(true) has the same effect as leaving the attribute off. Here it marks
        /// 2 and 5 to 10, the entries that codesEnum hides or leaves unmarked, so they are offered
        /// as choices in this list.
        /// </summary>
        [DisplayStringAttribute("in_")]
        [BrowsableAttribute(true)]
        in_WELVIREL = 2,
        
        [DisplayStringAttribute("ein_")]
        ein_WELVIREL = 3,
        
        [DisplayStringAttribute("res")]
        res_WELVIREL = 4,
        
        [DisplayStringAttribute("hinw")]
        [BrowsableAttribute(true)]
        hinw_WELVIREL = 5,
        
        [DisplayStringAttribute("reserv")]
        [BrowsableAttribute(true)]
        reserv_WELVIREL = 6,
        
        [DisplayStringAttribute("eing")]
        [BrowsableAttribute(true)]
        eing_WELVIREL = 7,
        
        [DisplayStringAttribute("grp")]
        [BrowsableAttribute(true)]
        grp_WELVIREL = 8,
        
        [DisplayStringAttribute("ext_u")]
        [BrowsableAttribute(true)]
        ext_u_WELVIREL = 9,
        
        [DisplayStringAttribute("ext_s")]
        [BrowsableAttribute(true)]
        ext_s_WELVIREL = 10,
        
        [DisplayStringAttribute("int_u")]
        [BrowsableAttribute(false)]
        int_u_WELVIREL = 11,
        
        [DisplayStringAttribute("int_s")]
        int_s_WELVIREL = 12,
        
        [DisplayStringAttribute("ankunft")]
        [BrowsableAttribute(false)]
        ankunft_WELVIREL = 13,
        
        [DisplayStringAttribute("abfahrt")]
        [BrowsableAttribute(false)]
        abfahrt_WELVIREL = 14,
        
        [DisplayStringAttribute("ntstoe")]
        ntstoe_WELVIREL = 15,
        
        [DisplayStringAttribute("ntok")]
        [BrowsableAttribute(false)]
        ntok_WELVIREL = 16,
        
        [DisplayStringAttribute("akkustoe")]
        akkustoe_WELVIREL = 17,
        
        [DisplayStringAttribute("akkuok")]
        [BrowsableAttribute(false)]
        akkuok_WELVIREL = 18,
        
        [DisplayStringAttribute("absch")]
        absch_WELVIREL = 19,
        
        [DisplayStringAttribute("meld")]
        [BrowsableAttribute(false)]
        meld_WELVIREL = 20,
        
        [DisplayStringAttribute("modul")]
        [BrowsableAttribute(false)]
        modul_WELVIREL = 21,
        
        [DisplayStringAttribute("hz")]
        [BrowsableAttribute(false)]
        hz_WELVIREL = 22,
        
        [DisplayStringAttribute("uz")]
        [BrowsableAttribute(false)]
        uz_WELVIREL = 23,
        
        [DisplayStringAttribute("ort")]
        [BrowsableAttribute(false)]
        ort_WELVIREL = 24,
        
        [DisplayStringAttribute("erkund")]
        erkund_WELVIREL = 25,
        
        [DisplayStringAttribute("ue_ab")]
        ue_ab_WELVIREL = 26,
        
        [DisplayStringAttribute("ue_an")]
        [BrowsableAttribute(false)]
        ue_an_WELVIREL = 27,
        
        [DisplayStringAttribute("su_aus")]
        su_aus_WELVIREL = 28,
        
        [DisplayStringAttribute("su_ab")]
        [BrowsableAttribute(false)]
        su_ab_WELVIREL = 29,
        
        [DisplayStringAttribute("su_an")]
        [BrowsableAttribute(false)]
        su_an_WELVIREL = 30,
        
        [DisplayStringAttribute("tag")]
        tag_WELVIREL = 31,
        
        [DisplayStringAttribute("nacht")]
        [BrowsableAttribute(false)]
        nacht_WELVIREL = 32,
        
        [DisplayStringAttribute("stoe_sys")]
        stoe_sys_WELVIREL = 33,
        
        [DisplayStringAttribute("stoe_bus")]
        [BrowsableAttribute(false)]
        stoe_bus_WELVIREL = 34,
        
        [DisplayStringAttribute("fw_ruf")]
        [BrowsableAttribute(false)]
        fw_ruf_WELVIREL = 35,
        
        [DisplayStringAttribute("evaku")]
        [BrowsableAttribute(false)]
        evaku_WELVIREL = 36,
        
        [DisplayStringAttribute("tech_al")]
        tech_al_WELVIREL = 37,
        
        /// <summary>
        /// Hidden here although codesEnum shows pruefbetrieb. g2m_abh_WELVIREL at 51 is the only
        /// other entry hidden here and shown there.
        /// </summary>
        [DisplayStringAttribute("pruefbetrieb")]
        [BrowsableAttribute(false)]
        pruefbetrieb_WELVIREL = 38,
        
        [DisplayStringAttribute("alarm_hz_grp")]
        [BrowsableAttribute(false)]
        alarm_hz_grp_WELVIREL = 39,
        
        [DisplayStringAttribute("erregt")]
        erregt_WELVIREL = 40,
        
        [DisplayStringAttribute("einbruch")]
        einbruch_WELVIREL = 41,
        
        [DisplayStringAttribute("ueberfall")]
        ueberfall_WELVIREL = 42,
        
        [DisplayStringAttribute("sabotage")]
        sabotage_WELVIREL = 43,
        
        [DisplayStringAttribute("gas")]
        [BrowsableAttribute(false)]
        gas_WELVIREL = 44,
        
        [DisplayStringAttribute("out_stat")]
        [BrowsableAttribute(false)]
        out_stat_WELVIREL = 45,
        
        [DisplayStringAttribute("out_puls")]
        [BrowsableAttribute(false)]
        out_puls_WELVIREL = 46,
        
        [DisplayStringAttribute("alarm")]
        alarm_WELVIREL = 47,
        
        [DisplayStringAttribute("ausgeloest")]
        ausgeloest_WELVIREL = 48,
        
        [DisplayStringAttribute("linie")]
        [BrowsableAttribute(false)]
        linie_WELVIREL = 49,
        
        [DisplayStringAttribute("verschl_auf")]
        [BrowsableAttribute(false)]
        verschl_auf_WELVIREL = 50,
        
        [DisplayStringAttribute("g2m_abh")]
        [BrowsableAttribute(false)]
        g2m_abh_WELVIREL = 51,
        
        [DisplayStringAttribute("g2_abh")]
        [BrowsableAttribute(false)]
        g2_abh_WELVIREL = 52,
        
        [DisplayStringAttribute("m2_abh")]
        [BrowsableAttribute(false)]
        m2_abh_WELVIREL = 53,
        
        [DisplayStringAttribute("ue_dev")]
        [BrowsableAttribute(false)]
        ue_dev_WELVIREL = 54,
        
        [DisplayStringAttribute("akku_dev")]
        [BrowsableAttribute(false)]
        akku_dev_WELVIREL = 55,
        
        [DisplayStringAttribute("netz_dev")]
        [BrowsableAttribute(false)]
        netz_dev_WELVIREL = 56,
        
        [DisplayStringAttribute("ende")]
        [BrowsableAttribute(false)]
        ende_WELVIREL = 57,
        
        [DisplayStringAttribute("sync")]
        [BrowsableAttribute(false)]
        sync_WELVIREL = 58,
        
        [DisplayStringAttribute("erdschl")]
        erdschl_WELVIREL = 59,
        
        [DisplayStringAttribute("alzw")]
        [BrowsableAttribute(false)]
        alzw_WELVIREL = 60,
        
        [DisplayStringAttribute("akust_dev")]
        [BrowsableAttribute(false)]
        akust_dev_WELVIREL = 61,
        
        [DisplayStringAttribute("ae_dev")]
        [BrowsableAttribute(false)]
        ae_dev_WELVIREL = 62,
        
        [DisplayStringAttribute("fsd_dev")]
        [BrowsableAttribute(false)]
        fsd_dev_WELVIREL = 63,
        
        [DisplayStringAttribute("ext_bus")]
        [BrowsableAttribute(false)]
        ext_bus_WELVIREL = 64,
        
        [DisplayStringAttribute("atm")]
        [BrowsableAttribute(false)]
        atm_WELVIREL = 65,
        
        [DisplayStringAttribute("dkm")]
        [BrowsableAttribute(false)]
        dkm_WELVIREL = 66,
        
        [DisplayStringAttribute("opt_melder")]
        [BrowsableAttribute(false)]
        opt_melder_WELVIREL = 67,
        
        [DisplayStringAttribute("th_melder")]
        [BrowsableAttribute(false)]
        th_melder_WELVIREL = 68,
        
        [DisplayStringAttribute("ion_melder")]
        [BrowsableAttribute(false)]
        ion_melder_WELVIREL = 69,
        
        [DisplayStringAttribute("diff_melder")]
        [BrowsableAttribute(false)]
        diff_melder_WELVIREL = 70,
        
        [DisplayStringAttribute("mult_melder")]
        [BrowsableAttribute(false)]
        mult_melder_WELVIREL = 71,
        
        [DisplayStringAttribute("sprinkler")]
        [BrowsableAttribute(false)]
        sprinkler_WELVIREL = 72,
        
        [DisplayStringAttribute("feuer_rev")]
        feuer_rev_WELVIREL = 73,
        
        [DisplayStringAttribute("stoe_rev")]
        stoe_rev_WELVIREL = 74,
        
        [DisplayStringAttribute("ausgel_rev")]
        ausgel_rev_WELVIREL = 75,
        
        [DisplayStringAttribute("hauptalarm")]
        hauptalarm_WELVIREL = 76,
        
        [DisplayStringAttribute("stoe_ue")]
        stoe_ue_WELVIREL = 77,
        
        [DisplayStringAttribute("stoe_akust")]
        stoe_akust_WELVIREL = 78,
        
        [DisplayStringAttribute("stoe_tuer")]
        [BrowsableAttribute(false)]
        stoe_tuer_WELVIREL = 79,
        
        [DisplayStringAttribute("stoe_loesch")]
        [BrowsableAttribute(false)]
        stoe_loesch_WELVIREL = 80,
        
        [DisplayStringAttribute("uhrzeit")]
        [BrowsableAttribute(false)]
        uhrzeit_WELVIREL = 81,
        
        [DisplayStringAttribute("datum")]
        [BrowsableAttribute(false)]
        datum_WELVIREL = 82,
        
        [DisplayStringAttribute("loesch_dev")]
        [BrowsableAttribute(false)]
        loesch_dev_WELVIREL = 83,
        
        [DisplayStringAttribute("scharf_moegl")]
        [BrowsableAttribute(false)]
        scharf_moegl_WELVIREL = 84,
        
        [DisplayStringAttribute("scharf_bereit")]
        [BrowsableAttribute(false)]
        scharf_bereit_WELVIREL = 85,
        
        [DisplayStringAttribute("revision")]
        revision_WELVIREL = 86,
        
        [DisplayStringAttribute("alarm_rev")]
        alarm_rev_WELVIREL = 87,
        
        [DisplayStringAttribute("absch_rev")]
        absch_rev_WELVIREL = 88,
        
        [DisplayStringAttribute("tech_al_rev")]
        tech_al_rev_WELVIREL = 89,
        
        [DisplayStringAttribute("priority")]
        [BrowsableAttribute(false)]
        priority_WELVIREL = 90,
        
        [DisplayStringAttribute("steuer")]
        [BrowsableAttribute(false)]
        steuer_WELVIREL = 91,
        
        [DisplayStringAttribute("ausgel_test")]
        [BrowsableAttribute(false)]
        ausgel_test_WELVIREL = 92,
        
        /// <summary>
        /// Uses the same capitalised key "Information" as codesEnum.information, so both lists
        /// share one text for 93.
        /// </summary>
        [DisplayStringAttribute("Information")]
        information_WELVIREL = 93,
        
        [DisplayStringAttribute("info_1")]
        info_1_WELVIREL = 94,
        
        [DisplayStringAttribute("info_2")]
        info_2_WELVIREL = 95,
        
        [DisplayStringAttribute("info_3")]
        info_3_WELVIREL = 96,
        
        [DisplayStringAttribute("info_4")]
        info_4_WELVIREL = 97,
        
        [DisplayStringAttribute("supervision")]
        [BrowsableAttribute(false)]
        supervision_WELVIREL = 98,
        
        [DisplayStringAttribute("supervision_rev")]
        [BrowsableAttribute(false)]
        supervision_rev_WELVIREL = 99,
        
        [DisplayStringAttribute("einbruch_rev")]
        [BrowsableAttribute(false)]
        einbruch_rev_WELVIREL = 100,
        
        [DisplayStringAttribute("ueberfall_rev")]
        [BrowsableAttribute(false)]
        ueberfall_rev_WELVIREL = 101,
        
        [DisplayStringAttribute("sabotage_rev")]
        [BrowsableAttribute(false)]
        sabotage_rev_WELVIREL = 102,
        
        [DisplayStringAttribute("neustart")]
        neustart_WELVIREL = 103,
        
        [DisplayStringAttribute("verz_laeuft")]
        verz_laeuft_WELVIREL = 104,
        
        [DisplayStringAttribute("kurzschluss")]
        kurzschluss_WELVIREL = 105,
        
        [DisplayStringAttribute("drahtbruch")]
        drahtbruch_WELVIREL = 106,
        
        /// <summary>
        /// Unlike its codesEnum counterpart, the display key here carries the _WELVIREL suffix, so it
        /// needs its own text entry.
        /// </summary>
        [DisplayStringAttribute("fernzugriff_gesperrt_WELVIREL")]
        [BrowsableAttribute(false)]
        fernzugriff_gesperrt_WELVIREL = 107,
        
        /// <summary>
        /// The display key has the _WELVIREL suffix, unlike stumm in codesEnum.
        /// </summary>
        [DisplayStringAttribute("stumm_WELVIREL")]
        stumm_WELVIREL = 108,
        
        /// <summary>
        /// Its key has the suffix, while the 109 entry in codesEnum uses code_anzahl, so the two
        /// keys differ. After this member the list names nothing until 153, so casting
        /// codesEnum.SYSTEM_SELF_TEST (110) here gives the unnamed value 110.
        /// </summary>
        [DisplayStringAttribute("code_anzahl_WELVIREL")]
        [BrowsableAttribute(false)]
        code_anzahl_WELVIREL = 109,
        
        /// <summary>
        /// The code of the blank inputs the function import fills a pin gap with. Its number is
        /// lost; 153 has no codesEnum counterpart, and a file or KDF that holds it reads back as E.
        /// </summary>
        [DisplayStringAttribute("E")]
        [BrowsableAttribute(false)]
        E = 153,
        
        /// <summary>
        /// Browsable like any_code in codesEnum, so 254 is offered in both lists, but under its own
        /// suffixed key, unlike most entries here.
        /// </summary>
        [DisplayStringAttribute("any_code_WELVIREL")]
        any_code_WELVIREL = 254,
        
        /// <summary>
        /// This list has no None alias, so 255 has the single name no_code_WELVIREL and
        /// Enum.ToString returns that name. Its key is the same no_code as in codesEnum.
        /// </summary>
        [DisplayStringAttribute("no_code")]
        [BrowsableAttribute(false)]
        no_code_WELVIREL = 255,
        
        /// <summary>
        /// The display key has no _WELVIREL suffix, so codesEnum and codesEnumWELVIREL show the same text
        /// here. A lookup that goes from the display key back to a value would find both.
        /// </summary>
        [DisplayStringAttribute("codesEnum_MaxValue")]
        [BrowsableAttribute(false)]
        codesEnum_MaxValue_WELVIREL = 4294967295,
        
    }
    
    /// <summary>
    /// No member holds 0, so a field of this type that was never set holds an unnamed value. The
    /// named numbers are 1 to 3 plus 255.
    /// </summary>
    public enum eBlinkFrequency : byte
    {
        /// <summary>
        /// Declared first but numbered 255. Explicit values make declaration order irrelevant, and
        /// Enum.GetValues still lists it after BlinkFast.
        /// </summary>
        [DisplayStringAttribute("eBlinkFrequency_MaxValue")]
        [BrowsableAttribute(false)]
        eBlinkFrequency_MaxValue = 255,
        
        [DisplayStringAttribute("BlinkNormal")]
        BlinkNormal = 1,
        
        [DisplayStringAttribute("BlinkSlow")]
        BlinkSlow = 2,
        
        [DisplayStringAttribute("BlinkFast")]
        BlinkFast = 3,
    }
    
    /// <summary>
    /// No member is 0, so the default of an unset field has no name. Explicit values run without
    /// gaps from 1 to 26, and the members after Output_Devices get their numbers by counting on
    /// from 26.
    /// </summary>
    public enum eDeviceTyp : byte
    {
        [DisplayStringAttribute("eDeviceTyp_MaxValue")]
        [BrowsableAttribute(false)]
        eDeviceTyp_MaxValue = 255,
        
        [DisplayStringAttribute("WELVIREL4IN")]
        WELVIREL4IN = 1,
        
        [DisplayStringAttribute("WELVIREL4OUT")]
        WELVIREL4OUT = 2,
        
        [DisplayStringAttribute("WELVIREL4REL")]
        WELVIREL4REL = 3,
        
        [DisplayStringAttribute("WELVIREL4LEDK")]
        WELVIREL4LEDK = 4,
        
        [DisplayStringAttribute("WELVIREL4LED")]
        WELVIREL4LED = 5,
        
        [DisplayStringAttribute("WELVIREL4PROC")]
        WELVIREL4PROC = 6,
        
        [DisplayStringAttribute("WELVIREL4CPU")]
        WELVIREL4CPU = 7,
        
        [DisplayStringAttribute("WELVIREL4UBEX")]
        WELVIREL4UBEX = 8,
        
        [DisplayStringAttribute("WELVIREL4LED24")]
        WELVIREL4LED24 = 9,
        
        [DisplayStringAttribute("WELVIREL4LED32")]
        WELVIREL4LED32 = 10,
        
        [DisplayStringAttribute("WELVIREL4LED32PFL40")]
        WELVIREL4LED32PFL40 = 11,
        
        [DisplayStringAttribute("WELVIREL4LED64")]
        WELVIREL4LED64 = 12,
        
        [DisplayStringAttribute("MGA16")]
        MGA16 = 13,

        [DisplayStringAttribute("WELVIREL4LED32RLS")]
        WELVIREL4LED32RLS = 14,

        [DisplayStringAttribute("WELVIREL4LED24SMD")]
        WELVIREL4LED24SMD = 15,

        [DisplayStringAttribute("WELVIREL4LED48SMD")]
        WELVIREL4LED48SMD = 16,

        [DisplayStringAttribute("WELVIREL4LED32SMD")]
        WELVIREL4LED32SMD = 17,

        [DisplayStringAttribute("WELVIREL4LED64SMD")]
        WELVIREL4LED64SMD = 18,

        [DisplayStringAttribute("SLOTPANEL32")]
        SLOTPANEL32 = 19,
        [DisplayStringAttribute("Mainboard")]
        Mainboard = 20,
        [DisplayStringAttribute("Safety_Mainboard")]
        Safety_Mainboard = 21,
        [DisplayStringAttribute("EasyAccess")]
        EasyAccess = 22,
        [DisplayStringAttribute("EasyAccess_Safety")]
        EasyAccess_Safety = 23,
        [DisplayStringAttribute("eDriveController")]
        eDriveController = 24,
        [DisplayStringAttribute("Device_2000")]
        Device_2000 = 25,
        /// <summary>
        /// 26 is the last explicit value. Inserting a member without an explicit value anywhere
        /// between here and IC20 would renumber each implicit member after it and change what
        /// stored numbers mean.
        /// </summary>
        [DisplayStringAttribute("Output_Devices")]
        Output_Devices = 26,
        
        // Used by the code but lost from this list: their values follow the ones above.
        DT_COMPONENT,
        /// <summary>
        /// DT_COMPONENT becomes 27 as the successor of 26, so this member is 28 and DT_INT_COMPLEX
        /// is 29. None of the implicit members carries a DisplayStringAttribute or
        /// BrowsableAttribute, so they have no display key and count as browsable.
        /// </summary>
        DT_INT_IN,
        DT_INT_COMPLEX,
        DT_INT_OUT,
        DT_WELVIREL_PROC,
        DT_WELVIREL_PROCDEF,
        DT_LED,
        DT_ASCII,
        DT_TASTEN,
        DT_MVBWIND,
        /// <summary>
        /// Counting on from DT_COMPONENT at 27, DT_CPU is 37, a different number from WELVIREL4CPU
        /// at 7.
        /// </summary>
        DT_CPU,
        DT_WELVIREL_HW_CONF_PROC,
        DT_WELVIREL_HW_CONF_IO_L,
        DT_WELVIREL_HW_CONF_IO_S,
        /// <summary>
        /// The last implicit member, at 41. The run stays well below eDeviceTyp_MaxValue at 255; a
        /// run reaching 255 would put two names on one value, and one step past 255 would not
        /// compile for a byte enum.
        /// </summary>
        IC20,
    }
    
    /// <summary>
    /// Apart from NONE and the maximum, each value is a single bit (1, 2, 4, 8, 16, 32), so values
    /// combine with bitwise OR: MELDIGN | BERIGN is 2 + 8 = 10. The type carries no FlagsAttribute,
    /// so Enum.ToString gives such a combination as the number 10 rather than as member names.
    /// </summary>
    public enum eInFlags : UInt16
    {
        /// <summary>
        /// 65535 has all 16 bits set, so a bit test such as (value &amp; MELDIGN) != 0 is true on
        /// it for every flag. It also holds bits above 32 that no member names.
        /// </summary>
        [DisplayStringAttribute("eInFlags_MaxValue")]
        [BrowsableAttribute(false)]
        eInFlags_MaxValue = 65535,
        
        /// <summary>
        /// 0 means no bit is set, and it is also the default of an unset field.
        /// </summary>
        [DisplayStringAttribute("NONE")]
        NONE = 0,
        
        [DisplayStringAttribute("MELDCODIGN")]
        MELDCODIGN = 1,
        
        [DisplayStringAttribute("MELDIGN")]
        MELDIGN = 2,
        
        /// <summary>
        /// GRPIGN (4) and BMZIGN (16) are hidden, while the explicit true on BERIGN and BERVB
        /// matches the default. The flags offered as choices are therefore 1, 2, 8 and 32, plus
        /// NONE.
        /// </summary>
        [DisplayStringAttribute("GRPIGN")]
        [BrowsableAttribute(false)]
        GRPIGN = 4,
        
        [DisplayStringAttribute("BERIGN")]
        [BrowsableAttribute(true)]
        BERIGN = 8,
        
        [DisplayStringAttribute("BMZIGN")]
        [BrowsableAttribute(false)]
        BMZIGN = 16,
        
        [DisplayStringAttribute("BERVB")]
        [BrowsableAttribute(true)]
        BERVB = 32,
        
    }
    
    /// <summary>
    /// Values are explicit and not in declaration order: 0 to 4 and 6 come first, 246 to 251 next,
    /// then 7 to 16. 5, 17 to 245 and 252 to 254 have no name.
    /// </summary>
    public enum eInterface : byte
    {
        [DisplayStringAttribute("eInterface_MaxValue")]
        [BrowsableAttribute(false)]
        eInterface_MaxValue = 255,
        
        /// <summary>
        /// LED_TAB1 and LED_TAB2 are 0 and 1 here but 4 and 5 in eObjectTypIn, under the same
        /// display keys. A numeric cast between the two types does not keep the meaning, while
        /// Enum.Parse of the name does.
        /// </summary>
        [DisplayStringAttribute("LED_TAB1")]
        LED_TAB1 = 0,
        
        [DisplayStringAttribute("LED_TAB2")]
        LED_TAB2 = 1,
        
        [DisplayStringAttribute("IO_IF_OUT")]
        IO_IF_OUT = 2,
        
        [DisplayStringAttribute("WELVIRELProc")]
        WELVIRELProc = 3,
        
        [DisplayStringAttribute("DualBus")]
        DualBus = 4,
        
        /// <summary>
        /// 5 is skipped, so the value after DualBus (4) is 6. A member added right after this line
        /// with no explicit value would become 7, the same number as IN_RFID, and so a second name
        /// for it.
        /// </summary>
        [DisplayStringAttribute("WELVIREL4000CPU")]
        WELVIREL4000CPU = 6,
        /// <summary>
        /// 246 to 251 sit just below eInterface_MaxValue at 255. A member added after eIB3 without
        /// an explicit value would get 252.
        /// </summary>
        [DisplayStringAttribute("eCil")]
        eCil = 246,
        [DisplayStringAttribute("eLm")]
        eLm = 247,
        [DisplayStringAttribute("ePmra")]
        ePmra = 248,
        [DisplayStringAttribute("ePc")]
        ePc = 249,
        [DisplayStringAttribute("eUie")]
        eUie = 250,
        [DisplayStringAttribute("eIB3")]
        eIB3 = 251,
        /// <summary>
        /// Declared after the 246 to 251 block but numbered 7, continuing from WELVIREL4000CPU at
        /// 6, so Enum.GetValues returns it before eCil.
        /// </summary>
        [DisplayStringAttribute("IN_RFID")]
        IN_RFID = 7,
        [DisplayStringAttribute("HOLDINGFUNCTION")]
        HOLDINGFUNCTION = 8,
        [DisplayStringAttribute("IN_PUSHBUTTON")]
        IN_PUSHBUTTON = 9,
        [DisplayStringAttribute("SUPERVISORY_MODES")]
        SUPERVISORY_MODES = 10,
        [DisplayStringAttribute("OUT_BEACON")]
        OUT_BEACON = 11,
        [DisplayStringAttribute("IN_INDUCTIVEY")]
        IN_INDUCTIVEY = 12,
        [DisplayStringAttribute("pos")]
        pos = 13,
        [DisplayStringAttribute("carrier")]
        carrier = 14,
        [DisplayStringAttribute("A16")]
        A16 = 15,
        [DisplayStringAttribute("E24")]
        E24 = 16,
    }
    
    /// <summary>
    /// No member holds 0. etime (1) is hidden, which leaves esystemflag and elegend as the visible
    /// choices.
    /// </summary>
    public enum eInterruptType : byte
    {
        [DisplayStringAttribute("eInterruptType_MaxValue")]
        [BrowsableAttribute(false)]
        eInterruptType_MaxValue = 255,
        
        [DisplayStringAttribute("etime")]
        [BrowsableAttribute(false)]
        etime = 1,
        
        [DisplayStringAttribute("esystemflag")]
        esystemflag = 2,
        
        [DisplayStringAttribute("elegend")]
        elegend = 3,
        
    }
    
    /// <summary>
    /// KEINS at 0 is the only named value besides the maximum, so any number from 1 to 65534 stored
    /// in this two-byte type is unnamed.
    /// </summary>
    public enum eLogicFlag : UInt16
    {
        [DisplayStringAttribute("eLogicFlag_MaxValue")]
        [BrowsableAttribute(false)]
        eLogicFlag_MaxValue = 65535,
        
        [DisplayStringAttribute("KEINS")]
        KEINS = 0,
        
    }
    
    /// <summary>
    /// Named values run without gaps from 1 to 32, plus 255. eIF (3) and eERROR (12) are hidden, so
    /// a list that honours BrowsableAttribute offers 30 of the 32 functions, while data may still
    /// hold all of them.
    /// </summary>
    public enum eLogicFunc : byte
    {
        [DisplayStringAttribute("eLogicFunc_MaxValue")]
        [BrowsableAttribute(false)]
        eLogicFunc_MaxValue = 255,
        
        [DisplayStringAttribute("eAND")]
        eAND = 1,
        
        [DisplayStringAttribute("eOR")]
        eOR = 2,
        
        [DisplayStringAttribute("eIF")]
        [BrowsableAttribute(false)]
        eIF = 3,
        
        [DisplayStringAttribute("eOUT")]
        eOUT = 4,
        
        [DisplayStringAttribute("eIN")]
        eIN = 5,
        
        [DisplayStringAttribute("ePULSE")]
        ePULSE = 6,
        
        [DisplayStringAttribute("eFOR")]
        eFOR = 7,
        
        [DisplayStringAttribute("eNOT")]
        eNOT = 8,
        
        [DisplayStringAttribute("eSTOP")]
        eSTOP = 9,
        
        [DisplayStringAttribute("eDIROUT")]
        eDIROUT = 10,
        
        [DisplayStringAttribute("eJUMPTO")]
        eJUMPTO = 11,
        
        [DisplayStringAttribute("eERROR")]
        [BrowsableAttribute(false)]
        eERROR = 12,
        
        [DisplayStringAttribute("eCALL")]
        eCALL = 13,
        
        [DisplayStringAttribute("eRecalc")]
        eRecalc = 14,
        
        [DisplayStringAttribute("eClrInterr")]
        eClrInterr = 15,
        
        [DisplayStringAttribute("eComment")]
        eComment = 16,

        [DisplayStringAttribute("eMACRO")]
        eMACRO = 17,

        [DisplayStringAttribute("eUnused")]
        eUnused = 18,

        [DisplayStringAttribute("eOutTest")]
        eOutTest = 19,

        [DisplayStringAttribute("eSearchAMem")]
        eSearchAMem = 20,

        [DisplayStringAttribute("eTrue")]
        eTrue = 21,

        [DisplayStringAttribute("eFalse")]
        eFalse = 22,

        [DisplayStringAttribute("eRunL")]
        eRunL = 23,

        [DisplayStringAttribute("eIncrement")]
        eIncrement = 24,

        [DisplayStringAttribute("eDecrement")]
        eDecrement = 25,

        [DisplayStringAttribute("eNewArray")]
        eNewArray = 26,

        [DisplayStringAttribute("eDeleteArray")]
        eDeleteArray = 27,

        [DisplayStringAttribute("eReadArrayEntry")]
        eReadArrayEntry = 28,

        [DisplayStringAttribute("eClearArray")]
        eClearArray = 29,

        [DisplayStringAttribute("eInsertArrayEntry")]
        eInsertArrayEntry = 30,

        [DisplayStringAttribute("eShowEscapeRoutes")]
        eShowEscapeRoutes = 31,

        /// <summary>
        /// 32 is the highest named function, so 33 to 254 cast into this byte type give unnamed
        /// values.
        /// </summary>
        [DisplayStringAttribute("eSounderoff")]
        eSounderoff = 32,
    }
    
    /// <summary>
    /// Values are 1 to 5 plus 255. 0, the default of an unset field, has no name, and Unused at 3
    /// is a named choice of its own.
    /// </summary>
    public enum eMakroValueType : byte
    {
        [DisplayStringAttribute("eMakroValueType_MaxValue")]
        [BrowsableAttribute(false)]
        eMakroValueType_MaxValue = 255,
        
        [DisplayStringAttribute("Input")]
        Input = 1,
        
        [DisplayStringAttribute("Output")]
        Output = 2,
        
        [DisplayStringAttribute("Unused")]
        Unused = 3,

        [DisplayStringAttribute("Logic")]
        Logic = 4,
        [DisplayStringAttribute("FuncAliasName")]
        FuncAliasName = 5,
    }
    
    /// <summary>
    /// Values are 1 to 5 plus 255, with no member at 0. The LED_TAB entries share names and display
    /// keys with eInterface but not its numbers.
    /// </summary>
    public enum eObjectTypIn : byte
    {
        [DisplayStringAttribute("eObjectTypIn_MaxValue")]
        [BrowsableAttribute(false)]
        eObjectTypIn_MaxValue = 255,
        
        [DisplayStringAttribute("QUADANOR")]
        QUADANOR = 1,
        
        [DisplayStringAttribute("HW_WELVIREL_IN")]
        HW_WELVIREL_IN = 2,
        
        [DisplayStringAttribute("IO_IF_IN")]
        IO_IF_IN = 3,
        
        /// <summary>
        /// 4 here but 0 for eInterface.LED_TAB1, so moving a value between the two types has to go
        /// by name.
        /// </summary>
        [DisplayStringAttribute("LED_TAB1")]
        LED_TAB1 = 4,
        
        [DisplayStringAttribute("LED_TAB2")]
        LED_TAB2 = 5,
        
    }
    
    /// <summary>
    /// Values are 1 to 7 plus 255, and none is hidden besides the maximum. 0 has no name, so an
    /// unset field of this type reads as an unnamed value.
    /// </summary>
    public enum eObjectType : byte
    {
        [DisplayStringAttribute("eObjectType_MaxValue")]
        [BrowsableAttribute(false)]
        eObjectType_MaxValue = 255,
        
        [DisplayStringAttribute("ConnectDescription")]
        ConnectDescription = 1,
        
        [DisplayStringAttribute("ConnectInput")]
        ConnectInput = 2,
        
        [DisplayStringAttribute("ConnectOutput")]
        ConnectOutput = 3,
        [DisplayStringAttribute("Constant")]
        Constant = 4,
        [DisplayStringAttribute("Safety_Mainboard_Input")]
        Safety_Mainboard_Input = 5,
        [DisplayStringAttribute("EasyAccess_Output")]
        EasyAccess_Output = 6,
        [DisplayStringAttribute("Safety_Mainboard_Output")]
        Safety_Mainboard_Output = 7,
    }
    /* MarkerEnd System4000_ComboboxDataSource  - Do not modify this line! */
}
