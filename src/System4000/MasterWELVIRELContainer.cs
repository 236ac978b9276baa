/*
 * Declares an empty class whose public constructor does nothing, so instances hold no state.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

using System.Security;


namespace System4000
{
    public class MasterWELVIRELContainer {
        public MasterWELVIRELContainer()
        {
        }
    }
}
