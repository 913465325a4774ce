/*
 * Checks the setup files that SetupRepository reads and writes. Long and short layouts load the
 * same values, and a long file survives a load and a save byte for byte. An unknown gear index
 * throws, and SetupValidationService with Correct pulls out-of-range values back to a mod's
 * limits.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ChiefEngineer.Core;
using ChiefEngineer.Services;
using Xunit;

namespace ChiefEngineer.Tests
{
    public class SetupFileTests : IDisposable
    {
        private readonly TestGame _game = new TestGame();

        public void Dispose()
        {
            _game.Dispose();
        }

        [Fact]
        public void LongAndShortFilesLoadWithTheirValues()
        {
            // Both files end in .lo1, and Load gets only the path and the mod, so it must tell
            // long from short by the files' bytes.
            var longFile = _game.AddSetup(Path.Combine(_game.Root, "a.lo1"), SetupFileType.Long);
            var shortFile = _game.AddSetup(Path.Combine(_game.Root, "b.lo1"), SetupFileType.Short);

            var fromLong = new SetupRepository().Load(longFile, Mod.SixtyNine);
            var fromShort = new SetupRepository().Load(shortFile, Mod.SixtyNine);

            foreach (var setup in new[] { fromLong, fromShort })
            {
                Assert.Equal(20, setup.Chassis.Fuel);
                Assert.Equal(0.1m, setup.Chassis.Front.ToeIn);
                Assert.Equal(-1.5m, setup.Chassis.Rear.Right.Camber);
                Assert.True(setup.Chassis.AsymmetricalEdit);
                Assert.Equal(40, setup.Drivetrain.First.Index);
                Assert.Equal(60, setup.Drivetrain.PowerSideRampAngle);
            }
            // The wings differ: the long file carries them as 3, while the short one loads them as
            // 0.
            Assert.Equal(3m, fromLong.Chassis.Front.Wing);
            Assert.Equal(3m, fromLong.Chassis.Rear.Wing);
            Assert.Equal(0m, fromShort.Chassis.Front.Wing);
            Assert.Equal(0m, fromShort.Chassis.Rear.Wing);
        }

        [Theory]
        [InlineData(SetupFileType.Long, 4, 0x101, 272)]
        [InlineData(SetupFileType.Short, 3, 0xf9, 264)]
        public void SaveWritesTheGamesLayout(SetupFileType fileType, int subType, int size, int length)
        {
            var bytes = File.ReadAllBytes(_game.AddSetup(Path.Combine(_game.Root, "a.lo1"), fileType));

            // Both Int32 fields are read in the machine's byte order. Long and short differ by 8
            // both in the field at offset 8 (257 against 249) and in total length (272 against
            // 264).
            Assert.Equal("PGTS", Encoding.ASCII.GetString(bytes, 0, 4));
            Assert.Equal(subType, BitConverter.ToInt32(bytes, 4));
            Assert.Equal(size, BitConverter.ToInt32(bytes, 8));
            Assert.Equal(length, bytes.Length);
        }

        [Fact]
        public void SaveThenLoadGivesTheSameSetupBack()
        {
            var first = _game.AddSetup(Path.Combine(_game.Root, "a.lo1"), SetupFileType.Long);
            // The second file is written from what Load made of the first, so equal bytes mean
            // nothing was lost in either direction.
            var second = _game.AddSetup(Path.Combine(_game.Root, "b.lo1"), SetupFileType.Long,
                new SetupRepository().Load(first, Mod.SixtyNine));

            Assert.Equal(File.ReadAllBytes(first), File.ReadAllBytes(second));
        }

        [Fact]
        public void AGearIndexThatTheModsTableLacksFailsToLoad()
        {
            var path = _game.AddSetup(Path.Combine(_game.Root, "a.lo1"), SetupFileType.Long);
            var bytes = File.ReadAllBytes(path);
            // Writes 90 over the first gear's stored index, at the offset that SetupFileStructure
            // gives for it.
            BitConverter.GetBytes(90).CopyTo(bytes, new SetupFileStructure().GearRatios.First.StartIndex);
            File.WriteAllBytes(path, bytes);

            Assert.Throws<InvalidOperationException>(() => new SetupRepository().Load(path, Mod.SixtyNine));
        }

        [Fact]
        public void CorrectSetsEachValueOutOfRangeToTheBoundItBroke()
        {
            var setup = TestGame.CreateSetup();
            setup.Chassis.Front.Left.Camber = -9m;
            setup.Chassis.Rear.ToeIn = 2m;
            setup.Chassis.Fuel = 99;
            // This gear comes from the Extended table; correction must swap in the mod's own
            // GearRatio object with index 10, not merely an equal index.
            setup.Drivetrain.First = DrivetrainConfig.Extended.GearRatios.Single(g => g.Index == 3);
            var config = Mod.SixtyNine.SetupConfig;
            var service = new SetupValidationService();

            // Correct works only from the errors Validate listed, so Validate must run first. Each
            // value then moves to the bound it broke: -9 camber goes to -5, and 99 fuel goes to
            // 46.
            var result = service.Validate(setup, config);
            service.Correct(result.Errors, setup, config);

            Assert.Equal(4, result.Errors.Count);
            Assert.Equal(-5m, setup.Chassis.Front.Left.Camber);
            Assert.Equal(0.5m, setup.Chassis.Rear.ToeIn);
            Assert.Equal(46, setup.Chassis.Fuel);
            Assert.Same(config.Drivetrain.GearRatios.Single(g => g.Index == 10), setup.Drivetrain.First);
            Assert.True(service.Validate(setup, config).IsValid);
        }
    }
}
