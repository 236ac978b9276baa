/*
 * Maps a byte position to the VARIANTE_ENUM member at that position, counting in the enum's value
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace System4000
{
    public partial class GlobalViewHelpClass
    {
        public static GlobalViewItem.VARIANTE_ENUM GetHerstellerID(byte _variante)
        {
            List<GlobalViewItem.VARIANTE_ENUM> allVarianten = Enum.GetValues(typeof(GlobalViewItem.VARIANTE_ENUM)).Cast<GlobalViewItem.VARIANTE_ENUM>().ToList();
            // Members are ordered by underlying value; a position at or past the member count
            // throws ArgumentOutOfRangeException.
            return allVarianten.ElementAt(_variante);
        }
    }
}
