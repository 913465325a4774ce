/*
 * Holds user-chosen paths and derives folder locations from them.
 */
using System;
using System.IO;

namespace ChiefEngineer.Core
{
    public class UserOptions
    {
        public string GplDirectory { get; set; }

        public string GemIniPath { get; set; }

        public string GetPlayersDirectory()
        { 
            // Path.Combine throws if GplDirectory is null, so it must be set before this is
            // called.
            return Path.Combine(GplDirectory, "players");
        }

        public string GetDefaultGemIniDirectory()
        {
            // A major OS version of 6 selects the public documents folder; any other version falls
            // back to the Program Files folder.
            return Environment.OSVersion.Version.Major == 6 ?
                "C:\\Users\\Public\\Documents\\GEM+" :
                "C:\\Program Files\\GPLSecrets\\GEM+";
        }
    }
}
