/*
 * Holds two shared drivetrain setups, Standard and Extended. Each pairs a
 * SetupParameterConfig<int> for the ramp angles, clutches, each gear slot and the differential
 * with a table of 90 GearRatio entries whose Index runs from 0 to 89. The static constructor
 * builds both once. In each setup, the first two numbers of every gear and differential config
 * fall within 0 to 89, the same span as the table's Index values. The two setups share identical
 * ramp-angle, clutch and differential configs and differ only in gear-slot numbers and ratio
 * entries.
 */
using System.Collections.Generic;

namespace ChiefEngineer.Core
{
	/// <summary>
	/// A plain container with public setters. Nothing here checks that the gear configs and the
	/// GearRatios table agree, so an instance built outside the static constructor has to keep that
	/// match itself.
	/// </summary>
	public class DrivetrainConfig
	{
        /// <summary>
        /// Both ramp angles use 15, 85 and 5 in both shared setups; the third argument is 5 here,
        /// against 1 for every other config.
        /// </summary>
        public SetupParameterConfig<int> PowerSideRampAngle { get; set; }

        public SetupParameterConfig<int> CoastSideRampAngle { get; set; }

        /// <summary>
        /// Clutches is (1, 6, 1) in both setups, while the gear slots and the differential start as
        /// low as 0 or 10.
        /// </summary>
        public SetupParameterConfig<int> Clutches { get; set; }

        /// <summary>
        /// Reverse and the six forward gears each get their own config. There is no Neutral here,
        /// although SetupFileStructure.GearingParameters carries one, so code moving values between
        /// the two has to skip that slot.
        /// </summary>
        public SetupParameterConfig<int> Reverse { get; set; }

        public SetupParameterConfig<int> First { get; set; }

        public SetupParameterConfig<int> Second { get; set; }

        public SetupParameterConfig<int> Third { get; set; }

        public SetupParameterConfig<int> Fourth { get; set; }

        public SetupParameterConfig<int> Fifth { get; set; }

        public SetupParameterConfig<int> Sixth { get; set; }

        /// <summary>
        /// Differential is (0, 89, 1) in both setups. It is the only config whose numbers span the
        /// whole 0 to 89 table, so it alone covers Standard's entries 86 to 89.
        /// </summary>
        public SetupParameterConfig<int> Differential { get; set; }

        /// <summary>
        /// Both shared setups assign an array listed in Index order, so array position and Index
        /// coincide. GearRatio.Equals compares Index only, so two entries with the same numerator
        /// and denominator, such as Standard's 5 and 10 (both 16/42), stay distinct.
        /// </summary>
        public IEnumerable<GearRatio> GearRatios { get; set; }

        /// <summary>
        /// readonly only stops this field from being reassigned. The object and its settable
        /// properties are still shared, so changing a property on Standard changes it for every
        /// reader of Standard.
        /// </summary>
        public static readonly DrivetrainConfig Standard;

        /// <summary>
        /// Runs once, before the type is first used, and assigns both Standard and Extended.
        /// Neither field has an initializer, so their declaration order does not matter, even
        /// though Extended is declared after this constructor; an initializer added to either field
        /// would run before this body and be overwritten here. In Standard's table, Values fall
        /// within the blocks 0–9, 10–24, 25–85 and 86–89 and jump back up at each block start. For
        /// example, Index 0 is 13/46, giving 3.538, Index 9 gives 2.286, and Index 10 rises to
        /// 2.625. The first three blocks line up with the number pairs of Reverse and First (0, 9),
        /// Second (10, 24) and Third to Sixth (25, 85).
        /// </summary>
        static DrivetrainConfig()
        {
            // Standard drivetrain
            Standard = new DrivetrainConfig()
            {
                PowerSideRampAngle = new SetupParameterConfig<int>(15, 85, 5),
                CoastSideRampAngle = new SetupParameterConfig<int>(15, 85, 5),

                Clutches = new SetupParameterConfig<int>(1, 6, 1),
                Reverse = new SetupParameterConfig<int>(0, 9, 1),
                First = new SetupParameterConfig<int>(0, 9, 1),
                Second = new SetupParameterConfig<int>(10, 24, 1),
                Third = new SetupParameterConfig<int>(25, 85, 1),
                Fourth = new SetupParameterConfig<int>(25, 85, 1),
                Fifth = new SetupParameterConfig<int>(25, 85, 1),
                Sixth = new SetupParameterConfig<int>(25, 85, 1),
                Differential = new SetupParameterConfig<int>(0, 89, 1),

                GearRatios = new GearRatio[]
                {
                    new GearRatio(0, 13, 46),
                    new GearRatio(1, 14, 46),
                    new GearRatio(2, 14, 45),
                    new GearRatio(3, 12, 35),
                    new GearRatio(4, 13, 35),
                    new GearRatio(5, 16, 42),
                    new GearRatio(6, 15, 38),
                    new GearRatio(7, 14, 34),
                    new GearRatio(8, 14, 33),
                    new GearRatio(9, 14, 32),
                    new GearRatio(10, 16, 42),
                    new GearRatio(11, 15, 38),
                    new GearRatio(12, 14, 34),
                    new GearRatio(13, 17, 41),
                    new GearRatio(14, 14, 33),
                    new GearRatio(15, 14, 32),
                    new GearRatio(16, 15, 33),
                    new GearRatio(17, 15, 32),
                    new GearRatio(18, 15, 31),
                    new GearRatio(19, 16, 32),
                    new GearRatio(20, 16, 31),
                    new GearRatio(21, 16, 30),
                    new GearRatio(22, 17, 31),
                    new GearRatio(23, 17, 30),
                    new GearRatio(24, 17, 29),
                    new GearRatio(25, 14, 34),
                    new GearRatio(26, 17, 41),
                    new GearRatio(27, 14, 33),
                    new GearRatio(28, 14, 32),
                    new GearRatio(29, 15, 33),
                    new GearRatio(30, 15, 32),
                    new GearRatio(31, 15, 31),
                    new GearRatio(32, 16, 32),
                    new GearRatio(33, 16, 31),
                    new GearRatio(34, 20, 38),
                    new GearRatio(35, 16, 30),
                    new GearRatio(36, 17, 31),
                    new GearRatio(37, 17, 30),
                    new GearRatio(38, 17, 29),
                    new GearRatio(39, 20, 34),
                    new GearRatio(40, 18, 30),
                    new GearRatio(41, 18, 29),
                    new GearRatio(42, 18, 28),
                    new GearRatio(43, 19, 29),
                    new GearRatio(44, 21, 32),
                    new GearRatio(45, 19, 28),
                    new GearRatio(46, 18, 26),
                    new GearRatio(47, 19, 27),
                    new GearRatio(48, 24, 34),
                    new GearRatio(49, 20, 28),
                    new GearRatio(50, 21, 29),
                    new GearRatio(51, 24, 33),
                    new GearRatio(52, 25, 34),
                    new GearRatio(53, 20, 27),
                    new GearRatio(54, 24, 32),
                    new GearRatio(55, 25, 33),
                    new GearRatio(56, 19, 25),
                    new GearRatio(57, 23, 30),
                    new GearRatio(58, 21, 27),
                    new GearRatio(59, 25, 32),
                    new GearRatio(60, 26, 33),
                    new GearRatio(61, 19, 24),
                    new GearRatio(62, 23, 29),
                    new GearRatio(63, 25, 31),
                    new GearRatio(64, 21, 26),
                    new GearRatio(65, 26, 32),
                    new GearRatio(66, 19, 23),
                    new GearRatio(67, 24, 29),
                    new GearRatio(68, 27, 32),
                    new GearRatio(69, 22, 26),
                    new GearRatio(70, 25, 29),
                    new GearRatio(71, 19, 22),
                    new GearRatio(72, 27, 31),
                    new GearRatio(73, 28, 32),
                    new GearRatio(74, 22, 25),
                    new GearRatio(75, 25, 28),
                    new GearRatio(76, 27, 30),
                    new GearRatio(77, 28, 31),
                    new GearRatio(78, 29, 32),
                    new GearRatio(79, 22, 24),
                    new GearRatio(80, 24, 26),
                    new GearRatio(81, 25, 27),
                    new GearRatio(82, 23, 24),
                    new GearRatio(83, 24, 24),
                    new GearRatio(84, 25, 24),
                    new GearRatio(85, 26, 24),
                    new GearRatio(86, 7, 31),
                    new GearRatio(87, 8, 31),
                    new GearRatio(88, 9, 31),
                    new GearRatio(89, 10, 31)
                }
            };

            // Extended keeps Standard's ramp, clutch and differential configs but raises the
            // gear-slot numbers: First moves from (0, 9) to (10, 49), and Third to Sixth from (25,
            // 85) to (38, 89). Its Values fall steadily across the whole table, from 31/5 = 6.2 at
            // Index 0 through 1 at Index 79 (26/26) down to 18/23 = 0.783 at Index 89. Overlapping
            // slot spans such as First (10, 49) and Second (24, 63) therefore share entries.
            Extended = new DrivetrainConfig()
            {
                PowerSideRampAngle = new SetupParameterConfig<int>(15, 85, 5),
                CoastSideRampAngle = new SetupParameterConfig<int>(15, 85, 5),

                Clutches = new SetupParameterConfig<int>(1, 6, 1),
                Reverse = new SetupParameterConfig<int>(0, 49, 1),
                First = new SetupParameterConfig<int>(10, 49, 1),
                Second = new SetupParameterConfig<int>(24, 63, 1),
                Third = new SetupParameterConfig<int>(38, 89, 1),
                Fourth = new SetupParameterConfig<int>(38, 89, 1),
                Fifth = new SetupParameterConfig<int>(38, 89, 1),
                Sixth = new SetupParameterConfig<int>(38, 89, 1),
                Differential = new SetupParameterConfig<int>(0, 89, 1),

                GearRatios = new GearRatio[]
                {
                    new GearRatio(0, 5, 31),
                    new GearRatio(1, 6, 34),
                    new GearRatio(2, 7, 38),
                    new GearRatio(3, 6, 31),
                    new GearRatio(4, 9, 44),
                    new GearRatio(5, 8, 36),
                    new GearRatio(6, 7, 31),
                    new GearRatio(7, 9, 38),
                    new GearRatio(8, 9, 37),
                    new GearRatio(9, 9, 36),
                    new GearRatio(10, 8, 31),
                    new GearRatio(11, 9, 34),
                    new GearRatio(12, 10, 37),
                    new GearRatio(13, 12, 43),
                    new GearRatio(14, 11, 39),
                    new GearRatio(15, 9, 31),
                    new GearRatio(16, 10, 34),
                    new GearRatio(17, 10, 33),
                    new GearRatio(18, 12, 39),
                    new GearRatio(19, 10, 32),
                    new GearRatio(20, 11, 35),
                    new GearRatio(21, 10, 31),
                    new GearRatio(22, 15, 45),
                    new GearRatio(23, 13, 38),
                    new GearRatio(24, 16, 46),
                    new GearRatio(25, 16, 45),
                    new GearRatio(26, 8, 22),
                    new GearRatio(27, 13, 35),
                    new GearRatio(28, 15, 40),
                    new GearRatio(29, 16, 42),
                    new GearRatio(30, 16, 41),
                    new GearRatio(31, 15, 38),
                    new GearRatio(32, 16, 40),
                    new GearRatio(33, 14, 34),
                    new GearRatio(34, 16, 38),
                    new GearRatio(35, 16, 37),
                    new GearRatio(36, 18, 41),
                    new GearRatio(37, 17, 38),
                    new GearRatio(38, 19, 42),
                    new GearRatio(39, 19, 41),
                    new GearRatio(40, 16, 34),
                    new GearRatio(41, 19, 40),
                    new GearRatio(42, 14, 29),
                    new GearRatio(43, 23, 47),
                    new GearRatio(44, 17, 34),
                    new GearRatio(45, 21, 41),
                    new GearRatio(46, 21, 40),
                    new GearRatio(47, 21, 39),
                    new GearRatio(48, 17, 31),
                    new GearRatio(49, 20, 36),
                    new GearRatio(50, 18, 32),
                    new GearRatio(51, 16, 28),
                    new GearRatio(52, 18, 31),
                    new GearRatio(53, 30, 51),
                    new GearRatio(54, 21, 35),
                    new GearRatio(55, 22, 36),
                    new GearRatio(56, 18, 29),
                    new GearRatio(57, 19, 30),
                    new GearRatio(58, 18, 28),
                    new GearRatio(59, 19, 29),
                    new GearRatio(60, 20, 30),
                    new GearRatio(61, 19, 28),
                    new GearRatio(62, 18, 26),
                    new GearRatio(63, 24, 34),
                    new GearRatio(64, 20, 28),
                    new GearRatio(65, 25, 34),
                    new GearRatio(66, 21, 28),
                    new GearRatio(67, 25, 33),
                    new GearRatio(68, 21, 27),
                    new GearRatio(69, 25, 31),
                    new GearRatio(70, 19, 23),
                    new GearRatio(71, 26, 31),
                    new GearRatio(72, 24, 28),
                    new GearRatio(73, 21, 24),
                    new GearRatio(74, 25, 28),
                    new GearRatio(75, 22, 24),
                    new GearRatio(76, 30, 32),
                    new GearRatio(77, 23, 24),
                    new GearRatio(78, 41, 42),
                    new GearRatio(79, 26, 26),
                    new GearRatio(80, 42, 41),
                    new GearRatio(81, 23, 22),
                    new GearRatio(82, 32, 30),
                    new GearRatio(83, 26, 24),
                    new GearRatio(84, 30, 27),
                    new GearRatio(85, 34, 30),
                    new GearRatio(86, 22, 19),
                    new GearRatio(87, 26, 22),
                    new GearRatio(88, 22, 18),
                    new GearRatio(89, 23, 18)
                }
            };
        }

        public static readonly DrivetrainConfig Extended;
	}
}
