/*
 * Links player directories to mods through a gem INI file. The public overload reads the file and
 * discovers the player directories, then hands both to the private overload. That overload finds
 * each directory's section header, takes the carset value from the line right after it, and yields
 * a link when exactly one mod has that GemId. Results are produced lazily as the caller
 * enumerates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ChiefEngineer.Core;

namespace ChiefEngineer.Services
{
    public class GemIniPlayerModLinker
    {
        public IEnumerable<PlayerModLink> CreatePlayerModLinks(string gemIniPath, string playersDirectory, IEnumerable<Mod> mods)
        {
            var gemIniLines = File.ReadAllLines(gemIniPath).ToList();
            var playerDirectories = new SetupInfoDiscoveryService().DiscoverPlayerDirectories(playersDirectory);
            return CreatePlayerModLinks(gemIniLines, playerDirectories, mods);
        }

        private IEnumerable<PlayerModLink> CreatePlayerModLinks(IList<string> gemIniLines, IEnumerable<string> playerDirectories, IEnumerable<Mod> mods)
        {
            foreach (var playerDirectory in playerDirectories)
            {
            	// Matching ignores case but needs the exact spacing, so directory "Bob" matches
            	// the line "[ bob\ ]".
            	var carsetLines = gemIniLines.Where(x => x.ToLower() == "[ " + playerDirectory.ToLower() + "\\ ]");
                // A directory with no header, or with more than one, is skipped.
                if (carsetLines.Count() == 1)
                {
            	    var carsetLine = carsetLines.Single();
            	    var carsetNameLine = gemIniLines[gemIniLines.IndexOf(carsetLine) + 1];
            	    // Takes the text after the last '=' and upper-cases it, so "Carset = abc "
            	    // becomes "ABC".
            	    var carset = carsetNameLine.Split('=').Last().Trim().ToUpper();
                    var matchedMods = mods.Where(m => m.GemId == carset);
                    // A directory whose carset matches no mod, or more than one, yields no link.
                    if (matchedMods.Count() == 1)
                    {
                        yield return new PlayerModLink(playerDirectory, matchedMods.Single());
                    }
                }
            }
        }
    }
}
