/*
 * Rebuilds a string list as a leading no-mod entry followed by each mod's Id, in source order.
 */
using System.Collections.Generic;
using System.Linq;
using ChiefEngineer.Core;

namespace ChiefEngineer.WinUI.Mapping
{
    public class ModListItemMapper
    {
        public void Map(IEnumerable<Mod> source, List<string> target, string noMod)
        {
            target.Clear();
            target.Add(noMod);
            target.AddRange(source.Select(m => m.Id));
        }
    }
}
