using System.Collections.Generic;
using System.Linq;

namespace System4000
{
    /// <summary>
    /// Finds the links leaving an item on one side (its linkers of one type).
    /// </summary>
    public static class LinkTyp
    {
        /// <summary>
        /// Adds the links of every linker of the given type to foundLinks; with onlyCableLinks
        /// only the links whose cable calculation is switched on. True when any link was found.
        /// </summary>
        public static bool FindAllLinks(IEnumerable<Linker> connector, LinkerTypEnum direction, List<Link> foundLinks, bool onlyCableLinks)
        {
            foreach (Linker linker in connector.Where(l => l.LinkerTyp == direction))
            {
                foundLinks.AddRange(linker.LinkList.Where(link => !onlyCableLinks || link.IsAktivated_Cable));
            }
            return foundLinks.Any();
        }
    }
}
