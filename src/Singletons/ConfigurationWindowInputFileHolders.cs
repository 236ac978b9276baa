namespace Singletons {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using SYLELIA.System4000;
    using System4000;
    
    
    /// <summary>
    /// The label of an input record.
    /// </summary>
    internal sealed class StaticHolder0704 {
        
        internal static string Invoke(TKDIMTIn input) { return input.Name; }
    }
    
    /// <summary>
    /// The state of the item's logic is saved before a file import changes it.
    /// </summary>
    internal sealed class InstanceHolder11515 {
        
        internal static void Call(GlobalViewItem item) { Controls.WELVIRELIndex.WELVIRELSave(item); }
    }
    
    /// <summary>
    /// Title of an error message box.
    /// </summary>
    internal sealed class TitleHolder {
        
        internal static string Call() { return System4000.Properties.Resources.MessageBoxTitle_Error; }
    }
    
    /// <summary>
    /// Message (format with the file name) for a listed file that does not exist.
    /// </summary>
    internal sealed class ConverterHolder {
        
        internal static string Call() { return System4000.Properties.Language.Datei_X_nicht_vorhanden; }
    }
    
    /// <summary>
    /// Writes input records to a CSV file the user picks, one row per input in the column order
    /// the input import reads (Controls.eColumn).
    /// </summary>
    internal sealed class InstanceHolder06510 {
        
        internal static void Call(List<TKDIMTIn> inputs) {
            Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog();
            dialog.Filter = System4000.Properties.Language.CSV_Datei + "|*.csv";
            if (dialog.ShowDialog() != true) {
                return;
            }
            List<string> lines = new List<string>();
            foreach (TKDIMTIn input in inputs) {
                string[] row = new string[(int)Controls.eColumn.empty + 1];
                row[(int)Controls.eColumn.idnumber] = input.idnumber;
                row[(int)Controls.eColumn.text] = input.text;
                row[(int)Controls.eColumn.checklink] = input.cyclelink.ToString(CultureInfo.CurrentCulture);
                row[(int)Controls.eColumn.cycletime] = input.cycletime.ToString(CultureInfo.CurrentCulture);
                row[(int)Controls.eColumn.toleranceup] = input.toleranceup.ToString(CultureInfo.CurrentCulture);
                row[(int)Controls.eColumn.tolerancedown] = input.tolerancedown.ToString(CultureInfo.CurrentCulture);
                row[(int)Controls.eColumn.delay] = input.delay.ToString(CultureInfo.CurrentCulture);
                row[(int)Controls.eColumn.pin] = input.pin.ToString(CultureInfo.CurrentCulture);
                row[(int)Controls.eColumn.distancemin] = input.distancemin.ToString(CultureInfo.CurrentCulture);
                row[(int)Controls.eColumn.distancemax] = input.distancemax.ToString(CultureInfo.CurrentCulture);
                row[(int)Controls.eColumn.targetdistance] = input.targetdistance.ToString(CultureInfo.CurrentCulture);
                row[(int)Controls.eColumn.cleansing] = input.cleansing;
                row[(int)Controls.eColumn.devicetype] = input.devicetype.ToString();
                lines.Add(string.Join(";", row.Select(value => value ?? "")));
            }
            File.WriteAllLines(dialog.FileName, lines);
        }
    }
    
    /// <summary>
    /// Reads the listed files into one row each (QUAVIDEXObjText.CreateExportList).
    /// </summary>
    internal sealed class InstanceHolder366 {
        
        internal static List<QUAVIDEXObjText> Call(List<string> fileNames, GlobalViewItem item, ConfigurationWindow.ExportTyp typ) { return QUAVIDEXObjText.CreateExportList(fileNames, item, typ); }
    }
}

namespace Singletons {
    using Controls;
    using Parago.Windows;
    using SYLELIA.System4000;
    
    
    /// <summary>
    /// The progress dialog of the operation that runs now.
    /// </summary>
    internal sealed class CurrentSession {
        
        internal static ProgressDialogContext Call() { return ProgressDialog.Current; }
    }
    
    /// <summary>
    /// Shows a text in the progress dialog.
    /// </summary>
    internal sealed class LindenHolder {
        
        internal static void Invoke(ProgressDialogContext context, string text) { context.Report(text); }
    }
    
    /// <summary>
    /// The id of a logic element.
    /// </summary>
    internal sealed class SingletonHolder0514 {
        
        internal static ushort Invoke(LogicElement element) { return (ushort)element.ID; }
    }
    
    /// <summary>
    /// The bit address of an input, which its legend (szLegendId) describes.
    /// </summary>
    internal sealed class SharedHolder91 {
        
        internal static string Invoke(TKDIMTIn input) { return input.BitAddress; }
    }
}

namespace Singletons {
    using Microsoft.Win32;
    using SYLELIA.System4000;
    using System4000.Properties;
    
    
    /// <summary>
    /// Shows (true) or hides the leading zeros of the numbers in the display texts of the general
    /// settings record.
    /// </summary>
    internal sealed class ValidationRules {
        
        internal static void Invoke(QUAVIDEXAllgemein allgemein, bool show) { allgemein.VornullenQuadanor = (byte)(show ? 1 : 0); }
    }
    
    /// <summary>
    /// Labels of the file kinds of the text file dialog.
    /// </summary>
    internal sealed class NumberFormatter {
        
        internal static string Call() { return Language.Datei; }
    }
    
    internal sealed class JungleHolder {
        
        internal static string Call() { return Language.CSV_Datei; }
    }
    
    internal sealed class ShoalHolder2 {
        
        internal static string Call() { return Language.Excel_Datei; }
    }
    
    internal sealed class InstanceHolder08114 {
        
        internal static string Call() { return Language.Alle; }
    }
    
    /// <summary>
    /// Options of a file dialog.
    /// </summary>
    internal sealed class InstanceHolder453 {
        
        internal static void Invoke(OpenFileDialog dialog, bool value) { dialog.Multiselect = value; }
    }
    
    internal sealed class SingletonHolder362 {
        
        internal static void Invoke(OpenFileDialog dialog, bool value) { dialog.RestoreDirectory = value; }
    }
    
    internal sealed class SingletonHolder53 {
        
        internal static void Invoke(OpenFileDialog dialog, bool value) { dialog.CheckFileExists = value; }
    }
    
    /// <summary>
    /// Texts of the text file import.
    /// </summary>
    internal sealed class InstanceHolder0668 {
        
        internal static string Call() { return Language.Importieren; }
    }
    
    internal sealed class Holder0022 {
        
        internal static string Call() { return Language.Texte_wurden_importiert; }
    }
    
    internal sealed class IconLibrary {
        
        internal static string Call() { return Language.Importieren_abgeschlossen; }
    }
}
