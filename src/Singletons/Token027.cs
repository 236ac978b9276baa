/*
 * Holds one static, shared list of macro parameters.
 */
namespace Singletons
{
    internal sealed class Token027
    {
        /// <summary>
        /// Has no initializer, so it stays null until something assigns it.
        /// </summary>
        internal static System.Collections.Generic.List<Controls.MacroParameter> MacroParameters;
    }
}
