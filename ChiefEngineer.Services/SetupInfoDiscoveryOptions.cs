/*
 * Options for setup discovery: the player-to-mod links, and whether empty setup folders are
 * dropped.
 */
using System.Collections.Generic;
using ChiefEngineer.Core;

namespace ChiefEngineer.Services
{
    public class SetupInfoDiscoveryOptions
    {
        public IEnumerable<PlayerModLink> PlayerModLinks { get; set; }
        public bool IgnoreEmptyDirectories { get; set; }
    }
}
