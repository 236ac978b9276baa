/*
 * Exposes one static Settings2 value through Selection, shared by all callers.
 */
namespace Singletons{
    internal sealed class RegistryThetaSix{
        internal static Settings2 Selection;
    }
}
