using System.Drawing;

namespace SYLELIA.System4000
{
    public static class GlobalData
    {
        /// <summary>
        /// Line colour of a system note in the info box (the grey the records' unknown-bytes
        /// warnings use).
        /// </summary>
        public static Color _global_col_SystemInfo = Color.Gray;
    }
}
