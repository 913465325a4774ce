/*
 * Describes one folder of setups as a node in a tree: its name, its path, its child folders and
 * the setups directly inside it, all fixed at construction.
 */
using System.Collections.Generic;
using System.Linq;

namespace ChiefEngineer.Core
{
    public class SetupDirectoryInfo
    {
        public string Name { get; private set; }

        public string Path { get; private set; }

        public IEnumerable<SetupDirectoryInfo> Directories { get; private set; }

        public IEnumerable<SetupInfo> Setups { get; private set; }

        public SetupDirectoryInfo(
            string name,
            string path,
            IEnumerable<SetupDirectoryInfo> directories,
            IEnumerable<SetupInfo> setups)
        {
            Name = name;
            Path = path;
            // ToList runs any lazy query once here, so later changes to its source are not seen; a
            // null sequence throws.
            Directories = directories.ToList();
            Setups = setups.ToList();
        }

        /// <summary>
        /// True only when there are neither subfolders nor setups; an empty subfolder still counts,
        /// so emptiness is not checked recursively.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return
                    Directories.Count() == 0 &&
                    Setups.Count() == 0;
            }
        }
    }
}
