/*
 * Builds a throwaway game folder under the temp path for each test and deletes it, together with
 * the program's Data folder, on Dispose. AddPlayer and AddSetup fill the folder with player.ini
 * files and saved setups, and CreateSetup supplies their default values. CreateShellViewModel
 * saves user options pointing at Root before initialising, so the view model opens this game. Test
 * parallelization is off because every instance clears and uses the same Data folder beside the
 * program.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ChiefEngineer.Core;
using ChiefEngineer.Services;
using ChiefEngineer.WinUI;
using ChiefEngineer.WinUI.ViewModels;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChiefEngineer.Tests
{
    /// <summary>
    /// A game folder in a temporary folder: gpl.exe, players with player.ini and setups/, and
    /// setup files written by SetupRepository. It also clears the program's Data folder, which
    /// ShellViewModel keeps beside the running program.
    /// </summary>
    public sealed class TestGame : IDisposable
    {
        static TestGame()
        {
            // Runs once per test run, before the first instance is built, so every test shares the
            // same maps.
            Bootstrap.CreateMaps();
        }

        public TestGame()
        {
            // The "N" format gives 32 hex digits without dashes, so each instance gets its own
            // folder name.
            Root = Path.Combine(Path.GetTempPath(), "ChiefEngineerTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Root, "players"));
            // Only an empty gpl.exe is written; its contents are never filled in.
            File.WriteAllText(GplExe, string.Empty);
            // Clears any Data left behind by an earlier test before this one starts.
            ClearData();
        }

        public string Root { get; private set; }

        public string GplExe { get { return Path.Combine(Root, "gpl.exe"); } }

        public string Players { get { return Path.Combine(Root, "players"); } }

        public static string DataDirectory { get { return Path.Combine(Application.StartupPath, "Data"); } }

        public string AddPlayer(string folder, string firstName, string lastName)
        {
            var directory = Path.Combine(Players, folder);
            Directory.CreateDirectory(Path.Combine(directory, "setups"));
            // The first-name line carries a trailing " ; given" after the value, while the
            // last-name line has none.
            File.WriteAllLines(Path.Combine(directory, "player.ini"),
                new[] { "[ Driver ]", "firstName = " + firstName + " ; given", "lastName = " + lastName });
            return directory;
        }

        public string AddSetup(string path, SetupFileType fileType, Setup setup = null)
        {
            // Creates the parent folder first, so the path may point into a setups folder that
            // does not exist yet.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // When no setup is passed, the default from CreateSetup is saved.
            new SetupRepository().Save(setup ?? CreateSetup(), path, fileType);
            return path;
        }

        /// <summary>
        /// Values inside the limits of every mod, with gears from the Extended table.
        /// </summary>
        public static Setup CreateSetup()
        {
            var setup = new Setup();
            // Both ends get identical values, and inside each end both corners do as well.
            foreach (var end in new[] { setup.Chassis.Front, setup.Chassis.Rear })
            {
                end.ToeIn = 0.1m;
                end.RollBar = 200;
                end.RideHeight = 4.25m;
                end.Wing = 3m;
                foreach (var corner in new[] { end.Left, end.Right })
                {
                    corner.TyrePressure = 24;
                    corner.WheelRate = 250;
                    corner.Bump = 3;
                    corner.Rebound = 2;
                    corner.Camber = -1.5m;
                    corner.BumpRubber = 0.75m;
                }
            }
            setup.Chassis.Fuel = 20;
            setup.Chassis.SteeringRatio = 12;
            setup.Chassis.FrontBrakeBias = 55;
            setup.Chassis.AsymmetricalEdit = true;
            // The indexes used below reach 75, so the Extended table must hold at least 76 ratios
            // or ToList indexing throws.
            var ratios = DrivetrainConfig.Extended.GearRatios.ToList();
            var drivetrain = setup.Drivetrain;
            drivetrain.Reverse = ratios[5];
            drivetrain.First = ratios[40];
            drivetrain.Second = ratios[50];
            drivetrain.Third = ratios[60];
            drivetrain.Fourth = ratios[65];
            drivetrain.Fifth = ratios[70];
            drivetrain.Sixth = ratios[75];
            drivetrain.Differential = ratios[30];
            drivetrain.CoastSideRampAngle = 45;
            drivetrain.PowerSideRampAngle = 60;
            drivetrain.Clutches = 2;
            return setup;
        }

        /// <summary>
        /// Saves options pointing at this game, so that Initialise does not ask for gpl.exe.
        /// </summary>
        public ShellViewModel CreateShellViewModel()
        {
            new Repository(Application.StartupPath).SaveUserOptions(new UserOptions { GplDirectory = Root });
            var viewModel = new ShellViewModel();
            viewModel.Initialise();
            return viewModel;
        }

        private static void ClearData()
        {
            if (Directory.Exists(DataDirectory))
            {
                Directory.Delete(DataDirectory, true);
            }
        }

        public void Dispose()
        {
            // Data is cleared before Root is deleted, and the recursive delete removes everything
            // a test wrote under Root.
            ClearData();
            Directory.Delete(Root, true);
        }
    }
}
