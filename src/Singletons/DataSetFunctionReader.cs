namespace Singletons {
    using System4000;
    using SYLELIA.System4000;
    
    
    internal sealed class DataSetFunctionReader {
        
        /// <summary>
        /// Whether a data set belongs to a key or an NFC tag.
        /// </summary>
        internal static GMT4000Window.e_FUNCTIONTYP Get(GMT4000Window.DataSet dataSet) { return dataSet.FunctionTyp; }
    }

    internal sealed class EmptyHolder043 {
        
        /// <summary>
        /// The control condition of the data set the page edits.
        /// </summary>
        internal static ControlConditionEnum Run(GMT4000Window.DataSet dataSet) { return dataSet.ControlCondition; }
    }

    internal sealed class DefaultHolder03 {
        
        /// <summary>
        /// Switches the function of the data set on or off.
        /// </summary>
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(GMT4000Window.DataSet dataSet, bool enable) { dataSet.IsDataSetFunctionEnable = enable; }
    }

    internal sealed class StaticHolder1045 {
        
        /// <summary>
        /// The key or NFC number of the data set.
        /// </summary>
        internal static byte ccbe6c0b6b3ad96a9f5a30d2c58368207(GMT4000Window.DataSet dataSet) { return dataSet.Number; }
        
        internal static byte Get(GMT4000Window.DataSet dataSet) { return dataSet.Number; }
        
        internal static byte Invoke(GMT4000Window.DataSet dataSet) { return dataSet.Number; }
    }

    internal sealed class DataSetFlagReader {
        
        /// <summary>
        /// Whether the function of the data set is switched on.
        /// </summary>
        internal static bool ccbe6c0b6b3ad96a9f5a30d2c58368207(GMT4000Window.DataSet dataSet) { return dataSet.IsDataSetFunctionEnable; }
        
        internal static bool Get(GMT4000Window.DataSet dataSet) { return dataSet.IsDataSetFunctionEnable; }
        
        internal static bool Invoke(GMT4000Window.DataSet dataSet) { return dataSet.IsDataSetFunctionEnable; }
    }
}

namespace Singletons {
    using System.Collections.ObjectModel;
    using System4000;
    using SYLELIA.System4000;

    /// <summary>
    /// The keyboard data set fields ConfigurationWindow.ProcessDataSets writes into the item's
    /// operation, key and NFC tag tables.
    /// </summary>
    internal sealed class TasteIndexReader {

        /// <summary>
        /// The key a data set belongs to: its number is the key id (LoadKeyViewDataSets sets it so).
        /// </summary>
        internal static QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum Call(GMT4000Window.DataSet dataSet) { return (QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum)dataSet.Number; }
    }

    internal sealed class StaticHolder1097 {

        /// <summary>
        /// How the operation is released (e_OERATIONRELEASE: none, key depot, PIN code, NFC, both).
        /// </summary>
        internal static int Invoke(GMT4000Window.DataSet dataSet) { return dataSet.OperationRelease; }
    }

    internal sealed class FilterScope {

        internal static string Invoke(GMT4000Window.DataSet dataSet) { return dataSet.PinCode; }
    }

    internal sealed class Legends {

        internal static FbfFunctionKeyEnum Invoke(GMT4000Window.DataSet dataSet) { return dataSet.DataSetKeyFbfFunction; }
    }

    internal sealed class SharedHolder0983 {

        internal static int Invoke(GMT4000Window.DataSet dataSet) { return dataSet.ID; }
    }

    internal sealed class StaticHolder0345 {

        internal static DeviceType Invoke(GMT4000Window.DataSet dataSet) { return dataSet.DeviceTyp; }
    }

    internal sealed class RegistrySigmaSix {

        /// <summary>
        /// The text of the data set (its address), empty while none is chosen.
        /// </summary>
        internal static object Invoke(GMT4000Window.DataSet dataSet) { return dataSet.Adresse ?? string.Empty; }
    }

    internal sealed class StaticHolder0106 {

        internal static string Call() { return string.Empty; }
    }

    internal sealed class Holder067 {

        internal static string Invoke(GMT4000Window.DataSet dataSet) { return dataSet.ZentaleText ?? string.Empty; }
    }

    /// <summary>
    /// The range of an operation or control condition: panel, group and detector numbers from
    /// (the source object) and to (the target object).
    /// </summary>
    internal sealed class InstanceHolder65 {

        internal static int Invoke(GMT4000Window.DataSet dataSet) { return dataSet.ZentraleNr_From; }
    }

    internal sealed class InstanceHolder030 {

        internal static int Invoke(GMT4000Window.DataSet dataSet) { return dataSet.ZentraleNr_To; }
    }

    internal sealed class DualHolder060 {

        internal static int Invoke(GMT4000Window.DataSet dataSet) { return dataSet.GruppeNr_From; }
    }

    internal sealed class InstanceHolder0345 {

        internal static int Invoke(GMT4000Window.DataSet dataSet) { return dataSet.GruppeNr_To; }
    }

    internal sealed class InstanceHolder972 {

        internal static int Invoke(GMT4000Window.DataSet dataSet) { return dataSet.MelderNr_From; }
    }

    internal sealed class SharedDefaultHolder067 {

        internal static int Invoke(GMT4000Window.DataSet dataSet) { return dataSet.MelderNr_To; }
    }

    internal sealed class InstanceHolder06413 {

        /// <summary>
        /// Empties the data sets once they stand in the item's tables.
        /// </summary>
        internal static void Invoke(ObservableCollection<GMT4000Window.DataSet> dataSets) { dataSets.Clear(); }
    }
}
