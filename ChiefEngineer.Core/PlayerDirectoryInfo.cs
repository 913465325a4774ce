/*
 * A SetupDirectoryInfo subtype with no added members, so a player's folder can be told apart by
 * type.
 */
using System.Collections.Generic;

namespace ChiefEngineer.Core
{
    public class PlayerDirectoryInfo : SetupDirectoryInfo
    {
        /// <summary>
        /// Passes all four arguments unchanged to the base constructor, which copies both sequences
        /// into lists.
        /// </summary>
        public PlayerDirectoryInfo(
            string name,
            string path,
            IEnumerable<SetupDirectoryInfo> directories,
            IEnumerable<SetupInfo> setups)
            : base(name, path, directories, setups)
        {
        }
    }
}
