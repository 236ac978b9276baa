#pragma warning disable 1591

namespace Singletons {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Threading;
    using System.Xml.Linq;
    using Controls;
    using SYLELIA.System4000;
    
    
    /// <summary>
    /// A new, empty lookup of names to numbers.
    /// </summary>
    internal sealed class InstanceHolder0730 {
        
        internal static Dictionary<string, int> Call() { return new Dictionary<string, int>(); }
    }
    
    internal sealed class DirectorHolder {
        
        internal static Dictionary<byte, LogicTable.FunctionElement> Call() { return new Dictionary<byte, LogicTable.FunctionElement>(); }
    }
    
    internal sealed class PebbleHolder {
        
        internal static List<TKDIMTFuncAlias> Call() { return new List<TKDIMTFuncAlias>(); }
    }
    
    /// <summary>
    /// The function number of a logic row.
    /// </summary>
    internal sealed class StaticHolder0546 {
        
        internal static void Invoke(LogicElement element, byte functionId) { element.FunctionCodeNumber = functionId; }
    }
    
    internal sealed class ConfigRegistry {
        
        internal static int Get(LogicElement element) { return element.FunctionCodeNumber; }
        
        internal static int Invoke(LogicElement element) { return Get(element); }
    }
    
    /// <summary>
    /// The setters of the eight parameters of a logic row, first to eighth.
    /// </summary>
    internal sealed class InputConnectorNoJump {
        
        internal static void Invoke(LogicElement element, object value) { element.Param1 = value; }
    }
    
    internal sealed class DialogHolder3 {
        
        internal static void Invoke(LogicElement element, object value) { element.Param3 = value; }
    }
    
    internal sealed class StaticHolder0193 {
        
        internal static void Invoke(LogicElement element, object value) { element.Param4 = value; }
    }
    
    internal sealed class Gauges {
        
        internal static void Invoke(LogicElement element, object value) { element.Param5 = value; }
    }
    
    internal sealed class InstanceHolder04613 {
        
        internal static void Invoke(LogicElement element, object value) { element.Param6 = value; }
    }
    
    internal sealed class FlagConnectorNoJump {
        
        internal static void Invoke(LogicElement element, object value) { element.Param7 = value; }
    }
    
    internal sealed class InstanceHolder07913 {
        
        internal static void Invoke(LogicElement element, object value) { element.Param8 = value; }
    }
    
    internal sealed class TagCloud {
        
        internal static void Call(LogicTable table, int index, LogicElement element, eTableIndexMacro tableIndex, bool update) { table.InsertLogicElement(index, element, tableIndex, update); }
    }
    
    internal sealed class StaticHolder09 {
        
        internal static void Call(LogicTable table, LogicElement element, eTableIndexMacro tableIndex) { table.AddLogicElement(element, tableIndex); }
    }
    
    internal sealed class InstanceHolder05 {
        
        internal static ObservableCollection<LogicElement> Call(LogicTable table) { return table.m_table; }
    }
    
    internal sealed class StaticHolder1037 {
        
        internal static int Invoke(ObservableCollection<LogicElement> table) { return table.Count; }
    }
    
    internal sealed class InstanceHolder0664 {
        
        internal static void Call(LogicTable table, List<TKDIMTFuncAlias> aliases, int offset) { table.ChangeFuncAliasCount(aliases, offset); }
    }
    
    internal sealed class ServiceHolder110 {
        
        internal static ObservableCollection<TKDIMTFuncAlias> Invoke(FixHeaderClass fixHeader) { return fixHeader.TKDIMTFuncAliasList; }
    }
    
    internal sealed class Tints {
        
        internal static TKDIMTFuncAlias Invoke(IEnumerable<TKDIMTFuncAlias> aliases, int index) { return aliases.ElementAt(index); }
    }
    
    internal sealed class InstanceHolder09011 {
        
        internal static byte Call(int value) { return Convert.ToByte(value); }
        
        internal static byte Invoke(int value) { return Call(value); }
    }
    
    internal sealed class InstanceHolder1414 {
        
        internal static string Get(TKDIMTFuncAlias alias) { return alias.FuncIndex; }
    }
    
    internal sealed class InstanceHolder0012 {
        
        internal static MacroKonfig Invoke(TKDIMTFuncAlias alias) { return new MacroKonfig(alias); }
    }
    
    internal sealed class InstanceHolder02111 {
        
        internal static FuncAliasNameConnect Invoke(TKDIMTFuncAlias alias) { return new FuncAliasNameConnect(alias); }
    }
    
    /// <summary>
    /// The input record of an input element.
    /// </summary>
    internal sealed class EmptyHolder055 {
        
        internal static TKDIMTIn Get(InputElement element) { return element.Input; }
        
        internal static TKDIMTIn Call(InputElement element) { return Get(element); }
        
        internal static TKDIMTIn Invoke(InputElement element) { return Get(element); }
    }
    
    /// <summary>
    /// Fields of an input record: device type, code, group, index, pin and address.
    /// </summary>
    internal sealed class EnumValueProvider {
        
        internal static DeviceType Get(TKDIMTIn input) { return input.Type; }
        
        internal static DeviceType Call(TKDIMTIn input) { return Get(input); }
        
        internal static DeviceType Invoke(TKDIMTIn input) { return Get(input); }
    }
    
    internal sealed class RegistryZetaFour {
        
        internal static codesEnumWELVIREL Get(TKDIMTIn input) { return input.Code; }
        
        internal static codesEnumWELVIREL Call(TKDIMTIn input) { return Get(input); }
    }
    
    internal sealed class InstanceHolder457 {
        
        internal static string Get(TKDIMTIn input) { return input.Group; }
        
        internal static string Invoke(TKDIMTIn input) { return Get(input); }
    }
    
    internal sealed class DualHolder053 {
        
        internal static string Get(TKDIMTIn input) { return input.Index; }
        
        internal static string Invoke(TKDIMTIn input) { return Get(input); }
    }
    
    internal sealed class SingletonHolder1232 {
        
        internal static string Get(TKDIMTIn input) { return input.Pin; }
        
        internal static string Call(TKDIMTIn input) { return Get(input); }
        
        internal static string Invoke(TKDIMTIn input) { return Get(input); }
    }
    
    internal sealed class DualHolder040 {
        
        internal static string Get(TKDIMTIn input) { return input.Address; }
    }
    
    internal sealed class InstanceHolder267 {
        
        internal static void Invoke(TKDIMTIn input, codesEnumWELVIREL code) { input.Code = code; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTIn input, codesEnumWELVIREL code) { Invoke(input, code); }
    }
    
    internal sealed class SliderRoot {
        
        internal static void Invoke(TKDIMTIn input, DeviceType type) { input.Type = type; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTIn input, DeviceType type) { Invoke(input, type); }
    }
    
    internal sealed class InterfaceSetter2 {
        
        internal static void Invoke(TKDIMTIn input, eInterface value) { input.Interface = value; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTIn input, eInterface value) { Invoke(input, value); }
    }
    
    internal sealed class IdleSentinel {
        
        internal static void Invoke(TKDIMTIn input, string address) { input.Address = address; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTIn input, string address) { Invoke(input, address); }
    }
    
    internal sealed class ReaderHolder {
        
        internal static void Invoke(TKDIMTIn input, string group) { input.Group = group; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTIn input, string group) { Invoke(input, group); }
    }
    
    internal sealed class SharedHolder032 {
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTIn input, string index) { input.Index = index; }
    }
    
    internal sealed class WizardRegistry {
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTIn input, string name) { input.Name = name; }
    }
    
    internal sealed class AddressHolder {
        
        internal static TKDIMTIn Call() { return new TKDIMTIn(); }
        
        internal static TKDIMTIn c9dc57f1eada42d8ddc24cb384e491d28() { return Call(); }
    }
    
    internal sealed class SingletonHolder1194 {
        
        internal static TKDIMTInterrupt Get() { return new TKDIMTInterrupt(); }
        
        internal static TKDIMTInterrupt c9dc57f1eada42d8ddc24cb384e491d28() { return Get(); }
    }
    
    internal sealed class ControllerHolder2 {
        
        internal static void Invoke(TKDIMTInterrupt interrupt, eInterruptType type) { interrupt.LogicType = type; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTInterrupt interrupt, eInterruptType type) { Invoke(interrupt, type); }
    }
    
    internal sealed class InstanceHolder0182 {
        
        internal static InputElement Call(TKDIMTIn input) { return new InputElement(input); }
        
        internal static InputElement Invoke(TKDIMTIn input) { return Call(input); }
        
        internal static InputElement c9dc57f1eada42d8ddc24cb384e491d28(TKDIMTIn input) { return Call(input); }
    }
    
    internal sealed class SharedInstanceHolder29 {
        
        internal static int Invoke(object value) { return Convert.ToInt32(value); }
        
        internal static int Get(object value) { return Invoke(value); }
        
        internal static int c9dc57f1eada42d8ddc24cb384e491d28(object value) { return Invoke(value); }
    }
    
    internal sealed class IndexOffsetCalculator {
        
        internal static int Invoke(string value) { return Convert.ToInt32(value); }
        
        internal static int Call(string value) { return Invoke(value); }
    }
    
    internal sealed class InstanceHolder13210 {
        
        internal static int Invoke(ref int value, int other) { return value.CompareTo(other); }
    }
    
    /// <summary>
    /// The name of an XML attribute, and the local part of a name.
    /// </summary>
    internal sealed class AttributeAccessor {
        
        internal static XName GetValue(XAttribute attribute) { return attribute.Name; }
    }
    
    internal sealed class PaymentGateway {
        
        internal static string GetValue(XName name) { return name.LocalName; }
    }
    
    /// <summary>
    /// The text trimmed of the given characters, and padded on the left to a width.
    /// </summary>
    internal sealed class SingletonHolder0615 {
        
        internal static string ccbe6c0b6b3ad96a9f5a30d2c58368207(string text, char[] chars) { return text.Trim(chars); }
    }
    
    internal sealed class CameraFeed {
        
        internal static string ccbe6c0b6b3ad96a9f5a30d2c58368207(string text, int width, char fill) { return text.PadLeft(width, fill); }
    }
    
    internal sealed class InstanceHolder0278 {
        
        internal static List<int> Invoke(ref KeyValuePair<int, List<int>> pair) { return pair.Value; }
    }
    
    internal sealed class Rings {
        
        internal static int Get(List<int> list) { return list.Count; }
    }
    
    internal sealed class InstanceHolder11611 {
        
        internal static int Invoke(System.Collections.ICollection list) { return list.Count; }
        
        internal static int ccbe6c0b6b3ad96a9f5a30d2c58368207(System.Collections.ICollection list) { return Invoke(list); }
    }
    
    internal sealed class SharedHolder1134 {
        
        internal static IEnumerable<int> Call(int start, int count) { return Enumerable.Range(start, count); }
        
        internal static IEnumerable<int> Get(int start, int count) { return Call(start, count); }
        
        internal static IEnumerable<int> Invoke(int start, int count) { return Call(start, count); }
        
        internal static IEnumerable<int> c9dc57f1eada42d8ddc24cb384e491d28(int start, int count) { return Call(start, count); }
    }
    
    internal sealed class InstanceHolder812 {
        
        internal static T Call<T>(List<T> list, int index) { return list[index]; }
    }
    
    internal sealed class Validators {
        
        internal static codesEnumWELVIREL Call(Tuple<codesEnumWELVIREL, int, int> entry) { return entry.Item1; }
    }
    
    internal sealed class SharedInstanceHolder76 {
        
        internal static int Call(Tuple<int, string> entry) { return entry.Item1; }
    }
    
    /// <summary>
    /// Casts between the element classes of the logic table and the records they hold.
    /// </summary>
    internal sealed class InputElementConversions {
        
        internal static InputElement CastToInputElement(object value) { return ((InputElement)(value)); }
    }
    
    internal sealed class CastToTKDIMTIn {
        
        internal static TKDIMTIn Cast(object value) { return ((TKDIMTIn)(value)); }
    }
    
    internal sealed class TryCastToInputElement {
        
        internal static InputElement TryCast(object value) { return (value as InputElement); }
    }
    
    internal sealed class OutputElementCaster {
        
        internal static OutputElement TryCastToOutputElement(object value) { return (value as OutputElement); }
    }
    
    internal sealed class OutputElementCaster2 {
        
        internal static OutputElement ToOutputElement(object value) { return ((OutputElement)(value)); }
    }
    
    internal sealed class WELVIRELOutCaster {
        
        internal static TKDIMTOut TryCastToWelvirelOut(object value) { return (value as TKDIMTOut); }
    }
    
    internal sealed class TKDIMTOutCastHelper {
        
        internal static TKDIMTOut CastToTKDIMTOut(object value) { return ((TKDIMTOut)(value)); }
    }
    
    internal sealed class SharedHolder0792 {
        
        internal static TKDIMTOut Get(OutputElement element) { return element.Output; }
    }
    
    internal sealed class InstanceHolder1096 {
        
        internal static TKDIMTInterrupt Call(InterruptElement element) { return element.Interrupt; }
    }
    
    internal sealed class SharedHolder0554 {
        
        internal static string Call(TKDIMTInterrupt interrupt) { return interrupt.Name; }
    }
    
    internal sealed class CheckLevelAccessor {
        
        internal static ExceptionLevel Get(CheckResult result) { return result.eMessage; }
    }
    
    internal sealed class InstanceHolder11816 {
        
        internal static string Get(CheckResult result) { return result.Text; }
    }
    
    /// <summary>
    /// The logic table of an item of the global view, its configuration and its lists.
    /// </summary>
    internal sealed class StaticHolder0112 {
        
        internal static LogicTable Call(System4000.GlobalViewItem item) { return item.LogicTableControl; }
        
        internal static LogicTable Invoke(System4000.GlobalViewItem item) { return Call(item); }
        
        internal static LogicTable Apply(System4000.GlobalViewItem item) { return Call(item); }
        
        internal static LogicTable ccbe6c0b6b3ad96a9f5a30d2c58368207(System4000.GlobalViewItem item) { return Call(item); }
    }
    
    internal sealed class InstanceHolder293 {
        
        internal static FixHeaderClass Call(LogicTable table) { return table.FixHeaderContent; }
        
        internal static FixHeaderClass ccbe6c0b6b3ad96a9f5a30d2c58368207(LogicTable table) { return Call(table); }
    }
    
    internal sealed class SharedDefaultHolder015 {
        
        internal static ObservableCollection<TKDIMTInterrupt> Invoke(FixHeaderClass fixHeader) { return fixHeader.TKDIMTInterruptList; }
        
        internal static ObservableCollection<TKDIMTInterrupt> ccbe6c0b6b3ad96a9f5a30d2c58368207(FixHeaderClass fixHeader) { return Invoke(fixHeader); }
    }
    
    internal sealed class InstanceHolder05312 {
        
        internal static ObservableCollection<TKDIMTConf> Call(FixHeaderClass fixHeader) { return fixHeader.TKDIMTConfList; }
    }
    
    internal sealed class StaticHolder10 {
        
        internal static void Call(ObservableCollection<TKDIMTConf> list, TKDIMTConf conf) { list.Add(conf); }
    }
    
    internal sealed class InstanceHolder0287 {
        
        internal static ObservableCollection<QUAVIDEXCode> Call(FixHeaderClass fixHeader) { return fixHeader.QUAVIDEXCodeList; }
    }
    
    internal sealed class ThrottleHolder {
        
        internal static void Call(ObservableCollection<QUAVIDEXCode> list, QUAVIDEXCode code) { list.Add(code); }
    }
    
    internal sealed class StaticHolder22 {
        
        internal static InputElement Invoke(LogicTable table, InputElement element, string name, bool useCycle) { return table.checkInputandAddifNeccessary(element, name, useCycle); }
        
        internal static InputElement Apply(LogicTable table, InputElement element, string name, bool useCycle) { return Invoke(table, element, name, useCycle); }
        
        internal static InputElement ccbe6c0b6b3ad96a9f5a30d2c58368207(LogicTable table, InputElement element, string name, bool useCycle) { return Invoke(table, element, name, useCycle); }
    }
    
    internal sealed class DualHolder054 {
        
        internal static ObservableCollection<InputElement> Call(LogicTable table) { return table.m_inputelements; }
    }
    
    internal sealed class InstanceHolder12014 {
        
        internal static List<InputElement> Call(LogicTable table, List<InputElement> inputs) { return table.SortWELVIRELInList(inputs); }
    }
    
    internal sealed class SingletonHolder253 {
        
        internal static void Call(ObservableCollection<InputElement> inputs) { inputs.Clear(); }
    }
    
    internal sealed class PanelHolder2 {
        
        internal static void Call(ObservableCollection<InputElement> inputs, InputElement element) { inputs.Add(element); }
    }
    
    internal sealed class InstanceHolder0096 {
        
        internal static List<InputElement>.Enumerator Call(List<InputElement> list) { return list.GetEnumerator(); }
    }
    
    internal sealed class InputMoveNext {
        
        internal static bool Invoke(ref List<InputElement>.Enumerator enumerator) { return enumerator.MoveNext(); }
    }
    
    internal sealed class SharedInstanceHolder66 {
        
        internal static InputElement Invoke(ref List<InputElement>.Enumerator enumerator) { return enumerator.Current; }
    }
    
    internal sealed class PillarRegistry {
        
        internal static byte Call(System4000.GlobalViewItem item) { return item.DevAdr; }
        
        internal static byte Get(System4000.GlobalViewItem item) { return Call(item); }
    }
    
    internal sealed class InstanceHolder08913 {
        
        internal static byte Invoke(System4000.GlobalViewItem item) { return item.DevAdr; }
        
        internal static byte ccbe6c0b6b3ad96a9f5a30d2c58368207(System4000.GlobalViewItem item) { return Invoke(item); }
        
        internal static byte Get(System4000.GlobalViewItem item) { return Invoke(item); }
        
        internal static byte Apply(System4000.GlobalViewItem item) { return Invoke(item); }
    }
    
    internal sealed class SharedHolder001 {
        
        internal static Dispatcher ccbe6c0b6b3ad96a9f5a30d2c58368207(Application application) { return application.Dispatcher; }
    }
    
    internal sealed class SharedHolder0075 {
        
        internal static DispatcherOperation ccbe6c0b6b3ad96a9f5a30d2c58368207(Dispatcher dispatcher, Delegate method, DispatcherPriority priority) { return dispatcher.BeginInvoke(method, priority); }
    }
    
    /// <summary>
    /// Program-wide slots read when a linked input or output of the WELVIREL root is built: its
    /// record and its module table. Null until some code assigns them.
    /// </summary>
    internal sealed class FrameHolder {
        
        internal static TKDIMTIn Transit;
    }
    
    internal sealed class ConfigHolder {
        
        internal static System4000.IMTHWConfIOExt ConfigIO;
    }
    
    internal sealed class ImageHolder2 {
        
        internal static void Invoke(System4000.WELVIRELInExt input, TKDIMTIn record) { input.m_TKDIMTInx = record; }
    }
    
    internal sealed class DualHolder061 {
        
        internal static void Invoke(System4000.WELVIRELOutExt output, TKDIMTOut record) { output.m_TKDIMTOutx = record; }
    }
    
    internal sealed class PropertyChangedHandlers {
        
        internal static readonly PropertyChangedCallback Handler = new PropertyChangedCallback(ComboBoxCheckbox.OnItemsSourceChanged);
    }
    
    /// <summary>
    /// The WELVIREL import/export steps the configuration window runs on the item's importer.
    /// </summary>
    internal sealed class InstanceHolder0117 {
        
        internal static void Invoke(WELVIRELImportExport importExport, eTableIndexMacro tableIndex) { importExport.WELVIRELImportFunctionFromCSV(tableIndex); }
    }
    
    internal sealed class ImportExportHolder {
        
        internal static void Invoke(WELVIRELImportExport importExport, List<QUAVIDEXObjText> objects, bool clearAll) { importExport.WELVIRELImportInputsfromcsv(objects, clearAll); }
    }
    
    internal sealed class SingletonHolder1287 {
        
        internal static List<TKDIMTIn> Invoke(WELVIRELImportExport importExport) { return importExport.WELVIRELExportInputsToCSV(); }
    }
    
    /// <summary>
    /// The global view of the main window.
    /// </summary>
    internal sealed class SingletonHolder1253 {
        
        internal static System4000.GlobalView Call() { return System4000.GlobalView.GetInstance(); }
        
        internal static System4000.GlobalView Invoke() { return Call(); }
        
        internal static System4000.GlobalView GetView() { return Call(); }
    }
}
