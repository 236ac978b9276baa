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
