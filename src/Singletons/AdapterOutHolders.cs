#pragma warning disable 1591

namespace Singletons {
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Controls;
    using SYLELIA.System4000;
    using System4000;
    
    
    /// <summary>
    /// The item of the output adapter window, its logic table and that table's import/export.
    /// </summary>
    internal sealed class InstanceHolder1254 {
        
        internal static GlobalViewItem Invoke(Adapter_OUT_Window window) { return window.m_GlobalViewItem; }
        
        internal static GlobalViewItem Get(Adapter_OUT_Window window) { return Invoke(window); }
    }
    
    internal sealed class RegistryUpsilonFour {
        
        internal static LogicTable Get(Adapter_OUT_Window window) { return window.m_GlobalViewItem.LogicTableControl; }
    }
    
    internal sealed class InstanceHolder0075 {
        
        internal static WELVIRELImportExport Get(LogicTable table) { return table.ImportExport; }
    }
    
    /// <summary>
    /// The selected outputs of the window, and its output list shown again.
    /// </summary>
    internal sealed class InstanceHolder673 {
        
        internal static List<Adapter_OUT_Window.MainAdapter_Out> Get(Adapter_OUT_Window window) { return window.Devices; }
    }
    
    internal sealed class Zone2 {
        
        internal static void Invoke(Adapter_OUT_Window window) { window.outDataGrid.Items.Refresh(); }
        
        internal static void Get(Adapter_OUT_Window window) { Invoke(window); }
    }
    
    /// <summary>
    /// An output of the window: its record, the selection and logic of its connection and its
    /// interrupt filter.
    /// </summary>
    internal sealed class OutputResolver {
        
        internal static TKDIMTOut Invoke(Adapter_OUT_Window.MainAdapter_Out adapter) { return adapter.WelvirelOut; }
        
        internal static TKDIMTOut Apply(Adapter_OUT_Window.MainAdapter_Out adapter) { return Invoke(adapter); }
    }
    
    internal sealed class TypeHolder {
        
        internal static ConnectEntry.SelectionType_e Invoke(Adapter_OUT_Window.MainAdapter_Out adapter) { return adapter.Selectiontyp; }
    }
    
    internal sealed class SingletonHolder802 {
        
        internal static void Invoke(Adapter_OUT_Window.MainAdapter_Out adapter, ConnectEntry.SelectionType_e type) { adapter.Selectiontyp = type; }
        
        internal static void Apply(Adapter_OUT_Window.MainAdapter_Out adapter, ConnectEntry.SelectionType_e type) { Invoke(adapter, type); }
    }
    
    internal sealed class ServiceHolder0052 {
        
        internal static void Invoke(Adapter_OUT_Window.MainAdapter_Out adapter, ConnectEntry.LogicConnect_e logic) { adapter.LogicConnect = logic; }
    }
    
    internal sealed class ParameterAccessor {
        
        internal static Adapter_OUT_Window.OutputParameter Invoke(Adapter_OUT_Window.MainAdapter_Out adapter) { return adapter.Parameter; }
    }
    
    /// <summary>
    /// Fields of an output record: its interface, device and element (the parts of its
    /// interface text), as a logic table element, and the text of its interface.
    /// </summary>
    internal sealed class SharedHolder30 {
        
        internal static eInterface Invoke(TKDIMTOut output) { return output.Interface; }
        
        internal static eInterface Apply(TKDIMTOut output) { return Invoke(output); }
    }
    
    internal sealed class ImageBank {
        
        internal static string Invoke(TKDIMTOut output) { return output.outputdevice; }
        
        internal static string Apply(TKDIMTOut output) { return Invoke(output); }
    }
    
    internal sealed class InstanceHolder10718 {
        
        internal static string Invoke(TKDIMTOut output) { return output.outputelement; }
        
        internal static string Apply(TKDIMTOut output) { return Invoke(output); }
    }
    
    internal sealed class InstanceHolder05211 {
        
        internal static OutputElement Get(TKDIMTOut output) { return new OutputElement(output); }
    }
    
    internal sealed class LedgerTheme {
        
        internal static string Get(eInterface outTyp, bool shortMessage) { return System4000.View.ViewHelper.GetOutTyp(outTyp, shortMessage); }
    }
    
    /// <summary>
    /// The processor output text of an output (the interface text of a processor output) and
    /// the processor table it is read from.
    /// </summary>
    internal sealed class HarborHolder3 {
        
        internal static string Invoke(WELVIRELImportExport importExport, OutputElement output, ObservableCollection<TKDIMTHWConfProc> procConf) { return importExport.GetProcOutputStringForExcel(output, procConf); }
    }
    
    internal sealed class PenPalette {
        
        internal static ObservableCollection<TKDIMTHWConfProc> Invoke(FixHeaderClass fixHeader) { return fixHeader.TKDIMTHWConfProcList; }
    }
    
    /// <summary>
    /// The input description of an input (its statistics): made, read, set and its fields.
    /// </summary>
    internal sealed class Token116 {
        
        internal static InputDescription Invoke(int startByte, int startWord, int startRelais, List<InputDescription.ConnListEle> connList) { return new InputDescription(startByte, startWord, startRelais, connList); }
        
        internal static InputDescription Get(int startByte, int startWord, int startRelais, List<InputDescription.ConnListEle> connList) { return Invoke(startByte, startWord, startRelais, connList); }
    }
    
    internal sealed class TkdiConfigurer {
        
        internal static void Invoke(TKDIMTIn input, InputDescription description) { input.statistics = description; }
        
        internal static void Apply(TKDIMTIn input, InputDescription description) { Invoke(input, description); }
    }
    
    internal sealed class InputDescriptionHolder {
        
        internal static object Invoke(TKDIMTIn input) { return input.statistics; }
    }
    
    internal sealed class SharedHolder1362 {
        
        internal static int Invoke(InputDescription description) { return description.StartByte; }
    }
    
    internal sealed class VaultHolder2 {
        
        internal static int Invoke(InputDescription description) { return description.StartWord; }
    }
    
    internal sealed class EmptyHolder039 {
        
        internal static int Invoke(InputDescription description) { return description.StartRelais; }
    }
    
    internal sealed class InstanceHolder1030 {
        
        internal static List<InputDescription.ConnListEle> Invoke(InputDescription description) { return description.ConnList; }
    }
    
    internal sealed class RegistryTau {
        
        internal static void Invoke(InputDescription description, int startByte) { description.StartByte = startByte; }
    }
    
    internal sealed class SingletonHolder383 {
        
        internal static void Invoke(InputDescription description, int startRelais) { description.StartRelais = startRelais; }
    }
    
    /// <summary>
    /// The connection list of an input description: a new list, a new entry, one entry or a list
    /// of them added.
    /// </summary>
    internal sealed class ConnListFactory {
        
        internal static List<InputDescription.ConnListEle> Get() { return new List<InputDescription.ConnListEle>(); }
    }
    
    internal sealed class SingletonHolder0319 {
        
        internal static InputDescription.ConnListEle Get() { return new InputDescription.ConnListEle(); }
    }
    
    internal sealed class StaticHolder111 {
        
        internal static void Invoke(List<InputDescription.ConnListEle> list, InputDescription.ConnListEle element) { list.Add(element); }
    }
    
    internal sealed class ParcelHolder {
        
        internal static void Invoke(List<InputDescription.ConnListEle> list, List<InputDescription.ConnListEle> elements) { list.AddRange(elements); }
    }
    
    /// <summary>
    /// An input added to the inputs of an output.
    /// </summary>
    internal sealed class Token009 {
        
        internal static void Invoke(ObservableCollection<TKDIMTIn> list, TKDIMTIn input) { list.Add(input); }
    }
    
    /// <summary>
    /// The group or area number of an interrupt filter as text.
    /// </summary>
    internal sealed class DefaultHolder004 {
        
        internal static string Get(ref byte value) { return value.ToString(); }
    }
    
    /// <summary>
    /// Setters of the interrupt record the output adapter window creates, beside those of
    /// InterruptRecordSetters: its address (the free id), the central unit of its range and the
    /// upper ends of its central unit, group, area, detector and detector code ranges.
    /// </summary>
    internal sealed class RangeHolder {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string address) { interrupt.RowsInserted = address; }
    }
    
    internal sealed class CentralHolder {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string value) { interrupt.RowsUpdated = value; }
    }
    
    internal sealed class ServiceHolder0432 {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string value) { interrupt.St_Con = value; }
    }
    
    internal sealed class PatternHolder {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string value) { interrupt.Operation = value; }
    }
    
    internal sealed class Vendor {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string value) { interrupt.Value = value; }
    }
    
    internal sealed class DetectorHolder {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string value) { interrupt.TaskCircle = value; }
    }
    
    internal sealed class StaticHolder099 {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, string value) { interrupt.TimerProcessingTimeEnd = value; }
    }
}
