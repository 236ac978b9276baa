using SYLELIA.System4000;
using System.Windows;
using static System4000.GMT4000Window;

namespace System4000
{
    /// <summary>
    /// Methods of ConfigurationWindow that nothing calls, written against another program's model
    /// (module types and key ids of a data set, an Excel test workbook, Dnsm protocol lists of the
    /// image, modem options per external protocol); left out of the build.
    /// </summary>
    public partial class ConfigurationWindow : Window
    {
        /// <summary>
        /// Ermitteln, welche Taste vom Modul gedrückt wurde
        /// </summary>
        /// <param name="_dataSet">Datenpaket vom Eingangsmodul</param>
        /// <returns>KeyID</returns>
        public static SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum GetTastenID(DataSet _dataSet)
        {
            // Incoming key IDs are compared as raw bytes against the enum values cast to byte, so
            // a key is only recognised when the module sends exactly that enum's numeric value.
            if (_dataSet.Module == (byte)SYLELIA.Modultype.Touch)
            {
                switch (_dataSet.KeyId)
                {
                    case (byte)SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T1: return SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T1;
                    case (byte)SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T2: return SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T2;
                    case (byte)SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T3: return SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T3;
                    case (byte)SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T4: return SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T4;
                    case (byte)SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T5: return SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T5;
                    case (byte)SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T6: return SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T6;
                    default: break;
                }
            }
            else if (_dataSet.Module == (byte)SYLELIA.Modultype.iOFAM)
            {
                // The iOFAM branch accepts only T1 to T4. Any other byte from this module type
                // falls through to NotDefined.
                switch (_dataSet.KeyId)
                {
                    case (byte)SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T1:
                        return SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T1;
                    case (byte)SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T2: 
                        return SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T2;
                    case (byte)SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T3:
                        return SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T3;
                    case (byte)SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T4: 
                        return SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_T4;

                    default: break;
                }
            }

            // Unknown module types and unmatched key bytes both end here, so callers must treat
            // NotDefined as "no key recognised" rather than as a real key.
            return SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.QUAVIDEXTaste_TastenIDEnum_NotDefined;
        }

        /// <summary>
        /// Ermitteln, welche LED vom Modul durch einen anderen Taster geschaltet werden kann
        /// </summary>
        /// <param name="_dataSet">Datenpaket vom Eingangsmodul</param>
        /// <returns>LedID</returns>
        public static SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum GetLedID(DataSet _dataSet)
        {
            // The LED is taken from the KeyId field of the data set, and the byte must equal the
            // enum's numeric value to match.
            switch (_dataSet.KeyId)
            {
                case (byte)SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L1:
                    return SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L1;

                case (byte)SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L2:
                    return SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L2;

                case (byte)SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L3:
                    return SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L3;

                case (byte)SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L4:
                    return SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L4;

                case (byte)SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L5:
                    return SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L5;

                case (byte)SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L6:
                    return SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L6;

                case (byte)SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_LT1:
                    return SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_LT1;

                case (byte)SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_LT2:
                    return SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_LT2;

                case (byte)SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_LT3:
                    return SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_LT3;

                case (byte)SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_LT4:
                    return SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_LT4;

                case (byte)SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_LT5:
                    return SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_LT5;

                default:
                    return SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_NotDefined;
            }
        }

        bool ValidateInput(string TestFilePath, string testSheetName, string MessageText)
        {
            if (string.IsNullOrEmpty(TestFilePath) || System.IO.Path.GetExtension(TestFilePath) != TKDWB2Excel.Ext)
            {
                ShowErrorMessage(MessageText);
                return true;
            }
            else if (System.IO.Path.GetFileNameWithoutExtension(TestFilePath).EndsWith(TKDWB2Excel.FileNameEndX) == true)
            {
                ShowErrorMessage(Localize.LID4NPTKD("LocalizedStrings_Text_LDExcelNotWritten") + TestFilePath);
                return true;
            }
            else if (TKDWB2Excel.ExcelTestWorksheetExist(TestFilePath, testSheetName) == true)
            {
                ShowErrorMessage(Localize.LID4NPTKD("LocalizedStrings_Text_LDExcelNotWritten") + TestFilePath);
                return true;
            }
            else
            {
                // False means every check passed and the caller may go on.
                return false;
            }
        }

        /// <summary>
        /// Clears every Dnsm protocol data list held by the given configuration header; the header
        /// must not be null.
        /// </summary>
        public static void DeleteSystem4000EspaLists(FixHeaderClass _kdf)
        {
            _kdf.Delete_DnsmLookupTransformerInIdEspaList();
            _kdf.Delete_DnsmTransformerTypesList();
            _kdf.Delete_DnsmGroupDataList();
            _kdf.Delete_DnsmGroupOrdersList();
            _kdf.Delete_DnsmGroupOrderTimesList();
            _kdf.Delete_DnsmGroupDataCpList();
            _kdf.Delete_DnsmGroupDataSsList();
            _kdf.Delete_DnsmGroupDataDsList();
            _kdf.Delete_DnsmLoadStepModeList();
            _kdf.Delete_DnsmLoadStepIndList();
            _kdf.Delete_DnsmGroupReservedCpIndList();
            _kdf.Delete_DnsmGroupCpConstraintStatusIndList();
            _kdf.Delete_DnsmGroupCpCurcStatusIndList();
        }

        /// <summary>
        /// Makes the panels match the external protocol saved for this window instance and clears
        /// modem options the protocol cannot use. Returns true for every known protocol, and false
        /// only in the default case, where the device panels are hidden.
        /// </summary>
        private bool ApplyProtocolPanels()
        {
            ExtProtEnum eProt = g_clCfgData.GetExternalProtNr(ConfigWindowInstance);
            switch (eProt)
            {
                case ExtProtEnum.EXTPROTNR_ESPA:
                    // ESPA is the only known protocol that also collapses the third group box. The
                    // other cases leave it as it was.
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    DeviceThirdGroupBox.Visibility = Visibility.Collapsed;
                    g_clCfgData.SetModemSms(ConfigWindowInstance, false);
                    return true;
                case ExtProtEnum.EXTPROTNR_ESPA_X:
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    g_clCfgData.SetModemSms(ConfigWindowInstance, false);
                    g_clCfgData.SetModemMeter(ConfigWindowInstance, false);
                    // The device view is rebuilt and saved only when the optical port was already
                    // selected. Otherwise the existing port type and host content stay as they
                    // are.
                    if ((PortTyp)(this.GetValue(OpticalSelectorProperty)) == PortTyp.OpticalPort)
                    {
                        // The new view replaces the hosted Windows Forms child, and
                        // SaveDeviceConfiguration runs right after it.
                        DeviceWindowsFormsHost.Child = CreateMainView();
                        SaveDeviceConfiguration();
                    }
                    return true;
                case ExtProtEnum.EXTPROTNR_ION:
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    g_clCfgData.SetModemSms(ConfigWindowInstance, false);
                    return true;
                case ExtProtEnum.EXTPROTNR_ESPA_PROF:
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    g_clCfgData.SetModemSms(ConfigWindowInstance, false);
                    g_clCfgData.SetModemMeter(ConfigWindowInstance, false);
                    if ((PortTyp)(this.GetValue(OpticalSelectorProperty)) == PortTyp.OpticalPort)
                    {
                        //Porttyp nur ändern, wenn vorher diese Selektion ausgewählt war
                        DeviceWindowsFormsHost.Child = CreateMainView();
                        SaveDeviceConfiguration();
                    }
                    return true;
                case ExtProtEnum.EXTPROTNR_SMS:
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    g_clCfgData.SetModemSms(ConfigWindowInstance, false);
                    g_clCfgData.SetModemMeter(ConfigWindowInstance, false);
                    if ((PortTyp)(this.GetValue(OpticalSelectorProperty)) == PortTyp.OpticalPort)
                    {
                        //Porttyp nur ändern, wenn vorher diese Selektion ausgewählt war
                        DeviceWindowsFormsHost.Child = CreateMainView();
                        SaveDeviceConfiguration();
                    }
                    return true;
                case ExtProtEnum.EXTPROTNR_DRUCKER:
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    g_clCfgData.SetModemDrucker(ConfigWindowInstance, false);
                    return true;
                // ICP2, SEP, PRAENITEO and BAFF each clear only their own modem flag and leave SMS
                // and meter untouched.
                case ExtProtEnum.EXTPROTNR_ICP2:
                    g_clCfgData.SetModemOptPort(ConfigWindowInstance, false);
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    return true;
                case ExtProtEnum.EXTPROTNR_SEP:
                    g_clCfgData.SetModemSep(ConfigWindowInstance, false);
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    return true;
                case ExtProtEnum.EXTPROTNR_PRAENITEO:
                    g_clCfgData.SetModemPraeniteo(ConfigWindowInstance, false);
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    return true;
                case ExtProtEnum.EXTPROTNR_BAFF:
                    g_clCfgData.SetModemBaff(ConfigWindowInstance, false);
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    return true;
                // Unknown protocols clear SMS, meter, printer, optical port and SEP. PRAENITEO and
                // BAFF are not cleared here.
                default:
                    g_clCfgData.SetModemSms(ConfigWindowInstance, false);
                    g_clCfgData.SetModemMeter(ConfigWindowInstance, false);
                    g_clCfgData.SetModemDrucker(ConfigWindowInstance, false);
                    g_clCfgData.SetModemOptPort(ConfigWindowInstance, false);
                    g_clCfgData.SetModemSep(ConfigWindowInstance, false);

                    DeviceOptionGroupBox.Visibility = Visibility.Collapsed;
                    DeviceThirdGroupBox.Visibility = Visibility.Collapsed;
                    return false;
            }
        }
    }
}
