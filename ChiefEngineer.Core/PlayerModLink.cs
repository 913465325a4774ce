/*
 * Fixed pairing of a player directory string with a Mod, both set at construction.
 */
namespace ChiefEngineer.Core
{
    public class PlayerModLink
    {
        public string PlayerDirectory { get; private set; }

        public Mod Mod { get; private set; }

        public PlayerModLink(string playerDirectory, Mod mod)
        {
            PlayerDirectory = playerDirectory;
            Mod = mod;
        }
    }
}
