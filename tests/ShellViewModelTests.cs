/*
 * Runs ShellViewModel's first start, opening, creating, saving, closing and player-to-mod linking
 * against a TestGame folder. Results are checked through Setups, StatusBar.Text and the files that
 * a Repository at Application.StartupPath reads back. Handlers set Cancel, Filename or SelectedMod
 * where a dialog would answer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ChiefEngineer.Core;
using ChiefEngineer.Services;
using ChiefEngineer.WinUI.ViewModels;
using Xunit;

namespace ChiefEngineer.Tests
{
    /// <summary>
    /// Drives ShellViewModel as ShellView does, with the test answering its file and mod events.
    /// </summary>
    public class ShellViewModelTests : IDisposable
    {
        private readonly TestGame _game = new TestGame();

        public void Dispose()
        {
            _game.Dispose();
        }

        /// <summary>
        /// A new Repository is made on every use, so each read goes to the files the view model has
        /// written rather than to a kept copy.
        /// </summary>
        private static Repository Repository { get { return new Repository(Application.StartupPath); } }

        /// <summary>
        /// Builds a SetupInfo the way the tree does, using the player-to-mod links saved so far.
        /// </summary>
        private static SetupInfo GetSetup(string path)
        {
            return new SetupInfoDiscoveryService().GetSetup(path, Mod.GetMods(), Repository.LoadPlayerModLinks());
        }

        [Fact]
        public void TheFirstRunAsksForGplExeAndKeepsItsFolderAndCancelStops()
        {
            var cancelled = new ShellViewModel();
            // Cancelling the first-run file dialog must stop Initialise with an exception.
            cancelled.OpenFile += (sender, e) => e.Cancel = true;
            Assert.Equal("User did not set path to gpl.exe. Unable to continue.",
                Assert.Throws<Exception>(() => cancelled.Initialise()).Message);

            var viewModel = new ShellViewModel();
            viewModel.OpenFile += (sender, e) => e.Filename = _game.GplExe;
            viewModel.Initialise();

            // Only the folder of the chosen gpl.exe is kept, and it is written to this user's
            // options file.
            Assert.Equal(_game.Root, Repository.LoadUserOptions().GplDirectory);
            Assert.True(File.Exists(Path.Combine(TestGame.DataDirectory, Environment.UserName + ".Options.xml")));
        }

        [Fact]
        public void OpeningASetupFromTheTreeCorrectsItToTheModsLimits()
        {
            var clark = _game.AddPlayer("clark", "Jim", "Clark");
            var setup = TestGame.CreateSetup();
            setup.Chassis.Fuel = 99;
            setup.Chassis.Front.RideHeight = 3m;
            // gc1 resolves to one mod, whose limits allow fuel of at most 46 and front ride height
            // of at least 4, so both values are corrected and the status counts 2.
            var path = _game.AddSetup(Path.Combine(clark, "setups", "spa.gc1"), SetupFileType.Long, setup);
            var viewModel = _game.CreateShellViewModel();

            viewModel.OpenSetup(viewModel.GetSetupInfo().Single().Setups.Single());

            var opened = Assert.Single(viewModel.Setups);
            Assert.Equal("spa.gc1", opened.Name);
            Assert.Equal(46, opened.Chassis.Fuel.Value);
            Assert.Equal(4m, opened.Chassis.Front.RideHeight.Value);
            Assert.Equal("Opened " + path + " and corrected 2 parameter[s].", viewModel.StatusBar.Text);
        }

        [Fact]
        public void FileOpenOpensTheChosenSetupAndNotAFileThatIsNoSetup()
        {
            var chosen = _game.AddSetup(Path.Combine(_game.Root, "spa.gc1"), SetupFileType.Long);
            var viewModel = _game.CreateShellViewModel();
            viewModel.OpenFile += (sender, e) => e.Filename = chosen;

            viewModel.OpenSetup();
            Assert.Equal("Opened " + chosen + ".", viewModel.StatusBar.Text);

            // The dialog gives the same answer, but the file is now plain text with a setup
            // extension: the status reports the failure, and the list of open setups keeps only
            // the first.
            chosen = Path.Combine(_game.Root, "notes.gc1");
            File.WriteAllText(chosen, "notes");
            viewModel.OpenSetup();
            Assert.Equal("Unable to open setup " + chosen + " because the file does not exist or does not appear to be in the correct format.",
                viewModel.StatusBar.Text);
            Assert.Single(viewModel.Setups);
        }

        [Fact]
        public void ASetupOfAnUnknownModOpensWithTheModChosenAndNotWhenCancelled()
        {
            var path = _game.AddSetup(Path.Combine(_game.Root, "monza.lo1"), SetupFileType.Short);
            var viewModel = _game.CreateShellViewModel();
            IEnumerable<Mod> offered = null;
            Mod answer = null;
            // Records what was offered and answers with whatever answer holds at that moment; null
            // stands for no choice.
            viewModel.SelectMod += (sender, e) =>
            {
                offered = e.ViewModel.Mods.ToList();
                e.ViewModel.SelectedMod = answer;
            };

            // monza.lo1 has no player link, and its extension does not name a single mod, so
            // SelectMod is raised.
            viewModel.OpenSetup(GetSetup(path));
            Assert.Equal(new[] { "65", "67" }, offered.Select(m => m.Id));
            Assert.Equal("Unable to open setup " + path + " because its mod is unknown.", viewModel.StatusBar.Text);
            Assert.Empty(viewModel.Setups);

            answer = Mod.SixtySeven;
            // With 67 chosen, the setup opens under that mod and two values are corrected to its
            // limits.
            viewModel.OpenSetup(GetSetup(path));
            Assert.Equal(9, Assert.Single(viewModel.Setups).Drivetrain.First.Value);
            Assert.Equal("Opened " + path + " and corrected 2 parameter[s].", viewModel.StatusBar.Text);
        }

        [Fact]
        public void NewSetupsStartFromTheModsDefaultFileElseBlankWithinTheLimits()
        {
            var defaultPath = _game.AddSetup(Path.Combine(_game.Root, "setups", "setups69", "setup69.lo1"), SetupFileType.Long);
            var viewModel = _game.CreateShellViewModel();

            // The lo carset has a default file at setups/setups69/setup69.lo1 under the root, so
            // the new setup copies it, fuel of 20 included.
            viewModel.CreateNewSetup(viewModel.CreateNewSetupInfo(Mod.SixtyNine, Mod.SixtyNine.Carset.Single(c => c.Extension == "lo")));
            Assert.Equal("Created new.lo1 from default at " + defaultPath + ".", viewModel.StatusBar.Text);
            Assert.Equal(20, viewModel.Setups.Last().Chassis.Fuel.Value);

            // br has no default file here, so a blank setup is made and marked new, with fuel 1
            // and first gear 10, both inside the limits.
            viewModel.CreateNewSetup(viewModel.CreateNewSetupInfo(Mod.SixtyNine, Mod.SixtyNine.Carset.Single(c => c.Extension == "br")));
            Assert.Equal("Created new.br1.", viewModel.StatusBar.Text);
            var blank = viewModel.Setups.Last();
            Assert.True(blank.IsNew);
            Assert.Equal(1, blank.Chassis.Fuel.Value);
            Assert.Equal(10, blank.Drivetrain.First.Value);
        }

        [Fact]
        public void SaveWritesTheEditedSetupSaveAsRenamesItAndCloseRemovesIt()
        {
            var path = _game.AddSetup(Path.Combine(_game.Root, "spa.gc1"), SetupFileType.Short);
            var viewModel = _game.CreateShellViewModel();
            var saveAs = Path.Combine(_game.Root, "copy.gc2");
            // The lambda captures saveAs, so changing that variable later changes the name this
            // dialog answers with.
            viewModel.SaveFileAs += (sender, e) => e.Filename = saveAs;
            viewModel.OpenSetup(GetSetup(path));
            var edited = viewModel.Setups.Single();
            edited.Chassis.Fuel.Value = 30;
            edited.Drivetrain.First.Value = 45;

            viewModel.SaveSetup(edited);
            Assert.Equal("Saved " + path + ".", viewModel.StatusBar.Text);
            // 272 is the long layout's length, so saving rewrites the short file in the long
            // layout.
            Assert.Equal(272, new FileInfo(path).Length);
            var saved = new SetupRepository().Load(path, Mod.GT);
            Assert.Equal(30, saved.Chassis.Fuel);
            Assert.Equal(45, saved.Drivetrain.First.Index);

            // Save As writes to the name the dialog gives and renames the open setup to match.
            viewModel.SaveSetupAs(edited);
            Assert.Equal("copy.gc2", edited.Name);
            Assert.Equal("Saved " + saveAs + ".", viewModel.StatusBar.Text);
            Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(saveAs));

            viewModel.CreateNewSetup(viewModel.CreateNewSetupInfo(Mod.GT, Mod.GT.Carset.First()));
            var created = viewModel.Setups.Last();
            saveAs = Path.Combine(_game.Root, "created.ga1");
            // A new setup is saved through SaveFileAs, which now answers created.ga1; once saved,
            // the setup is no longer new.
            viewModel.SaveSetup(created);
            Assert.False(created.IsNew);
            Assert.True(File.Exists(saveAs));

            // Closing removes only the given setup from Setups.
            viewModel.CloseSetup(edited);
            Assert.Same(created, Assert.Single(viewModel.Setups));
        }

        [Fact]
        public void APlayersModIsKeptAndItsSetupsOpenWithIt()
        {
            var clark = _game.AddPlayer("clark", "Jim", "Clark");
            _game.AddSetup(Path.Combine(clark, "setups", "monza.lo1"), SetupFileType.Long);
            var viewModel = _game.CreateShellViewModel();
            var changes = 0;
            // Counts LinkChanged events so the test can show that a single SetLink raises the
            // event once.
            viewModel.PlayerModLinks.LinkChanged += (sender, e) => changes++;

            // The mod is given by its id; the link is saved at once and is used by the next tree
            // build.
            viewModel.PlayerModLinks.SetLink(clark, "69");

            Assert.Equal(1, changes);
            Assert.Same(Mod.SixtyNine, Repository.LoadPlayerModLinks().Single(l => l.PlayerDirectory == clark).Mod);
            Assert.Same(Mod.SixtyNine, viewModel.GetSetupInfo().Single().Setups.Single().Mod);
        }

        [Fact]
        public void LinksComeFromGemIniAskedForOnceAndFromFolderNames()
        {
            var clark = _game.AddPlayer("clark", "Jim", "Clark");
            var hill = _game.AddPlayer("hill F2", "Graham", "Hill");
            var gemIni = Path.Combine(_game.Root, "GEM.ini");
            File.WriteAllLines(gemIni, new[] { "[ " + clark + "\\ ]", "CarSet = GPLGT" });
            var viewModel = _game.CreateShellViewModel();
            var asked = 0;
            // Counts how often the GEM.ini path is asked for.
            viewModel.PlayerModLinks.OpenFile += (sender, e) =>
            {
                asked++;
                e.Filename = gemIni;
            };

            viewModel.PlayerModLinks.ResetLinksFromGem(viewModel.UserOptions);
            // The second reset finds the path kept in UserOptions.GemIniPath, so it does not ask
            // again.
            viewModel.PlayerModLinks.ResetLinksFromGem(viewModel.UserOptions);

            Assert.Equal(1, asked);
            Assert.Equal(gemIni, Repository.LoadUserOptions().GemIniPath);
            // hill has no GEM.ini section, so only clark gets a link.
            var link = Assert.Single(Repository.LoadPlayerModLinks());
            Assert.Equal(clark, link.PlayerDirectory);
            Assert.Same(Mod.GT, link.Mod);

            // Folder-name links replace the GEM.ini ones: clark's folder holds no mod id and falls
            // back to 67, while "hill F2" names F2.
            viewModel.PlayerModLinks.ResetLinksFromDirectoryNames(viewModel.UserOptions);

            var links = Repository.LoadPlayerModLinks().ToDictionary(l => l.PlayerDirectory, l => l.Mod);
            Assert.Same(Mod.SixtySeven, links[clark]);
            Assert.Same(Mod.F2, links[hill]);
        }
    }
}
