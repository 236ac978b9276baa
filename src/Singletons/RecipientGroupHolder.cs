/*
 * Keeps one static, assembly-wide field that any code in the assembly can read or replace.
 */
namespace Singletons
{
    internal sealed class RecipientGroupHolder
    {
        internal static System4000.EmpfängerGruppe RecipientGroup;
    }
}
