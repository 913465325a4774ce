/*
 * Builds one real ShellView per test over a TestGame that has a player, a setup inside a monza
 * folder, one setup at the top and an empty folder. It binds the view to a ShellViewModel, shows
 * it, and checks the setup tree, its context menu and Enter key, the editor tabs, the About dialog
 * and the log4net output. Protected handlers are reached by reflection through Call, so the
 * controls get the same messages and keys that a user's input would produce.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ChiefEngineer.Core;
using ChiefEngineer.Services;
using ChiefEngineer.WinUI.Utility;
using ChiefEngineer.WinUI.ViewModels;
using ChiefEngineer.WinUI.Views;
using log4net;
using log4net.Config;
using Xunit;

namespace ChiefEngineer.Tests
{
    /// <summary>
    /// The main window as Bootstrap builds it, on the X display, with the program's icons copied
    /// beside the running program.
    /// </summary>
    public class ShellViewTests : IDisposable
    {
        private readonly TestGame _game = new TestGame();
        private readonly string _clark;
        private readonly ShellView _view = new ShellView();
        private readonly ShellViewModel _viewModel = new ShellViewModel();
        private readonly SetupExplorerTreeView _tree;

        public ShellViewTests()
        {
            CopyIcons(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Icons"), Path.Combine(Application.StartupPath, "Icons"));
            _clark = _game.AddPlayer("clark", "Jim", "Clark");
            _game.AddSetup(Path.Combine(_clark, "setups", "monza", "monza.lo1"), SetupFileType.Long);
            _game.AddSetup(Path.Combine(_clark, "setups", "spa.gc1"), SetupFileType.Long);
            Directory.CreateDirectory(Path.Combine(_clark, "setups", "empty"));
            // The GPL folder is saved before Bind and Show, so the view model finds this game's
            // players instead of asking for gpl.exe.
            new Repository(Application.StartupPath).SaveUserOptions(new UserOptions { GplDirectory = _game.Root });
            _view.Bind(_viewModel);
            _view.Show();
            _tree = Find<SetupExplorerTreeView>(_view, "SetupExplorerTreeView");
        }

        public void Dispose()
        {
            _view.Close();
            _view.Dispose();
            // This runs only after the form is closed and disposed; the true flag removes
            // subfolders too.
            Directory.Delete(Path.Combine(Application.StartupPath, "Icons"), true);
            _game.Dispose();
        }

        private static void CopyIcons(string source, string target)
        {
            Directory.CreateDirectory(target);
            // Existing files are overwritten, and each subfolder is copied by recursion, keeping
            // the tree found below source.
            Directory.GetFiles(source).ToList().ForEach(f => File.Copy(f, Path.Combine(target, Path.GetFileName(f)), true));
            Directory.GetDirectories(source).ToList().ForEach(d => CopyIcons(d, Path.Combine(target, Path.GetFileName(d))));
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find searches all nested controls, and Single throws unless exactly one
            // control has the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static void Call(Control control, string method, params object[] arguments)
        {
            // GetMethod returns null when no non-public instance method has that name, and the
            // Invoke call then throws NullReferenceException; more than one matching overload
            // would throw AmbiguousMatchException.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, arguments);
        }

        /// <summary>
        /// The window messages of a right click, as the X display hands them to the tree.
        /// </summary>
        private static void RightClick(Control control, int x, int y)
        {
            // The point is packed into one value, with x in the low 16 bits and y above them, so x
            // 5 and y 3 give 5 + 196608 = 196613.
            Call(control, "WndProc", Message.Create(control.Handle, 0x0204, (IntPtr)2, (IntPtr)(x + (y << 16))));
            Call(control, "WndProc", Message.Create(control.Handle, 0x0205, IntPtr.Zero, (IntPtr)(x + (y << 16))));
        }

        [Fact]
        public void TheTreeShowsEachPlayerWithFoldersAndSetupsAndTheMenusTheirIcons()
        {
            var player = Assert.Single(_tree.Nodes.Cast<TreeNode>());
            Assert.Equal("Jim Clark", player.Text);
            Assert.Equal("player", player.ImageKey);
            // The empty folder is not among the children, only monza and spa.gc1.
            Assert.Equal(new[] { "monza", "spa.gc1" }, player.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("folder", player.Nodes[0].ImageKey);
            Assert.Equal("monza.lo1", player.Nodes[0].Nodes[0].Text);
            // The image key follows the setup's mod; monza.lo1 has no link and no mod of its own,
            // so it shows unknown.
            Assert.Equal("unknown", player.Nodes[0].Nodes[0].ImageKey);
            Assert.Equal("lola", player.Nodes[1].ImageKey);
            Assert.True(_tree.ImageList.Images.ContainsKey("player"));

            var file = _view.Menu.MenuItems[0];
            // Items given an image through VistaMenu.SetImage become owner-drawn, so Open has an
            // icon and Close has none.
            Assert.True(file.MenuItems.Cast<MenuItem>().Single(m => m.Text == "&Open...").OwnerDraw);
            Assert.False(file.MenuItems.Cast<MenuItem>().Single(m => m.Text == "&Close").OwnerDraw);
        }

        [Fact]
        public void ChoosingAModInAPlayersMenuLinksItAndRebuildsTheTree()
        {
            var player = _tree.Nodes[0];
            // Clicks 2 pixels inside the player node's bounds so the context menu opens for that
            // node.
            RightClick(_tree, player.Bounds.X + 2, player.Bounds.Y + 2);
            var mods = _tree.GetToolStripMenuItem<ToolStripComboBox>(_tree.SetupExplorerContextMenuStrip, "Mod");
            Assert.True(mods.Visible);

            // Setting SelectedItem raises the combo's selection event, as a user's choice would.
            mods.SelectedItem = "69";

            Assert.Same(Mod.SixtyNine, new Repository(Application.StartupPath).LoadPlayerModLinks().Single().Mod);
            // The tree is rebuilt with new nodes, so the old player node is no longer the first
            // one.
            Assert.NotSame(player, _tree.Nodes[0]);
        }

        [Fact]
        public void OpeningAFolderStartsExplorerWithIt()
        {
            var bin = Path.Combine(_game.Root, "bin");
            var opened = Path.Combine(_game.Root, "opened");
            Directory.CreateDirectory(bin);
            // A shell script named explorer.exe, placed first on PATH, writes its first argument
            // into the opened file.
            File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
            // The script is made executable, and the test waits for that to finish before anything
            // can start it.
            Process.Start("chmod", "+x " + Path.Combine(bin, "explorer.exe")).WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + path);
            try
            {
                _tree.SelectedNode = _tree.Nodes[0].Nodes[0];
                // Enter on the selected monza folder node starts explorer.exe with the folder's
                // path.
                Call(_tree, "OnKeyPress", new KeyPressEventArgs((char)Keys.Enter));
                // The started process runs on its own, so the test polls up to 50 times at 100 ms,
                // about five seconds, for the file.
                for (var i = 0; i < 50 && !File.Exists(opened); i++)
                {
                    Thread.Sleep(100);
                }
            }
            finally
            {
                // PATH is restored even when the key press throws, so later tests see the usual
                // value.
                Environment.SetEnvironmentVariable("PATH", path);
            }

            Assert.Equal(Path.Combine(_clark, "setups", "monza"), File.ReadAllText(opened).Trim());
        }

        [Fact]
        public void TheEditorTabShowsTheSetupWithinItsLimitsFollowsItsNameAndCloses()
        {
            _viewModel.OpenSetup(_viewModel.GetSetupInfo().Single().Setups.Single());
            var setup = _viewModel.SelectedSetup;
            var tabs = Find<TabControl>(_view, "SetupTabControl");
            var page = Assert.Single(tabs.TabPages.Cast<TabPage>());

            Assert.Equal("spa.gc1", page.Text);
            // Decimal places and limits follow the setup's mod; fuel runs from 1 to 46 in steps of
            // 1 and starts at the file's 20.
            Assert.Equal(3, Find<NumericUpDown>(page, "FrontToeIn").DecimalPlaces);
            Assert.Equal(2, Find<NumericUpDown>(page, "FrontLeftCamber").DecimalPlaces);
            var fuel = Find<NumericUpDown>(page, "Fuel");
            Assert.Equal(new[] { 1m, 46m, 1m, 20m }, new[] { fuel.Minimum, fuel.Maximum, fuel.Increment, fuel.Value });
            Assert.True(Find<Control>(page, "Fifth").Visible);
            Assert.False(Find<Control>(page, "Sixth").Visible);
            Assert.False(Find<Control>(page, "WingGroupBox").Visible);

            var firstValue = Find<Label>(page, "FirstValue").Text;
            // DownButton moves to the next item of the gear list, so first gear goes from index 40
            // to 41, and its label shows the new ratio with three decimals.
            Find<DomainUpDown>(page, "First").DownButton();
            Assert.Equal(41, setup.Drivetrain.First.Value);
            Assert.Equal(setup.Drivetrain.FirstValue.ToString("F3"), Find<Label>(page, "FirstValue").Text);
            Assert.NotEqual(firstValue, Find<Label>(page, "FirstValue").Text);

            setup.Name = "renamed.gc1";
            Assert.Equal("renamed.gc1", page.Text);

            // Focus sits on an editor inside the page when that page's setup is closed.
            Find<NumericUpDown>(page, "Fuel").Focus();
            _viewModel.CloseSetup(setup);
            Assert.Empty(tabs.TabPages);

            // Each step of the Standard drivetrain's second gear gives a lower ratio.
            _viewModel.CreateNewSetup(_viewModel.CreateNewSetupInfo(Mod.SixtySeven, Mod.SixtySeven.Carset.First()));
            var seconds = Find<DomainUpDown>(tabs.SelectedTab, "Second").Items.Cast<GearRatio>().Select(g => g.Value).ToList();
            Assert.Equal(seconds.OrderByDescending(v => v), seconds);
        }

        [Fact]
        public void AboutShowsTheProgramsProductVersionCopyrightCompanyAndDescription()
        {
            var viewModel = new AboutViewModel();
            using (var view = new AboutView())
            {
                view.Bind(viewModel);

                Assert.Equal("About Chief Engineer", view.Text);
                // The version text is built from the assembly that holds ShellView.
                Assert.Equal("Version " + typeof(ShellView).Assembly.GetName().Version, viewModel.VersionNumber);
                // The labels are direct children of the form, so Controls without recursion sees
                // all five texts.
                var texts = view.Controls.Cast<Control>().Select(c => c.Text).ToList();
                foreach (var text in new[] { "Chief Engineer", viewModel.VersionNumber, viewModel.Copyright, viewModel.Company, viewModel.Description })
                {
                    Assert.False(string.IsNullOrEmpty(text));
                    Assert.Contains(text, texts);
                }
            }
        }

        [Fact]
        public void TheLogBesideTheProgramHoldsTheOsVersionAndInnerExceptions()
        {
            // AppPath is set before Configure, and the test then expects the log as
            // ChiefEngineer.log in this folder.
            GlobalContext.Properties["AppPath"] = _game.Root;
            // A repository with a fresh GUID name keeps this configuration apart from any other
            // one in the test run.
            var repository = LogManager.CreateRepository(Guid.NewGuid().ToString());
            XmlConfigurator.Configure(repository, new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logging.config")));

            LogManager.GetLogger(repository.Name, "ChiefEngineer").Error("An unhandled exception has occurred.",
                new InvalidOperationException("outer", new ArgumentException("inner")));
            // Shutdown closes the appenders, which flushes the file before it is read.
            repository.Shutdown();

            var log = File.ReadAllText(Path.Combine(_game.Root, "ChiefEngineer.log"));
            Assert.Contains("(" + Environment.OSVersion.VersionString + ") - An unhandled exception has occurred.", log);
            Assert.Contains("Type: System.InvalidOperationException", log);
            // The inner exception's lines are expected to be indented by a tab.
            Assert.Contains("\tType: System.ArgumentException", log);
            Assert.Contains("\tMessage: inner", log);
        }
    }
}
