using System;
using System.Windows.Media;

namespace System4000.UPC4000.Windows
{
    /// <summary>
    /// The small proxies that PlaceholderEditWindow calls; each does what its call
    /// shows. The string accessor is the program's string pool (Singletons.ResourceStrings).
    /// </summary>
    internal static class A
    {
        internal static class cc3b98fdf9eff60b4716043695ae438c3
        {
            internal static string cb8f35fb54e83ab07effebd4d9382ee18(uint id) { return Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(id); }
        }

        /// <summary>
        /// Stood for the window's base construction, which the compiler already runs.
        /// </summary>
        internal static class c55fcfec14455c26e1984485b2c34fe4f
        {
            internal static void c9dc57f1eada42d8ddc24cb384e491d28(PlaceholderEditWindow window) { }
        }

        internal static class cb4b40f904e8bdb21261ab418fe42bc69
        {
            internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(Controls.NumericUpDown numericUpDown, string value) { numericUpDown.Value = value; }
        }

        internal static class cad669bfa17de7d0e1a25f1b3a1dd4ebd
        {
            internal static char c9dc57f1eada42d8ddc24cb384e491d28(PlaceholderEditWindow window) { return window.PlaceholderId; }
        }

        internal static class c0f1af1e24ee1c435a57f0a1a2ca3af34
        {
            internal static void c9dc57f1eada42d8ddc24cb384e491d28(PlaceholderEditWindow window, string outputText) { window.OutputText = outputText; }
        }

        internal static class c2f0ff08c6c2cfd3e7f7542841e65ff1a
        {
            internal static Exception c9dc57f1eada42d8ddc24cb384e491d28(string paramName) { return new ArgumentNullException(paramName); }
        }

        internal static class c88ae9e2a54f829e788c342c177951e6e
        {
            internal static Exception c9dc57f1eada42d8ddc24cb384e491d28(string paramName) { return new ArgumentOutOfRangeException(paramName); }
        }

        internal static class c19ec80f3e8e4a81257905f8fe63403e4
        {
            internal static Exception c9dc57f1eada42d8ddc24cb384e491d28(string paramName, string message) { return new ArgumentOutOfRangeException(paramName, message); }
        }

        /// <summary>
        /// The text's plain foreground.
        /// </summary>
        internal static class c3c5c3bb44df292511fa2261937deae61
        {
            internal static Brush c9dc57f1eada42d8ddc24cb384e491d28() { return Brushes.Black; }
        }

        /// <summary>
        /// The foreground of the part the placeholder takes.
        /// </summary>
        internal static class c800cdbe2562bbe3c223decd47c5edfbf
        {
            internal static Brush c9dc57f1eada42d8ddc24cb384e491d28() { return Brushes.Red; }
        }
    }
}
