using System;

namespace MelreTia
{
    /// <summary>
    /// Holds the bytes of one record of a table the program does not know, so the table is
    /// written back unchanged (the raw-byte holder of CALROVAN).
    /// </summary>
    [Serializable]
    public class DefaultClass : CALROVAN.DefaultClass
    {
    }
}
