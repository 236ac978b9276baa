// The small proxies DeviceCommunication builds and logs its records, and starts and ends the scan,
// through.
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using SOLRETEC;
using System4000;
using System4000.ServiceCommands;

namespace Singletons
{
    internal static class InstanceHolder412 { internal static SOLRETEC_Record CreateRecord() { return new SOLRETEC_Record(); } }
    internal static class SingletonHolder483 { internal static void SetType(SOLRETEC_Record _record, SOLRETEC_RecordType _type) { _record.Type = _type; } }
    internal static class InstanceHolder0959 { internal static void SetServiceCommand(SOLRETEC_Record _record, byte _command) { _record.Command = _command; } }
    internal static class StaticHolder0136 { internal static void SetDeviceAddress(SOLRETEC_Record _record, byte _address) { _record.DeviceAddress = _address; } }
    internal static class StaticHolder074 { internal static void SetData(SOLRETEC_Record _record, byte[] _data) { _record.Data = _data; } }
    internal static class SingletonHolder0717 { internal static byte[] GetData(SOLRETEC_Record _record) { return _record.Data; } }
    internal static class StaticHolder0956 { internal static readonly SOLRETEC_Record Record = new SOLRETEC_Record(); }
    internal static class FilterMonitor { internal static List<SOLRETEC_Record> CreateList(int _capacity) { return new List<SOLRETEC_Record>(_capacity); } }
    internal static class ByteArrayCastHelper { internal static byte[] CastToByteArray(object _value) { return (byte[])_value; } }
    internal static class ByteArrayLength { internal static long GetLength(byte[] _array) { return _array.LongLength; } }
    internal static class InstanceHolder04 { internal static void Copy(byte[] _source, int _sourceIndex, byte[] _destination, int _destinationIndex, int _length) { Array.Copy(_source, _sourceIndex, _destination, _destinationIndex, _length); } }
    internal static class InstanceHolder0818 { internal static byte ToByte(object _value) { return Convert.ToByte(_value); } }
    internal static class NoticeLastRecCastHelper { internal static NoticeLastRec CastToNoticeLastRec(object _value) { return (NoticeLastRec)_value; } }
    internal static class SingletonHolder0597 { internal static string Format(string _format, object _arg0, object _arg1, object _arg2) { return string.Format(_format, _arg0, _arg1, _arg2); } }
    internal static class Mortise { internal static string GetName(Type _enumType, object _value) { return Enum.GetName(_enumType, _value); } }
    internal static class SharedHolder002 { internal static Type GetTypeFromHandle(RuntimeTypeHandle _handle) { return Type.GetTypeFromHandle(_handle); } internal static Type Invoke(RuntimeTypeHandle _handle) { return GetTypeFromHandle(_handle); } }
    internal static class SetAddressActionTypeHandle { internal static RuntimeTypeHandle GetTypeHandle() { return typeof(e_SET_ADDRESS_ACTION).TypeHandle; } }
    internal static class ExportPool { internal static ScanTopologieInfoWindow Call(DeviceCommunication _deviceCommunication) { return new ScanTopologieInfoWindow(_deviceCommunication); } }
    internal static class SingletonHolder1162 { internal static void Invoke(ScanTopologieInfoWindow _window) { _window.Show(); } }
    internal static class SharedInstanceHolder136 { internal static void Invoke(SC_Help _help) { _help.Init(); } }
    internal static class RefundHolder { internal static void Invoke(DispatcherTimer _timer) { _timer.Stop(); } }
    internal static class InstanceHolder0687 { internal static void Call(DeviceCommunication _deviceCommunication, bool _cancelAndClearGlobalView, bool _checkAndSendVoltage, bool _cancelAll) { _deviceCommunication.ServiceModeEndeAndCancel(_cancelAndClearGlobalView, _checkAndSendVoltage, _cancelAll); } }
}
