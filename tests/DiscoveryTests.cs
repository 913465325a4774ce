/*
 * Checks how SetupInfoDiscoveryService, the two player-to-mod linkers and Repository read a game
 * folder laid out by TestGame. Players and their setup trees are found, and each setup gets a mod
 * from its extension or from its player's link. Links come from GEM.ini or from folder names, and
 * options and links survive a save and a load. xUnit builds a new instance, and so a new TestGame,
 * for every test and disposes it afterwards.
 */
using System;
using System.IO;
using System.Linq;
using ChiefEngineer.Core;
using ChiefEngineer.Services;
using Xunit;

namespace ChiefEngineer.Tests
{
    public class DiscoveryTests : IDisposable
    {
        private readonly TestGame _game = new TestGame();

        public void Dispose()
        {
            _game.Dispose();
        }

        [Fact]
        public void PlayersAreFoldersWithPlayerIniAndSetupsAndHoldTheirSetups()
        {
            // AddPlayer returns the player's folder, and the first and last names it takes come
            // back joined as the player's Name.
            var clark = _game.AddPlayer("clark", "Jim", "Clark");
            var setups = Path.Combine(clark, "setups");
            _game.AddSetup(Path.Combine(setups, "monza", "race.lo1"), SetupFileType.Long);
            _game.AddSetup(Path.Combine(setups, "spa.gc3"), SetupFileType.Short);
            // These three files must be left out: two hold valid long-setup bytes but have
            // extensions that discovery rejects, and wrong.lo2 has a setup-like name but holds
            // plain text.
            _game.AddSetup(Path.Combine(setups, "wrong.lo4"), SetupFileType.Long);
            _game.AddSetup(Path.Combine(setups, "wrong.xx1"), SetupFileType.Long);
            File.WriteAllText(Path.Combine(setups, "wrong.lo2"), "not a setup");
            // The first is a folder tree with no setups, which is dropped only when
            // IgnoreEmptyDirectories is set; the second is a folder with setups but no player
            // data, so it is not a player at all.
            Directory.CreateDirectory(Path.Combine(setups, "empty", "nested"));
            Directory.CreateDirectory(Path.Combine(_game.Players, "nobody", "setups"));

            var players = new SetupInfoDiscoveryService().Discover(_game.Players, Mod.GetMods(),
                new SetupInfoDiscoveryOptions { PlayerModLinks = new PlayerModLink[0], IgnoreEmptyDirectories = true }).ToList();

            var player = Assert.Single(players);
            Assert.Equal("Jim Clark", player.Name);
            Assert.Equal(new[] { "spa.gc3" }, player.Setups.Select(s => s.Name));
            var monza = Assert.Single(player.Directories);
            Assert.Equal("race.lo1", Assert.Single(monza.Setups).Name);

            var all = new SetupInfoDiscoveryService().Discover(_game.Players, Mod.GetMods(),
                new SetupInfoDiscoveryOptions { PlayerModLinks = new PlayerModLink[0] }).Single();
            // Without the option the empty folder is listed too; the names are sorted so the test
            // does not depend on discovery order.
            Assert.Equal(new[] { "empty", "monza" }, all.Directories.Select(d => d.Name).OrderBy(n => n));
        }

        [Fact]
        public void TheModComesFromAUniqueExtensionElseFromThePlayersLinkElseIsUnknown()
        {
            var clark = _game.AddPlayer("clark", "Jim", "Clark");
            var gt = _game.AddSetup(Path.Combine(clark, "setups", "spa.gc1"), SetupFileType.Long);
            var lotus = _game.AddSetup(Path.Combine(clark, "setups", "monza.lo1"), SetupFileType.Long);
            var text = Path.Combine(clark, "setups", "notes.txt");
            File.WriteAllText(text, "notes");
            var links = new[] { new PlayerModLink(clark, Mod.SixtyNine) };
            var service = new SetupInfoDiscoveryService();

            // gc1 names only one mod, so the link to SixtyNine is not consulted.
            Assert.Same(Mod.GT, service.GetSetup(gt, Mod.GetMods(), links).Mod);
            // lo1 is shared by several mods, so the player's link decides the mod, while the file
            // type is still read as Long.
            var linked = service.GetSetup(lotus, Mod.GetMods(), links);
            Assert.Same(Mod.SixtyNine, linked.Mod);
            Assert.Equal(SetupFileType.Long, linked.FileType);
            // With no link the mod is null, yet a SetupInfo still comes back; a file that is no
            // setup at all gives null instead.
            Assert.Null(service.GetSetup(lotus, Mod.GetMods(), new PlayerModLink[0]).Mod);
            Assert.Null(service.GetSetup(text, Mod.GetMods(), links));
        }

        [Fact]
        public void GemIniLinksAPlayerWhoseSectionNamesOneModsGemId()
        {
            var clark = _game.AddPlayer("clark", "Jim", "Clark");
            _game.AddPlayer("hill", "Graham", "Hill");
            var gemIni = Path.Combine(_game.Root, "GEM.ini");
            // The section name is the player's folder in upper case, with a trailing backslash and
            // spaces inside the brackets, so matching must ignore case and trim. The other section
            // names no player, and hill has no section.
            File.WriteAllLines(gemIni, new[] { "[ " + clark.ToUpper() + "\\ ]", "CarSet = gpl69", "[ other\\ ]", "CarSet = GPLGT" });

            var link = Assert.Single(new GemIniPlayerModLinker().CreatePlayerModLinks(gemIni, _game.Players, Mod.GetMods()));

            Assert.Equal(clark, link.PlayerDirectory);
            Assert.Same(Mod.SixtyNine, link.Mod);
        }

        [Fact]
        public void FolderNamesLinkTheModWhoseIdTheyHoldElse67()
        {
            // The folder "Clark GT" holds the id GT, while hill holds no id and falls back to
            // SixtySeven.
            var clark = _game.AddPlayer("Clark GT", "Jim", "Clark");
            var hill = _game.AddPlayer("hill", "Graham", "Hill");

            var links = new DirectoryNamePlayerModLinker().CreatePlayerModLinks(_game.Players, Mod.GetMods())
                .ToDictionary(l => l.PlayerDirectory, l => l.Mod);

            Assert.Same(Mod.GT, links[clark]);
            Assert.Same(Mod.SixtySeven, links[hill]);
        }

        [Fact]
        public void RepositoryKeepsOptionsAndLinksAndHasDefaultsWithoutFiles()
        {
            var repository = new Repository(_game.Root);
            // With no data files yet, loading gives empty options and no links.
            Assert.Null(repository.LoadUserOptions().GplDirectory);
            Assert.Empty(repository.LoadPlayerModLinks());

            repository.SaveUserOptions(new UserOptions { GplDirectory = _game.Root, GemIniPath = "GEM.ini" });
            repository.SavePlayerModLinks(new[] { new PlayerModLink("clark", Mod.GT) });

            // Options are kept per user, in a Data folder under the root given to Repository.
            Assert.True(File.Exists(Path.Combine(_game.Root, "Data", Environment.UserName + ".Options.xml")));
            Assert.Equal(_game.Root, repository.LoadUserOptions().GplDirectory);
            Assert.Equal("GEM.ini", repository.LoadUserOptions().GemIniPath);
            var link = Assert.Single(repository.LoadPlayerModLinks());
            Assert.Equal("clark", link.PlayerDirectory);
            Assert.Same(Mod.GT, link.Mod);
        }
    }
}
