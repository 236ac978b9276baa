
using System;
using System.Windows;
using System.Windows.Controls;

namespace MyControls
{
    /// <summary>
    /// Chooses how the number box reads its input; the member order gives Double 0, Integer 1,
    /// PadLeft 2, LowerThanZeroInteger 3.
    /// </summary>
    public enum NumberInputTypes
    {
        Double,
        Integer,
        PadLeft,
        LowerThanZeroInteger,
    }
}
