using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Xml.Linq;

namespace System4000
{
    public partial class GlobalView
    {
        /// <summary>
        /// Ties each command of the view to its handlers (command, executed, can-execute).
        /// </summary>
        private void BindCommands()
        {
            var table = new (ICommand, ExecutedRoutedEventHandler, CanExecuteRoutedEventHandler)[]
            {
                (ApplicationCommands.New, New_Executed, New_Enabled),
                (ApplicationCommands.Open, Open_Executed, Open_Enabled),
                (ApplicationCommands.Close, Close_Executed, Close_Enabled),
                (ApplicationCommands.Print, Print_Executed, Print_Enabled),
                (ApplicationCommands.Copy, Copy_Executed, Copy_Enabled),
                (ApplicationCommands.Paste, Paste_Executed, Paste_Enabled),
                (ApplicationCommands.Delete, Delete_Executed, Delete_Enabled),
                (EditingCommands.AlignLeft, AlignLeft_Executed, null),
                (Save, Save_Executed, Save_Enabled),
                (SaveAs, SaveAs_Executed, SaveAs_Enabled),
                (SaveKeyBinding_Command, SaveKeyBinding_Command_Executed, SaveKeyBinding_Command_Enabled),
                (Group, Group_Executed, Group_Enabled),
                (Ungroup, Ungroup_Executed, null),
                (PrintConfig, PrintConfig_Executed, PrintConfig_Enabled),
                (ChangeDevAdr, ChangeDevAdr_Executed, ChangeDevAdr_Enabled),
                (AutoConfig, AutoConfig_Executed, null),
                (Settings, Settings_Executed, Settings_Enabled),
                (DualConfig, DualConfig_Executed, DualConfig_Enabled),
                (FirmwareUpdate, FirmwareUpdate_Executed, null),
                (KDFConfig, KDFConfig_Executed, KDFConfig_Enabled),
                (OnlineFeedback, OnlineFeedback_Executed, null),
                (EventMemoryConfig, EventMemoryConfig_Executed, EventMemoryConfig_Enabled),
                (CurrentEvents, CurrentEvents_Executed, null),
                (ConfigFeature, ConfigFeature_Executed, ConfigFeature_Enabled),
                (ViewAtRectangle, ViewAtRectangle_Executed, ViewAtRectangle_Enabled),
                (KDFDownloadAny, KDFDownloadAny_Executed, KDFConfigAny_Enabled),
                (KDFUploadAny, KDFUploadAny_Executed, KDFConfigAny_Enabled),
                (KDFCheckAny, KDFCheckAny_Executed, KDFCheckAny_Enabled),
                (KDFCheckTexts, KDFCheckTexts_Executed, KDFCheckTexts_Enabled),
                (ScalePlus, GlobalViewScalePlus_Executed, GlobalViewScalePlus_Enabled),
                (ScaleMinus, GlobalViewScaleMinus_Executed, GlobalViewScaleMinus_Enabled),
                (ScaleDefault, GlobalViewScaleDefault_Executed, GlobalViewScaleDefault_Enabled),
                (ShowGlobalViewItemName, ShowGlobalViewItemName_Executed, ShowGlobalViewItemName_Enabled),
                (ShowGlobalViewItemClean, ShowGlobalViewItemClean_Executed, ShowGlobalViewItemClean_Enabled),
                (Prog4000Info, Prog4000Info_Executed, Prog4000Info_Enabled),
                (LinkInfo, LinkInfo_Executed, LinkInfo_Enabled),
                (LinkInfo_Delete, LinkInfo_Delete_Executed, LinkInfo_Delete_Enabled),
                (ConnectionColor_Black, ConnectionColor_Black_Executed, ConnectionColor_Enabled),
                (ConnectionColor_Red, ConnectionColor_Red_Executed, ConnectionColor_Enabled),
                (ConnectionColor_Yellow, ConnectionColor_Yellow_Executed, ConnectionColor_Enabled),
                (ConnectionColor_Blue, ConnectionColor_Blue_Executed, ConnectionColor_Enabled),
                (Status_LED, Status_LED_Executed, null),
                (LEDTesting, LEDTesting_Executed, LEDTesting_Enabled),
                (WartungsmodeCommand, WartungsmodeCommand_Executed, null),
                (GeräteEinlesen, GeräteEinlesen_Executed, GeräteEinlesen_Enabled),
                (TopologieAnalysieren, TopologieAnalysieren_Executed, null),
                (FilterConfig, FilterConfig_Executed, FilterConfig_Enabled),
                (FdaAssignment, FdaAssignment_Executed, FdaAssignment_Enabled),
                (CheckLoopResistanceCommand, (sender, e) => CheckLoopResistance(true, false), CheckLoopResistanceCommand_Enabled),
                (LoopResistanceToKDFCommand, LoopResistanceToKDFCommand_Executed, LoopResistanceToKDFCommand_Enabled),
                (SpezialMenueCommand, SpezialMenueCommand_Executed, SpezialMenueCommand_Enabled),
                (QuadanorAllocationConfig, QuadanorAllocationConfig_Executed, QuadanorAllocationConfig_Enabled),
                (DualErrorCounter, DualErrorCounter_Executed, null),
                (DeviceReset, DeviceReset_Executed, null),
                (LoopReset, LoopReset_Executed, LoopReset_Enabled),
                (Help, Help_Executed, Help_Enabled),
                (Documentations, Documentations_Executed, Documentations_Enabled),
                (GetSetTime, GetSetTime_Executed, null),
                (ViewReturnCommand, ViewReturnCommand_Executed, ViewReturnCommand_Enabled),
                (SelectWELVIREL4000, SelectWELVIREL4000_Executed, SelectWELVIREL4000_Enabled),
                (SimulationWELVIREL4000, SimulationWELVIREL4000_Executed, SimulationWELVIREL4000_Enabled),
                (CpuInWELVIREL4000, CpuInWELVIREL4000_Executed, null),
                (CpuOutWELVIREL4000, CpuOutWELVIREL4000_Executed, null),
                (DetectorWELVIREL4000, DetectorWELVIREL4000_Executed, DetectorWELVIREL4000_Enabled),
                (GmtInWELVIREL4000, GmtInWELVIREL4000_Executed, null),
                (CreatePdfCommand, CreatePdfCommand_Executed, CreatePdfCommand_Enabled),
                (EditPasswordCommand, EditPasswordCommand_Executed, null),
                (CheckCableLength_OutButton, CheckCableLength_OutButton_Executed, CheckCableLength_OutButton_Enabled),
                (CheckCableLength_AutomaticWiring, CheckCableLength_AutomaticWiring_Executed, CheckCableLength_AutomaticWiring_Enabled),
                (IndikatorHigher, IndikatorHigher_Executed, IndikatorHigher_Enabled),
                (IndikatorLower, IndikatorLower_Executed, IndikatorLower_Enabled),
                (ObdabexVariantQueryCommand, DetectomatVariantQueryCommand_Executed, null),
                (ObdabexVariantReadFeatCommand, ObdabexVariantReadFeatCommand_Executed, DetectomatVariantReadFeatCommand_Enabled),
                (ObdabexVariantWriteFeatCommand, ObdabexVariantWriteFeatCommand_Executed, ObdabexVariantWriteFeatCommand_Enabled),
                (DiagnosticDataCommand, DiagnosticDataCommand_Executed, DiagnosticDataCommand_Enabled),
            };
            foreach (var (command, executed, canExecute) in table)
                CommandBindings.Add(new CommandBinding(command, executed, canExecute));
            // The save key binding command is the one Ctrl+S gives.
            InputBindings.Add(new KeyBinding(SaveKeyBinding_Command, Key.S, ModifierKeys.Control));
        }

        /// <summary>
        /// Writes the project again to the file it was last saved to or opened from.
        /// </summary>
        private void Save_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                if (TryExportView(out XElement _xmlData, out string _message))
                {
                    _xmlData.Save(m_SavePath);
                    FileChange = false;
                }
                else
                {
                    MessageBox.Show(_message);
                }
            }
            catch (Exception _e)
            {
                MessageBox.Show(_e.Message, _e.Source, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
