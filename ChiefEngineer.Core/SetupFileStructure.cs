/*
 * Maps each setup value to a fixed, inclusive byte range inside a raw setup byte array and uses
 * the SetupParameter subclasses to convert those bytes. Every property of the outer class builds
 * new parameter objects on each get, so the layout holds no state. The nested generic holders only
 * group the descriptors per gear, per wheel or per car end. Integers and floats take four bytes
 * each, the text header four and the boolean one. The mapped ranges run from offset 0 to 268, with
 * bytes 172 to 203 left without a property.
 */
using System;

namespace ChiefEngineer.Core
{
	public class SetupFileStructure
	{
        #region Nested Classes

        /// <summary>
        /// Holds nine values in the fixed order Reverse, Neutral, First to Sixth, Differential. The
        /// constructor is positional, so the argument order decides which offset lands in which
        /// slot.
        /// </summary>
        public class GearingParameters<T>
        {
            public T Reverse { get; private set; }

            public T Neutral { get; private set; }

            public T First { get; private set; }

            public T Second { get; private set; }

            public T Third { get; private set; }

            public T Fourth { get; private set; }

            public T Fifth { get; private set; }

            public T Sixth { get; private set; }

            public T Differential { get; private set; }

            public GearingParameters(T reverse, T neutral, T first, T second, T third, T fourth, T fifth, T sixth, T differential)
            {
                this.Reverse = reverse;
                this.Neutral = neutral;
                this.First = first;
                this.Second = second;
                this.Third = third;
                this.Fourth = fourth;
                this.Fifth = fifth;
                this.Sixth = sixth;
                this.Differential = differential;
            }
        }

        /// <summary>
        /// Holds one value per wheel in the order front left, front right, rear left, rear right.
        /// This is also ascending offset order in every use below.
        /// </summary>
        public class CarCornerParameters<T>
        {
            public T FrontLeft { get; private set; }

            public T FrontRight { get; private set; }

            public T RearLeft { get; private set; }

            public T RearRight { get; private set; }

            public CarCornerParameters(T frontLeft, T frontRight, T rearLeft, T rearRight)
            {
                this.FrontLeft = frontLeft;
                this.FrontRight = frontRight;
                this.RearLeft = rearLeft;
                this.RearRight = rearRight;
            }
        }

        /// <summary>
        /// Holds a front and rear pair; in every use below, Front sits at the lower offset.
        /// </summary>
        public class CarEndParameters<T>
        {
            public T Front { get; private set; }

            public T Rear { get; private set; }

            public CarEndParameters(T front, T rear)
            {
                this.Front = front;
                this.Rear = rear;
            }
        }

        #endregion



        /// <summary>
        /// Bytes 0 to 3 are read as four ASCII characters.
        /// </summary>
        public StringSetupParameter Type { get { return new StringSetupParameter(0, 3); } }

        public IntegerSetupParameter SubType { get { return new IntegerSetupParameter(4, 7); } }

        public IntegerSetupParameter Size { get { return new IntegerSetupParameter(8, 11); } }

        /// <summary>
        /// Nine floats at offsets 12 to 47, four bytes apart: Reverse at 12, Neutral at 16, First
        /// at 20, and so on up to Differential at 44.
        /// </summary>
        public GearingParameters<FloatSetupParameter> GearValues { get { return new GearingParameters<FloatSetupParameter>(
            new FloatSetupParameter(12, 15),
            new FloatSetupParameter(16, 19),
            new FloatSetupParameter(20, 23),
            new FloatSetupParameter(24, 27),
            new FloatSetupParameter(28, 31),
            new FloatSetupParameter(32, 35),
            new FloatSetupParameter(36, 39),
            new FloatSetupParameter(40, 43),
            new FloatSetupParameter(44, 47)); } }

        /// <summary>
        /// Nine integers follow directly at 48 to 83, in the same slot order. Each slot sits 36
        /// bytes after its GearValues counterpart; for example, First is at 56 against 20.
        /// </summary>
        public GearingParameters<IntegerSetupParameter> GearRatios { get { return new GearingParameters<IntegerSetupParameter>(
            new IntegerSetupParameter(48, 51),
            new IntegerSetupParameter(52, 55),
            new IntegerSetupParameter(56, 59),
            new IntegerSetupParameter(60, 63),
            new IntegerSetupParameter(64, 67),
            new IntegerSetupParameter(68, 71),
            new IntegerSetupParameter(72, 75),
            new IntegerSetupParameter(76, 79),
            new IntegerSetupParameter(80, 83)); } }

        /// <summary>
        /// The coast side comes first at 84 to 87 and the power side at 88 to 91. This is the
        /// reverse of DrivetrainConfig's property order, so values must be matched by name, not by
        /// position.
        /// </summary>
        public FloatSetupParameter CoastSideRampAngle { get { return new FloatSetupParameter(84, 87); } }

        public FloatSetupParameter PowerSideRampAngle { get { return new FloatSetupParameter(88, 91); } }

        public CarCornerParameters<FloatSetupParameter> TyrePressures { get { return new CarCornerParameters<FloatSetupParameter>(
            new FloatSetupParameter(92, 95),
            new FloatSetupParameter(96, 99),
            new FloatSetupParameter(100, 103),
            new FloatSetupParameter(104, 107)); } }

        public CarCornerParameters<FloatSetupParameter> WheelRates { get { return new CarCornerParameters<FloatSetupParameter>(
            new FloatSetupParameter(108, 111),
            new FloatSetupParameter(112, 115),
            new FloatSetupParameter(116, 119),
            new FloatSetupParameter(120, 123)); } }

        /// <summary>
        /// Bump and Rebound are integers, while the per-wheel blocks around them are floats, so
        /// they go through IntegerSetupParameter.
        /// </summary>
        public CarCornerParameters<IntegerSetupParameter> Bump { get { return new CarCornerParameters<IntegerSetupParameter>(
            new IntegerSetupParameter(124, 127),
            new IntegerSetupParameter(128, 131),
            new IntegerSetupParameter(132, 135),
            new IntegerSetupParameter(136, 139)); } }

        public CarCornerParameters<IntegerSetupParameter> Rebound { get { return new CarCornerParameters<IntegerSetupParameter>(
            new IntegerSetupParameter(140, 143),
            new IntegerSetupParameter(144, 147),
            new IntegerSetupParameter(148, 151),
            new IntegerSetupParameter(152, 155)); } }

        public CarCornerParameters<FloatSetupParameter> Camber { get { return new CarCornerParameters<FloatSetupParameter>(
            new FloatSetupParameter(156, 159),
            new FloatSetupParameter(160, 163),
            new FloatSetupParameter(164, 167),
            new FloatSetupParameter(168, 171)); } }

        /// <summary>
        /// Starts at 204, leaving the 32 bytes from 172 to 203 after Camber without a property.
        /// ToeIn, RollBars and RideHeight then follow back to back up to 243.
        /// </summary>
        public CarCornerParameters<FloatSetupParameter> BumpRubbers { get { return new CarCornerParameters<FloatSetupParameter>(
            new FloatSetupParameter(204, 207),
            new FloatSetupParameter(208, 211),
            new FloatSetupParameter(212, 215),
            new FloatSetupParameter(216, 219)); } }

        public CarEndParameters<FloatSetupParameter> ToeIn { get { return new CarEndParameters<FloatSetupParameter>(
            new FloatSetupParameter(220, 223),
            new FloatSetupParameter(224, 227)); } }

        public CarEndParameters<FloatSetupParameter> RollBars { get { return new CarEndParameters<FloatSetupParameter>(
            new FloatSetupParameter(228, 231),
            new FloatSetupParameter(232, 235)); } }

        public CarEndParameters<FloatSetupParameter> RideHeight { get { return new CarEndParameters<FloatSetupParameter>(
            new FloatSetupParameter(236, 239),
            new FloatSetupParameter(240, 243)); } }

        /// <summary>
        /// Clutches, Fuel, SteeringRatio and FrontBrakeBias run contiguously from 244 to 259.
        /// Clutches and FrontBrakeBias are integers, and Fuel and SteeringRatio are floats.
        /// </summary>
        public IntegerSetupParameter Clutches { get { return new IntegerSetupParameter(244, 247); } }

        public FloatSetupParameter Fuel { get { return new FloatSetupParameter(248, 251); } }

        public FloatSetupParameter SteeringRatio { get { return new FloatSetupParameter(252, 255); } }

        public IntegerSetupParameter FrontBrakeBias { get { return new IntegerSetupParameter(256, 259); } }

        /// <summary>
        /// A single byte at 260, read by BitConverter.ToBoolean as true for any non-zero value.
        /// Wing follows at 261 to 268 and uses NullableFloatSetupParameter, which returns 0 rather
        /// than failing when the array ends before a wing value's last byte.
        /// </summary>
        public BooleanSetupParameter AsymmetricalEdit { get { return new BooleanSetupParameter(260, 260); } }

        // Theoretically this might not exist for some files
        public CarEndParameters<NullableFloatSetupParameter> Wing { get { return new CarEndParameters<NullableFloatSetupParameter>(
            new NullableFloatSetupParameter(261, 264),
            new NullableFloatSetupParameter(265, 268)); } }
	}
}
