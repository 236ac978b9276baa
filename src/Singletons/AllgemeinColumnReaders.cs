namespace Singletons {
    using SYLELIA.System4000;

    /// <summary>
    /// The member of the general settings record that a validation column names: IDataErrorInfo
    /// hands the bound property's name as the column name, and each reader below asks for the
    /// column under the same pool id its branch in QUAVIDEXAllgemein's indexer compares with.
    /// </summary>
    internal static class AllgemeinColumn {

        internal static object Read(QUAVIDEXAllgemein record, int id) {
            System.Reflection.PropertyInfo property = typeof(QUAVIDEXAllgemein).GetProperty(ResourceStrings.Get(id));
            return property == null ? null : property.GetValue(record);
        }
    }

    internal sealed class ValueReader {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 15531); }
    }

    internal sealed class StampHolder {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 471); }
    }

    internal sealed class SingletonHolder0352 {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6802); }
    }

    internal sealed class ByteValueReaderB {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 13931); }
    }

    internal sealed class ExportOptions {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 13952); }
    }

    internal sealed class Radios {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6243); }
    }

    internal sealed class InstanceHolder06212 {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6424); }
    }

    internal sealed class IrisHolder {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6695); }
    }

    internal sealed class InstanceHolder623 {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 14548); }
    }

    internal sealed class StaticHolder033 {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 3583); }
    }

    internal sealed class Holder1162 {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 14567); }
    }

    internal sealed class InstanceHolder834 {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6196); }
    }

    internal sealed class Ratios {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6215); }
    }

    internal sealed class InstanceHolder0543 {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6230); }
    }

    internal sealed class ModelLoader {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 14766); }
    }

    internal sealed class InstanceHolder0298 {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6283); }
    }

    internal sealed class RangeValueReaderI {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6302); }
    }

    internal sealed class SingletonHolder66 {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6409); }
    }

    internal sealed class DefaultHolder089 {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6445); }
    }

    internal sealed class RegistryKappaFive {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6460); }
    }

    internal sealed class RangeValueReaderM {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6516); }
    }

    internal sealed class HollowHolder2 {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 15058); }
    }

    internal sealed class InstanceHolder0965 {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6556); }
    }

    internal sealed class BannerPanel {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6577); }
    }

    internal sealed class RangeValueReaderQ {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 15083); }
    }

    internal sealed class SingletonHolder1136 {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6740); }
    }

    internal sealed class RangeValueReaderS {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6771); }
    }

    internal sealed class RangeValueReaderT {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6821); }
    }

    internal sealed class InstanceHolder12113 {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6846); }
    }

    internal sealed class SingletonHolder099 {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 6877); }
    }

    internal sealed class WorkspaceHolder {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 15104); }
    }

    internal sealed class RangeValueReaderX {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 15352); }
    }

    internal sealed class ByteRangeValueReader {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 15477); }
    }

    internal sealed class ZoomTool {

        internal static object Invoke(QUAVIDEXAllgemein record) { return AllgemeinColumn.Read(record, 640); }
    }

    /// <summary>
    /// Converts a column value for its range check.
    /// </summary>
    internal sealed class SingletonHolder0679 {

        internal static long Invoke(object value) { return System.Convert.ToInt64(value); }
    }

    internal sealed class PriceTable {

        internal static long Invoke(object value) { return System.Convert.ToInt64(value); }
    }

    internal sealed class InstanceHolder0036 {

        internal static uint Invoke(object value) { return System.Convert.ToUInt32(value); }
    }

    /// <summary>
    /// The message for a value outside its range: the general error text, as LongErrorSource.
    /// </summary>
    internal sealed class SingletonHolder02 {

        internal static string Invoke() { return System4000.Properties.Resources.GeneralError; }
    }

    /// <summary>
    /// The message for a value outside its range: the general error text, as LongErrorSource.
    /// </summary>
    internal sealed class SyncQueue {

        internal static string Invoke() { return System4000.Properties.Resources.GeneralError; }
    }

    /// <summary>
    /// The message for a value outside its range: the general error text, as LongErrorSource.
    /// </summary>
    internal sealed class BillingRates {

        internal static string Invoke() { return System4000.Properties.Resources.GeneralError; }
    }

    /// <summary>
    /// The message for a value outside its range: the general error text, as LongErrorSource.
    /// </summary>
    internal sealed class ByteRangeErrorSource {

        internal static string Invoke() { return System4000.Properties.Resources.GeneralError; }
    }
}
