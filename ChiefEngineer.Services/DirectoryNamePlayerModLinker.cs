/*
 * Links each discovered player directory to a mod by checking, case-insensitively, whether the
 * directory's own name contains a mod's Id, falling back to Mod.SixtySeven.
 */
using ChiefEngineer.Core;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace ChiefEngineer.Services
{
    public class DirectoryNamePlayerModLinker
    {
        public IEnumerable<PlayerModLink> CreatePlayerModLinks(string playersDirectory, IEnumerable<Mod> mods)
        {
            var playerDirectories = new SetupInfoDiscoveryService().DiscoverPlayerDirectories(playersDirectory);

            return playerDirectories.Select(pd => new PlayerModLink(pd, GetMod(pd, mods)));
        }

        private Mod GetMod(string playerDirectory, IEnumerable<Mod> mods)
        {
            var playerDirectoryName = new DirectoryInfo(playerDirectory).Name;

            var containedMods = mods.Where(m => playerDirectoryName.ToLower().Contains(m.Id.ToLower()));

            // No match or several matches (e.g. a name containing two mod Ids) counts as ambiguous
            // and gets the fallback mod.
            if (containedMods.Count() == 1)
            {
                return containedMods.First();
            }

            return Mod.SixtySeven;
        }
    }
}
