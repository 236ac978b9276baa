using SYLELIA.System4000;
using System.Windows.Navigation;

namespace System4000
{
    public partial class GMT4000Window : NavigationWindow
    {
        public partial class DataSet
        {
            #region FBF functions chosen in the wizard
            /// <summary>
            /// The LED's FBF function chosen on Page1_1_1.
            /// </summary>
            public void SaveFaultFunction(FbfFunctionLedEnum _ledFunction)
            {
                this.DataSetLedFbfFunction = _ledFunction;
                this.DataSetFunction = e_DATASETFUNCTION.FbfFunction;
            }

            /// <summary>
            /// The key's FBF function chosen on Page1_2_1.
            /// </summary>
            public void ForwardFBFunction(FbfFunctionKeyEnum _keyFunction)
            {
                this.DataSetKeyFbfFunction = _keyFunction;
                this.DataSetFunction = e_DATASETFUNCTION.FbfFunction;
            }
            #endregion

            #region Views of the configuration window
            /// <summary>
            /// The key or NFC number of the data set (0: none) and whether it is an NFC data set;
            /// the ABT4000 key and NFC views filter on these.
            /// </summary>
            public int m_DataSet
            {
                get { return this.Number; }
            }

            public bool m_Nfc
            {
                get { return this.FunctionTyp == e_FUNCTIONTYP.NFC; }
            }
            #endregion
        }
    }
}
