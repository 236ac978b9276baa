/*
 * Lists the QUADANOR device types as plain int values. The values are assigned in declaration
 * order starting at 0, so inserting or reordering an entry shifts the number of every later entry.
 */
namespace IntelHexComm.Structures
{
    /// <summary>
    /// Liste der QUADANOR-Typen.
    /// </summary>
    public enum QuadanorType
    {
        T_ESSER,
        T_CERBERUS,
        T_EFFEFF,
        T_QUADANOR345,
        T_NF1000,
        T_NF1000_P40,
        T_ID200RS232,
        T_ID200RS485,
        T_SCHRACK,
        T_GEIGER_SNP,
        T_FF_IGIS,
        T_EMZ5004,
        T_CD6204,
        T_CD9204,    
        T_LST,
        T_NF1000RS485,
        T_ELTEK,
        T_DMS7000,
        T_WACHTEL_SNP,
        T_LSN,
        T_ABI,        
        T_EMZ5008,
        T_SINTONY,
        T_ZETFAS,
        T_SYNOVA,
        T_FF1024,
        T_IGIS_PC,
        T_DBM_PSS_PC,
        T_GU,
        T_SYLELIA,
        T_SIGMASYS,
        T_FP2000,
        T_MX2,
        T_UGM_UEZ,
        T_NF3,
        T_SECURIPRO,
        T_IGIS_LOOP,
        T_EXPERT,
        T_ISP,
        T_FGM2100,
        T_ESSER_DRUCKER,
        T_IHD,
        T_EDP,
        T_AMAN_TAG,
        T_FS20,
        T_MODBUS,
        T_VDSMOD,
        T_ELOTEC_LPT,
        T_ESPA,
        T_DAITEM,
        T_NSC,
        T_ZA5000,
        /// <summary>
        /// No member has an explicit value, so this last member gets 52, which equals the number of
        /// entries above it.
        /// </summary>
        T_ANZAHL
    }
}
