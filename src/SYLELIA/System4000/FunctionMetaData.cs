using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Range and visibility of one function switch of a record.
    /// </summary>
    [Serializable]
    public class FunctionMetaData
    {
        public Int64 Min;
        public Int64 Max;
        public Boolean Visible;
    }
}
