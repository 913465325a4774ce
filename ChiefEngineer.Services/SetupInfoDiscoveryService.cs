/*
 * Scans a players folder for player directories, reads each player's name from player.ini, and
 * builds a tree of the folders and setup files under its setups folder. A file counts as a setup
 * when its extension is a mod carset extension plus one digit 0-3 and its size is 264 or 272
 * bytes. A setup's mod comes from its extension when only one mod uses it, otherwise from the one
 * player-to-mod link whose directory contains the file. Discover returns a deferred sequence, so
 * players are read only as it is enumerated.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ChiefEngineer.Core;
using System.Text.RegularExpressions;

namespace ChiefEngineer.Services
{
    public class SetupInfoDiscoveryService
    {
        public IEnumerable<PlayerDirectoryInfo> Discover(string playersDirectory, IEnumerable<Mod> mods, SetupInfoDiscoveryOptions options)
        {
            var playerDirectories = DiscoverPlayerDirectories(playersDirectory);
            
            return playerDirectories.Select(pd => CreatePlayer(pd, mods, options));
        }

        public IEnumerable<string> DiscoverPlayerDirectories(string playersDirectory)
        {
            // Only folders holding both a player.ini file and a setups subfolder count as players.
            var directories = Directory.GetDirectories(playersDirectory)
                .Where(d => File.Exists(Path.Combine(d, "player.ini")))
                .Where(d => Directory.Exists(Path.Combine(d, "setups")));

            return directories;
        }

        private PlayerDirectoryInfo CreatePlayer(string playerDirectory, IEnumerable<Mod> mods, SetupInfoDiscoveryOptions options)
        {
            var name = GetPlayerName(playerDirectory);

            var setupsDirectory = Path.Combine(playerDirectory, "setups");
            var setupDirectory = CreateSetupDirectory(new DirectoryInfo(setupsDirectory), mods, options);
                        
            var player = new PlayerDirectoryInfo(name, playerDirectory, setupDirectory.Directories, setupDirectory.Setups);
            return player;
        }

        public string GetPlayerName(string playerDirectory)
        {
            var playerIni = Path.Combine(playerDirectory, "player.ini");
            var lines = File.ReadAllLines(playerIni);

            // Single throws unless exactly one line starts with "firstName = " (spacing included),
            // and the same holds for lastName.
            var firstName = ExtractName(lines.Single(l => l.StartsWith("firstName = ")));
            var lastName = ExtractName(lines.Single(l => l.StartsWith("lastName = ")));

            return firstName + " " + lastName;
        }

        private string ExtractName(string playerIniLine)
        {
            // Keeps the text after the last '=' and before the first ';', trimmed, so "firstName =
            // abc ; note" gives "abc".
            return playerIniLine.Split('=').Last().Split(';').First().Trim();
        }

        private SetupDirectoryInfo CreateSetupDirectory(DirectoryInfo directory, IEnumerable<Mod> mods, SetupInfoDiscoveryOptions options)
        {
            return new SetupDirectoryInfo
            (
                directory.Name, 
                directory.FullName,
                directory.GetDirectories().Select(d => CreateSetupDirectory(d, mods, options)).Where(d => !options.IgnoreEmptyDirectories || !d.IsEmpty),
                directory.GetFiles().Where(f => IsSetup(f, mods)).Select(f => CreateSetup(f, mods, options.PlayerModLinks))
            );
        }

        public SetupInfo GetSetup(string filename, IEnumerable<Mod> mods, IEnumerable<PlayerModLink> playerModLinks)
        {
            var file = new FileInfo(filename);

            // A missing file or one that fails IsSetup gives null instead of an exception.
            return file.Exists && IsSetup(file, mods) ? CreateSetup(file, mods, playerModLinks) : null;
        }

        private bool IsSetup(FileInfo file, IEnumerable<Mod> mods)
        {
            // Extensions come from every carset of every mod, so with no mods no file is a setup.
            var extensions = mods.SelectMany(m => m.Carset.Select(c => c.Extension)).Distinct();
            return extensions.Any(e => IsMatch(file.Extension, e)) && (file.Length == 264 || file.Length == 272);
        }

        private Mod DetermineMod(FileInfo setup, IEnumerable<Mod> mods, IEnumerable<PlayerModLink> playerModLinks)
        {
            // determine via filetype -> mod link
            var candidateMods = mods.Where(m => m.Carset.Any(c => IsMatch(setup.Extension, c.Extension)));

            // Zero candidates, or several mods sharing the extension, fall through to the player
            // link.
            if (candidateMods.Count() == 1)
            {
                return candidateMods.Single(); // only one mod has that extension
            }

            // determine via player -> mod link
            var playerModLink = playerModLinks.Where(pml => setup.FullName.ToLower().StartsWith(pml.PlayerDirectory.ToLower() + Path.DirectorySeparatorChar));
            // Zero or several matching links leave the mod undetermined.
            if (playerModLink.Count() == 1)
            {
                return playerModLink.Single().Mod;
            }
            
            // no idea
            return null;
        }

        private bool IsMatch(string setupFileExtension, string modExtension)
        {
            // The pattern is anchored at both ends and matching is case-sensitive: with mod
            // extension "abc", ".abc2" becomes "abc2" and matches, while "abc4" and "abc12" do
            // not.
            var pattern = "^" + modExtension + "[0-3]$";
            setupFileExtension = setupFileExtension.Replace(".", string.Empty);
            return Regex.IsMatch(setupFileExtension, pattern);
        }

        private SetupInfo CreateSetup(FileInfo file, IEnumerable<Mod> mods, IEnumerable<PlayerModLink> playerModLinks)
        {
            // The mod is null when DetermineMod cannot decide.
            return new SetupInfo(file.Name, file.FullName, GetFileType(file.Length), DetermineMod(file, mods, playerModLinks));
        }

        private SetupFileType GetFileType(long length)
        {
            // Any length other than 264 maps to Long, which is correct only because IsSetup admits
            // just 264 and 272.
            return length == 264 ? SetupFileType.Short : SetupFileType.Long;
        }
    }
}
