namespace System4000.Properties
{
    public partial class Language {

        public static string GSM_Modem_Initialisierungssequence => 
            ResourceManager.GetString("GSM-Modem_Initialisierungssequence", resourceCulture);

        public static string GSMERROR_AtNoResponse => 
            ResourceManager.GetString("GSMERROR_AtNoResponse", resourceCulture);

        public static string GSMERROR_GetCOPSError => 
            ResourceManager.GetString("GSMERROR_GetCOPS_Error", resourceCulture);

        public static string GSMERROR_GetCOPSNoResponse => 
            ResourceManager.GetString("GSMERROR_GetCOPS_NoResponse", resourceCulture);

        public static string GSMERROR_GetCPBSError => 
            ResourceManager.GetString("GSMERROR_GetCPBS_Error", resourceCulture);

        public static string GSMERROR_GetCPBSNoResponse => 
            ResourceManager.GetString("GSMERROR_GetCPBS_NoResponse", resourceCulture);

        public static string GSMERROR_GetCPINError => 
            ResourceManager.GetString("GSMERROR_GetCPIN_Error", resourceCulture);

        public static string GSMERROR_GetCPINNoResponse => 
            ResourceManager.GetString("GSMERROR_GetCPIN_NoResponse", resourceCulture);

        public static string GSMERROR_GetCPINNotReady => 
            ResourceManager.GetString("GSMERROR_GetCPIN_NotReady", resourceCulture);

        public static string GSMERROR_GetCREGError => 
            ResourceManager.GetString("GSMERROR_GetCREG_Error", resourceCulture);

        public static string GSMERROR_GetCREGNoResponse => 
            ResourceManager.GetString("GSMERROR_GetCREG_NoResponse", resourceCulture);

        public static string GSMERROR_GetCSQError => 
            ResourceManager.GetString("GSMERROR_GetCSQ_Error", resourceCulture);

        public static string GSMERROR_GetCSQNoResponse => 
            ResourceManager.GetString("GSMERROR_GetCSQ_NoResponse", resourceCulture);

        public static string GSMERROR_InvalidState => 
            ResourceManager.GetString("GSMERROR_InvalidState", resourceCulture);

        public static string GSMERROR_NoSMSGenerated => 
            ResourceManager.GetString("GSMERROR_NoSMSGenerated", resourceCulture);

        public static string GSMERROR_PUKReqired => 
            ResourceManager.GetString("GSMERROR_PUKReqired", resourceCulture);

        public static string GSMERROR_SendSMSError => 
            ResourceManager.GetString("GSMERROR_SendSMS_Error", resourceCulture);

        public static string GSMERROR_SendSMSNoResponse => 
            ResourceManager.GetString("GSMERROR_SendSMS_NoResponse", resourceCulture);

        public static string GSMERROR_SetCPINnotOK => 
            ResourceManager.GetString("GSMERROR_SetCPIN_notOK", resourceCulture);

        public static string GSMERROR_SIMFailure => 
            ResourceManager.GetString("GSMERROR_SIMFailure", resourceCulture);

        public static string GSMERROR_SIMNotInserted => 
            ResourceManager.GetString("GSMERROR_SIMNotInserted", resourceCulture);

        public static string GSMERROR_UserAtError => 
            ResourceManager.GetString("GSMERROR_UserAtError", resourceCulture);

        public static string Haftungsausschluss => 
            ResourceManager.GetString("Haftungsausschluss", resourceCulture);

        public static string Haftungsausschluss_bestätigen_Prog4000_installieren => 
            ResourceManager.GetString("Haftungsausschluss_bestätigen_Prog4000_installieren", resourceCulture);

        public static string Haftungsausschluss_bestätigen_und_Firmware_herunterladen => 
            ResourceManager.GetString("Haftungsausschluss_bestätigen_und_Firmware_herunterladen", resourceCulture);

        public static string Hardwareadresse => 
            ResourceManager.GetString("Hardwareadresse", resourceCulture);

        public static string Hardwareversion => 
            ResourceManager.GetString("Hardwareversion", resourceCulture);

        public static string hauptalarm => 
            ResourceManager.GetString("hauptalarm", resourceCulture);

        public static string Helfen_Sie_uns_Prog4000_zu_verbessern => 
            ResourceManager.GetString("Helfen_Sie_uns_Prog4000_zu_verbessern", resourceCulture);

        public static string Hilfe => 
            ResourceManager.GetString("Hilfe", resourceCulture);

        public static string Hilfedatei_X_nicht_gefunden => 
            ResourceManager.GetString("Hilfedatei_X_nicht_gefunden", resourceCulture);

        public static string Hintergrund_Strg_Alt_BildRunter => 
            ResourceManager.GetString("Hintergrund_Strg!Alt_BildRunter", resourceCulture);

        public static string hinw => 
            ResourceManager.GetString("hinw", resourceCulture);

        public static string Hinweis => 
            ResourceManager.GetString("Hinweis", resourceCulture);

        public static string Hinzufügen => 
            ResourceManager.GetString("Hinzufügen", resourceCulture);

        public static string HospiCall => 
            ResourceManager.GetString("HospiCall", resourceCulture);

        public static string HU => 
            ResourceManager.GetString("HU", resourceCulture);

        public static string HW_Input_WELVIREL_aktiviert => 
            ResourceManager.GetString("HW_Input_WELVIREL_aktiviert", resourceCulture);

        public static string hz => 
            ResourceManager.GetString("hz", resourceCulture);

        public static string ICP2 => 
            ResourceManager.GetString("ICP2", resourceCulture);

        public static string ICP2_Überwachung_einschalten => 
            ResourceManager.GetString("ICP2_Überwachung_einschalten", resourceCulture);

        public static string SYLELIA_Originaldarstellung => 
            ResourceManager.GetString("SYLELIA_Originaldarstellung", resourceCulture);

        public static string Ignorieren => 
            ResourceManager.GetString("Ignorieren", resourceCulture);

        public static string Immer_Device_ID_als_QUADANOR_Nr_verwenden => 
            ResourceManager.GetString("Immer_Device_ID_als_QUADANOR_Nr_verwenden", resourceCulture);

        public static string Importieren => 
            ResourceManager.GetString("Importieren", resourceCulture);

        public static string Importieren_abgeschlossen => 
            ResourceManager.GetString("Importieren_abgeschlossen", resourceCulture);

        public static string Impuls_unterdrücken_wenn_QUADANOR_bereits_im_gewünschten_Zustand_ist => 
            ResourceManager.GetString("Impuls_unterdrücken_wenn_QUADANOR_bereits_im_gewünschten_Zustand_ist", resourceCulture);

        public static string Impulsansteuerung_bei_Bedienung_von_Akustik_Ab => 
            ResourceManager.GetString("Impulsansteuerung_bei_Bedienung_von_Akustik_Ab", resourceCulture);

        public static string WELVIREL_addinfo => 
            ResourceManager.GetString("WELVIREL-addinfo", resourceCulture);

        public static string WELVIREL_AddInfo_1 => 
            ResourceManager.GetString("WELVIREL-AddInfo-1", resourceCulture);

        public static string WELVIREL_AddInfo_2 => 
            ResourceManager.GetString("WELVIREL-AddInfo-2", resourceCulture);

        public static string WELVIREL_AddInfo_3 => 
            ResourceManager.GetString("WELVIREL-AddInfo-3", resourceCulture);

        public static string WELVIREL_AddInfo_4 => 
            ResourceManager.GetString("WELVIREL-AddInfo-4", resourceCulture);

        public static string WELVIREL_and => 
            ResourceManager.GetString("WELVIREL-and", resourceCulture);

        public static string WELVIREL_BOUGC => 
            ResourceManager.GetString("WELVIREL-BOUGC", resourceCulture);

        public static string WELVIREL_call_to_call => 
            ResourceManager.GetString("WELVIREL-call_to_call", resourceCulture);

        public static string WELVIREL_call_to_empty => 
            ResourceManager.GetString("WELVIREL-call_to_empty", resourceCulture);

        public static string WELVIREL_call_to_macro => 
            ResourceManager.GetString("WELVIREL-call_to_macro", resourceCulture);

        public static string WELVIREL_call_to_stop => 
            ResourceManager.GetString("WELVIREL-call_to_stop", resourceCulture);

        public static string WELVIREL_check_invalid => 
            ResourceManager.GetString("WELVIREL-check_invalid", resourceCulture);

        public static string WELVIREL_check_Refer => 
            ResourceManager.GetString("WELVIREL-check_Refer", resourceCulture);

        public static string WELVIREL_col_ininfo => 
            ResourceManager.GetString("WELVIREL-col_ininfo", resourceCulture);

        public static string WELVIREL_cont_compile => 
            ResourceManager.GetString("WELVIREL-cont_compile", resourceCulture);

        public static string WELVIREL_cop_Data => 
            ResourceManager.GetString("WELVIREL-cop_Data", resourceCulture);

        public static string WELVIREL_del_prog => 
            ResourceManager.GetString("WELVIREL-del_prog", resourceCulture);

        public static string WELVIREL_devadr => 
            ResourceManager.GetString("WELVIREL-devadr", resourceCulture);

        public static string WELVIREL_device => 
            ResourceManager.GetString("WELVIREL-device", resourceCulture);
    }
}
