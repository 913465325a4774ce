/*
 * Converts between a binary car-setup file and a Setup object, using a SetupFileStructure whose
 * parameters decode a field from the byte array (GetValue) and encode a value into bytes
 * (GetRawData). Load reads the whole file into memory, then fills the chassis values and the
 * drivetrain values; each gear is turned from its stored index into one of the GearRatio entries
 * that the given Mod is configured with. Save builds the file by appending encoded fields to a
 * byte list in a fixed sequence, so the call order inside GetRawData is the file layout. Each
 * public call creates its own SetupFileStructure, and the repository keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ChiefEngineer.Core;

namespace ChiefEngineer.Services
{
    /// <summary>
    /// Has no fields, so one instance can be shared and its methods called in any order.
    /// </summary>
    public class SetupRepository
    {
        /// <summary>
        /// File.ReadAllBytes throws if the path does not exist, and the Mod must supply
        /// SetupConfig.Drivetrain.GearRatios for the gear lookup. The mapping methods assign into
        /// setup.Chassis and setup.Drivetrain without creating them, so the new Setup has to
        /// provide those nested objects already.
        /// </summary>
        public Setup Load( string path, Mod mod )
        {
            var setup = new Setup();
            var structure = new SetupFileStructure();
            var rawData = File.ReadAllBytes( path );

            MapChassisValues( setup, structure, rawData );
            MapDrivetrainValues( setup, structure, rawData, mod.SetupConfig.Drivetrain.GearRatios );

            return setup;
        }

        /// <summary>
        /// Returns null instead of throwing when the file is missing, so callers have to handle a
        /// null result. If the file exists, the result is exactly what Load returns.
        /// </summary>
        public Setup LoadDefault( string path, Mod mod )
        {
            return File.Exists( path ) ? Load( path, mod ) : null;
        }

        #region Load

        /// <summary>
        /// Brake bias and the asymmetrical-edit flag are stored as GetValue returns them. Fuel and
        /// steering ratio go through Convert.ToInt32, which rounds a fractional value to the
        /// nearest integer with halves going to even (40.5 becomes 40, 41.5 becomes 42) rather than
        /// truncating.
        /// </summary>
        private void MapChassisValues( Setup setup, SetupFileStructure structure, byte[] rawData )
        {
            setup.Chassis.AsymmetricalEdit = structure.AsymmetricalEdit.GetValue( rawData );
            setup.Chassis.FrontBrakeBias = structure.FrontBrakeBias.GetValue( rawData );
            setup.Chassis.Fuel = Convert.ToInt32( structure.Fuel.GetValue( rawData ) );
            setup.Chassis.SteeringRatio = Convert.ToInt32( structure.SteeringRatio.GetValue( rawData ) );

            MapChassisFrontValues( setup, structure, rawData );
            MapChassisRearValues( setup, structure, rawData );
        }

        /// <summary>
        /// Sets the values shared by the whole front axle first, then fills the left and right
        /// corner objects.
        /// </summary>
        private void MapChassisFrontValues( Setup setup, SetupFileStructure structure, byte[] rawData )
        {
            setup.Chassis.Front.ToeIn = Convert.ToDecimal( structure.ToeIn.Front.GetValue( rawData ) );
            setup.Chassis.Front.RollBar = Convert.ToInt32( structure.RollBars.Front.GetValue( rawData ) );
            setup.Chassis.Front.RideHeight = Convert.ToDecimal( structure.RideHeight.Front.GetValue( rawData ) );
            setup.Chassis.Front.Wing = Convert.ToDecimal( structure.Wing.Front.GetValue( rawData ) );

            MapChassisFrontLeftValues( setup, structure, rawData );
            MapChassisFrontRightValues( setup, structure, rawData );
        }

        /// <summary>
        /// The four corner methods differ only in which corner they read and write. Pressure and
        /// wheel rate become integers, camber and bump rubber become decimals, and bump and rebound
        /// are assigned without conversion.
        /// </summary>
        private void MapChassisFrontLeftValues( Setup setup, SetupFileStructure structure, byte[] rawData )
        {
            setup.Chassis.Front.Left.TyrePressure = Convert.ToInt32( structure.TyrePressures.FrontLeft.GetValue( rawData ) );
            setup.Chassis.Front.Left.WheelRate = Convert.ToInt32( structure.WheelRates.FrontLeft.GetValue( rawData ) );
            setup.Chassis.Front.Left.Bump = structure.Bump.FrontLeft.GetValue( rawData );
            setup.Chassis.Front.Left.Rebound = structure.Rebound.FrontLeft.GetValue( rawData );
            setup.Chassis.Front.Left.Camber = Convert.ToDecimal( structure.Camber.FrontLeft.GetValue( rawData ) );
            setup.Chassis.Front.Left.BumpRubber = Convert.ToDecimal( structure.BumpRubbers.FrontLeft.GetValue( rawData ) );
        }

        private void MapChassisFrontRightValues( Setup setup, SetupFileStructure structure, byte[] rawData )
        {
            setup.Chassis.Front.Right.TyrePressure = Convert.ToInt32( structure.TyrePressures.FrontRight.GetValue( rawData ) );
            setup.Chassis.Front.Right.WheelRate = Convert.ToInt32( structure.WheelRates.FrontRight.GetValue( rawData ) );
            setup.Chassis.Front.Right.Bump = structure.Bump.FrontRight.GetValue( rawData );
            setup.Chassis.Front.Right.Rebound = structure.Rebound.FrontRight.GetValue( rawData );
            setup.Chassis.Front.Right.Camber = Convert.ToDecimal( structure.Camber.FrontRight.GetValue( rawData ) );
            setup.Chassis.Front.Right.BumpRubber = Convert.ToDecimal( structure.BumpRubbers.FrontRight.GetValue( rawData ) );
        }

        /// <summary>
        /// Mirrors the front-axle mapping, using the Rear parameters of each structure pair.
        /// </summary>
        private void MapChassisRearValues( Setup setup, SetupFileStructure structure, byte[] rawData )
        {
            setup.Chassis.Rear.ToeIn = Convert.ToDecimal( structure.ToeIn.Rear.GetValue( rawData ) );
            setup.Chassis.Rear.RollBar = Convert.ToInt32( structure.RollBars.Rear.GetValue( rawData ) );
            setup.Chassis.Rear.RideHeight = Convert.ToDecimal( structure.RideHeight.Rear.GetValue( rawData ) );
            setup.Chassis.Rear.Wing = Convert.ToDecimal( structure.Wing.Rear.GetValue( rawData ) );

            MapChassisRearLeftValues( setup, structure, rawData );
            MapChassisRearRightValues( setup, structure, rawData );
        }

        private void MapChassisRearLeftValues( Setup setup, SetupFileStructure structure, byte[] rawData )
        {
            setup.Chassis.Rear.Left.TyrePressure = Convert.ToInt32( structure.TyrePressures.RearLeft.GetValue( rawData ) );
            setup.Chassis.Rear.Left.WheelRate = Convert.ToInt32( structure.WheelRates.RearLeft.GetValue( rawData ) );
            setup.Chassis.Rear.Left.Bump = structure.Bump.RearLeft.GetValue( rawData );
            setup.Chassis.Rear.Left.Rebound = structure.Rebound.RearLeft.GetValue( rawData );
            setup.Chassis.Rear.Left.Camber = Convert.ToDecimal( structure.Camber.RearLeft.GetValue( rawData ) );
            setup.Chassis.Rear.Left.BumpRubber = Convert.ToDecimal( structure.BumpRubbers.RearLeft.GetValue( rawData ) );
        }

        private void MapChassisRearRightValues( Setup setup, SetupFileStructure structure, byte[] rawData )
        {
            setup.Chassis.Rear.Right.TyrePressure = Convert.ToInt32( structure.TyrePressures.RearRight.GetValue( rawData ) );
            setup.Chassis.Rear.Right.WheelRate = Convert.ToInt32( structure.WheelRates.RearRight.GetValue( rawData ) );
            setup.Chassis.Rear.Right.Bump = structure.Bump.RearRight.GetValue( rawData );
            setup.Chassis.Rear.Right.Rebound = structure.Rebound.RearRight.GetValue( rawData );
            setup.Chassis.Rear.Right.Camber = Convert.ToDecimal( structure.Camber.RearRight.GetValue( rawData ) );
            setup.Chassis.Rear.Right.BumpRubber = Convert.ToDecimal( structure.BumpRubbers.RearRight.GetValue( rawData ) );
        }

        /// <summary>
        /// All eight gears, including reverse and differential, are resolved through the mod's
        /// ratio list. The ramp angles are rounded to integers as in the chassis mapping, and the
        /// clutch value is taken as GetValue returns it.
        /// </summary>
        private void MapDrivetrainValues( Setup setup, SetupFileStructure structure, byte[] rawData, IEnumerable<GearRatio> gearRatios )
        {
            setup.Drivetrain.Reverse = GetGearRatio( structure.GearRatios.Reverse, rawData, gearRatios );
            setup.Drivetrain.First = GetGearRatio( structure.GearRatios.First, rawData, gearRatios );
            setup.Drivetrain.Second = GetGearRatio( structure.GearRatios.Second, rawData, gearRatios );
            setup.Drivetrain.Third = GetGearRatio( structure.GearRatios.Third, rawData, gearRatios );
            setup.Drivetrain.Fourth = GetGearRatio( structure.GearRatios.Fourth, rawData, gearRatios );
            setup.Drivetrain.Fifth = GetGearRatio( structure.GearRatios.Fifth, rawData, gearRatios );
            setup.Drivetrain.Sixth = GetGearRatio( structure.GearRatios.Sixth, rawData, gearRatios );
            setup.Drivetrain.Differential = GetGearRatio( structure.GearRatios.Differential, rawData, gearRatios );

            setup.Drivetrain.CoastSideRampAngle = Convert.ToInt32( structure.CoastSideRampAngle.GetValue( rawData ) );
            setup.Drivetrain.PowerSideRampAngle = Convert.ToInt32( structure.PowerSideRampAngle.GetValue( rawData ) );
            setup.Drivetrain.Clutches = structure.Clutches.GetValue( rawData );
        }

        /// <summary>
        /// Single throws InvalidOperationException when no ratio, or more than one ratio, has the
        /// stored index, so an index missing from the mod's configuration stops the whole Load. For
        /// example, a stored 3 selects the single entry whose Index is 3. GetValue runs inside the
        /// lambda, so it is evaluated again for every element compared.
        /// </summary>
        private GearRatio GetGearRatio( IntegerSetupParameter parameter, byte[] rawData, IEnumerable<GearRatio> gearRatios )
        {
            return gearRatios.Single( x => x.Index == parameter.GetValue( rawData ) );
        }

        #endregion

        #region Save

        /// <summary>
        /// The whole byte array is built in memory before anything is written, and
        /// File.WriteAllBytes then creates or overwrites the target. The fileType sets the subtype,
        /// the size field and whether wings are included.
        /// </summary>
        public void Save( Setup setup, string filename, SetupFileType fileType )
        {
            var structure = new SetupFileStructure();
            var rawData = GetRawData( setup, fileType, structure );

            File.WriteAllBytes( filename, rawData );
        }

        /// <summary>
        /// Every helper appends to the same list, so moving any call shifts the position of every
        /// field written after it.
        /// </summary>
        private byte[] GetRawData( Setup setup, SetupFileType fileType, SetupFileStructure structure )
        {
            var rawData = new List<byte>();

            MapMetadata( fileType, structure, rawData );
            MapDrivetrain( setup, structure, rawData );
            MapChassisCorners( setup, structure, rawData );
            MapChassisEnds( setup, structure, rawData );

            // The clutch value is written here, between the axle values and the chassis-wide
            // values, instead of inside MapDrivetrain.
            rawData.AddRange( structure.Clutches.GetRawData( setup.Drivetrain.Clutches ) );
            MapChassis( setup, structure, rawData );

            // Must come after MapChassis and just before the trailing bytes. For Short files this
            // writes nothing, so those files are eight bytes shorter. Front and rear
            // are each written as one four-byte float.
            MapWings( setup, fileType, structure, rawData );

            // These fixed bytes end the file for every file type.
            AddTrailingBytes( rawData );

            return rawData.ToArray();
        }

        /// <summary>
        /// The header holds the type tag written from the literal "PGTS", then the subtype, then
        /// the size field, and these come before any setup data.
        /// </summary>
        private void MapMetadata( SetupFileType fileType, SetupFileStructure structure, List<byte> rawData )
        {
            rawData.AddRange( structure.Type.GetRawData( "PGTS" ) );
            // Convert.ToInt32 on the enum gives its underlying number, so renumbering
            // SetupFileType members would change the subtype written to every file.
            rawData.AddRange( structure.SubType.GetRawData( Convert.ToInt32( fileType ) ) );
            // The size field depends on the file type: 0xf9 for Short and 0x101 for all others.
            // These values have to stay in step with whatever the type-specific sections add, such
            // as the wings that MapWings writes only for Long.
            rawData.AddRange( structure.Size.GetRawData( fileType == SetupFileType.Short ? 0xf9 : 0x101 ) );
        }

        /// <summary>
        /// Writes all gear values first, then all gear indexes, then the two ramp angles.
        /// </summary>
        private void MapDrivetrain( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            MapGearValues( setup, structure, rawData );
            MapGearRatios( setup, structure, rawData );
            MapRampAngles( setup, structure, rawData );
        }

        /// <summary>
        /// Writes each gear's numeric Value as a four-byte float, with reverse negated: a
        /// Reverse.Value of 3.2 is stored as -3.2. Load reads only the indexes, so these values are
        /// rebuilt from the mod's list on load.
        /// </summary>
        private void MapGearValues( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            rawData.AddRange( structure.GearValues.Reverse.GetRawData(Convert.ToSingle(-setup.Drivetrain.Reverse.Value)));
            rawData.AddRange( structure.GearValues.Neutral.GetRawData(Convert.ToSingle(0))); // Neutral hardcoded to 0
            rawData.AddRange( structure.GearValues.First.GetRawData(Convert.ToSingle(setup.Drivetrain.First.Value)));
            rawData.AddRange( structure.GearValues.Second.GetRawData(Convert.ToSingle(setup.Drivetrain.Second.Value)));
            rawData.AddRange( structure.GearValues.Third.GetRawData(Convert.ToSingle(setup.Drivetrain.Third.Value)));
            rawData.AddRange( structure.GearValues.Fourth.GetRawData(Convert.ToSingle(setup.Drivetrain.Fourth.Value)));
            rawData.AddRange( structure.GearValues.Fifth.GetRawData(Convert.ToSingle(setup.Drivetrain.Fifth.Value)));
            rawData.AddRange( structure.GearValues.Sixth.GetRawData(Convert.ToSingle(setup.Drivetrain.Sixth.Value)));
            rawData.AddRange( structure.GearValues.Differential.GetRawData(Convert.ToSingle(setup.Drivetrain.Differential.Value))); // Differential
        }

        /// <summary>
        /// The indexes written here are the ones GetGearRatio later looks up. The neutral slot is
        /// filled even though Load never reads it.
        /// </summary>
        private void MapGearRatios( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            rawData.AddRange( structure.GearRatios.Reverse.GetRawData( setup.Drivetrain.Reverse.Index ) );
            rawData.AddRange( structure.GearRatios.Neutral.GetRawData( 0 ) ); // Neutral hardcoded to 0
            rawData.AddRange( structure.GearRatios.First.GetRawData( setup.Drivetrain.First.Index ) );
            rawData.AddRange( structure.GearRatios.Second.GetRawData( setup.Drivetrain.Second.Index ) );
            rawData.AddRange( structure.GearRatios.Third.GetRawData( setup.Drivetrain.Third.Index ) );
            rawData.AddRange( structure.GearRatios.Fourth.GetRawData( setup.Drivetrain.Fourth.Index ) );
            rawData.AddRange( structure.GearRatios.Fifth.GetRawData( setup.Drivetrain.Fifth.Index ) );
            rawData.AddRange( structure.GearRatios.Sixth.GetRawData( setup.Drivetrain.Sixth.Index ) );
            rawData.AddRange( structure.GearRatios.Differential.GetRawData( setup.Drivetrain.Differential.Index ) ); // Differential
        }

        /// <summary>
        /// The integer angles are widened to floats here, and Load rounds them back with
        /// Convert.ToInt32, so whole numbers come back unchanged.
        /// </summary>
        private void MapRampAngles( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            rawData.AddRange( structure.CoastSideRampAngle.GetRawData( Convert.ToSingle( setup.Drivetrain.CoastSideRampAngle ) ) );
            rawData.AddRange( structure.PowerSideRampAngle.GetRawData( Convert.ToSingle( setup.Drivetrain.PowerSideRampAngle ) ) );
        }

        /// <summary>
        /// Each group is written for front-left, front-right, rear-left and rear-right in that
        /// order. The fixed tyre readings sit between camber and bump rubbers, so they have to stay
        /// in that position.
        /// </summary>
        private void MapChassisCorners( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            MapTyrePressures( setup, structure, rawData );
            MapWheelRates( setup, structure, rawData );
            MapBump( setup, structure, rawData );
            MapRebound( setup, structure, rawData );
            MapCambers( setup, structure, rawData );
            AddDummyTyreReadings( rawData );
            MapBumpRubbers ( setup, structure, rawData );
        }

        /// <summary>
        /// Integer pressures are stored as floats, and Load converts them back with
        /// Convert.ToInt32.
        /// </summary>
        private void MapTyrePressures( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            rawData.AddRange( structure.TyrePressures.FrontLeft.GetRawData( Convert.ToSingle( setup.Chassis.Front.Left.TyrePressure ) ) );
            rawData.AddRange( structure.TyrePressures.FrontRight.GetRawData( Convert.ToSingle( setup.Chassis.Front.Right.TyrePressure ) ) );
            rawData.AddRange( structure.TyrePressures.RearLeft.GetRawData( Convert.ToSingle( setup.Chassis.Rear.Left.TyrePressure ) ) );
            rawData.AddRange( structure.TyrePressures.RearRight.GetRawData( Convert.ToSingle( setup.Chassis.Rear.Right.TyrePressure ) ) );
        }

        /// <summary>
        /// Same corner order and float encoding as the tyre pressures.
        /// </summary>
        private void MapWheelRates( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            rawData.AddRange( structure.WheelRates.FrontLeft.GetRawData( Convert.ToSingle( setup.Chassis.Front.Left.WheelRate ) ) );
            rawData.AddRange( structure.WheelRates.FrontRight.GetRawData( Convert.ToSingle( setup.Chassis.Front.Right.WheelRate ) ) );
            rawData.AddRange( structure.WheelRates.RearLeft.GetRawData( Convert.ToSingle( setup.Chassis.Rear.Left.WheelRate ) ) );
            rawData.AddRange( structure.WheelRates.RearRight.GetRawData( Convert.ToSingle( setup.Chassis.Rear.Right.WheelRate ) ) );
        }

        /// <summary>
        /// Bump values are passed as they are, so the GetRawData overload picked depends on the
        /// type of the setup property.
        /// </summary>
        private void MapBump( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            rawData.AddRange( structure.Bump.FrontLeft.GetRawData( setup.Chassis.Front.Left.Bump ) );
            rawData.AddRange( structure.Bump.FrontRight.GetRawData( setup.Chassis.Front.Right.Bump ) );
            rawData.AddRange( structure.Bump.RearLeft.GetRawData( setup.Chassis.Rear.Left.Bump ) );
            rawData.AddRange( structure.Bump.RearRight.GetRawData( setup.Chassis.Rear.Right.Bump ) );
        }

        /// <summary>
        /// Uses the same corner order as MapBump and passes the values the same way, without
        /// conversion.
        /// </summary>
        private void MapRebound( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            rawData.AddRange( structure.Rebound.FrontLeft.GetRawData( setup.Chassis.Front.Left.Rebound ) );
            rawData.AddRange( structure.Rebound.FrontRight.GetRawData( setup.Chassis.Front.Right.Rebound ) );
            rawData.AddRange( structure.Rebound.RearLeft.GetRawData( setup.Chassis.Rear.Left.Rebound ) );
            rawData.AddRange( structure.Rebound.RearRight.GetRawData( setup.Chassis.Rear.Right.Rebound ) );
        }

        /// <summary>
        /// The decimal camber is narrowed to a four-byte float, which keeps only about seven
        /// significant digits.
        /// </summary>
        private void MapCambers( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            rawData.AddRange( structure.Camber.FrontLeft.GetRawData( Convert.ToSingle( setup.Chassis.Front.Left.Camber ) ) );
            rawData.AddRange( structure.Camber.FrontRight.GetRawData( Convert.ToSingle( setup.Chassis.Front.Right.Camber ) ) );
            rawData.AddRange( structure.Camber.RearLeft.GetRawData( Convert.ToSingle( setup.Chassis.Rear.Left.Camber ) ) );
            rawData.AddRange( structure.Camber.RearRight.GetRawData( Convert.ToSingle( setup.Chassis.Rear.Right.Camber ) ) );
        }

        /// <summary>
        /// Written after the fixed tyre readings, using the same decimal-to-float narrowing as
        /// camber.
        /// </summary>
        private void MapBumpRubbers( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            rawData.AddRange( structure.BumpRubbers.FrontLeft.GetRawData( Convert.ToSingle( setup.Chassis.Front.Left.BumpRubber ) ) );
            rawData.AddRange( structure.BumpRubbers.FrontRight.GetRawData( Convert.ToSingle( setup.Chassis.Front.Right.BumpRubber ) ) );
            rawData.AddRange( structure.BumpRubbers.RearLeft.GetRawData( Convert.ToSingle( setup.Chassis.Rear.Left.BumpRubber ) ) );
            rawData.AddRange( structure.BumpRubbers.RearRight.GetRawData( Convert.ToSingle( setup.Chassis.Rear.Right.BumpRubber ) ) );
        }

        /// <summary>
        /// Writes eight four-byte floats, 32 bytes in total, directly with BitConverter and not
        /// through a structure parameter, in the machine's byte order. There are four of 800
        /// followed by four of 7, and none of them come from the setup.
        /// </summary>
        private void AddDummyTyreReadings( List<byte> rawData )
        {
            rawData.AddRange( BitConverter.GetBytes( Convert.ToSingle( 800 ) ) );
            rawData.AddRange( BitConverter.GetBytes( Convert.ToSingle( 800 ) ) );
            rawData.AddRange( BitConverter.GetBytes( Convert.ToSingle( 800 ) ) );
            rawData.AddRange( BitConverter.GetBytes( Convert.ToSingle( 800 ) ) );

            rawData.AddRange( BitConverter.GetBytes( Convert.ToSingle( 7 ) ) );
            rawData.AddRange( BitConverter.GetBytes( Convert.ToSingle( 7 ) ) );
            rawData.AddRange( BitConverter.GetBytes( Convert.ToSingle( 7 ) ) );
            rawData.AddRange( BitConverter.GetBytes( Convert.ToSingle( 7 ) ) );
        }

        /// <summary>
        /// Toe-in, roll bars and ride height are each written as a front value followed by a rear
        /// value.
        /// </summary>
        private void MapChassisEnds( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            MapToeIn( setup, structure, rawData );
            MapRollBars( setup, structure, rawData );
            MapRideHeight( setup, structure, rawData );
        }

        private void MapToeIn( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            // Decimal toe values are narrowed to floats here, and Load widens them back with
            // Convert.ToDecimal.
            rawData.AddRange( structure.ToeIn.Front.GetRawData( Convert.ToSingle( setup.Chassis.Front.ToeIn ) ) );
            rawData.AddRange( structure.ToeIn.Rear.GetRawData( Convert.ToSingle( setup.Chassis.Rear.ToeIn ) ) );
        }

        private void MapRollBars( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            // Integer roll-bar settings are stored as floats, just as the pressures and wheel
            // rates are.
            rawData.AddRange( structure.RollBars.Front.GetRawData( Convert.ToSingle( setup.Chassis.Front.RollBar ) ) );
            rawData.AddRange( structure.RollBars.Rear.GetRawData( Convert.ToSingle( setup.Chassis.Rear.RollBar ) ) );
        }

        private void MapRideHeight( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            rawData.AddRange( structure.RideHeight.Front.GetRawData( Convert.ToSingle( setup.Chassis.Front.RideHeight ) ) );
            rawData.AddRange( structure.RideHeight.Rear.GetRawData( Convert.ToSingle( setup.Chassis.Rear.RideHeight ) ) );
        }

        /// <summary>
        /// Fuel and steering ratio are widened to floats, while brake bias and the asymmetrical
        /// flag are passed as they are. All four come just before the optional wings.
        /// </summary>
        private void MapChassis( Setup setup, SetupFileStructure structure, List<byte> rawData )
        {
            rawData.AddRange( structure.Fuel.GetRawData( Convert.ToSingle( setup.Chassis.Fuel ) ) );
            rawData.AddRange( structure.SteeringRatio.GetRawData( Convert.ToSingle( setup.Chassis.SteeringRatio ) ) );
            rawData.AddRange( structure.FrontBrakeBias.GetRawData( setup.Chassis.FrontBrakeBias ) );
            rawData.AddRange( structure.AsymmetricalEdit.GetRawData( setup.Chassis.AsymmetricalEdit ) );
        }

        private void MapWings( Setup setup, SetupFileType fileType, SetupFileStructure structure, List<byte> rawData )
        {
            // Only Long files get wing values. Any other type leaves the setup's wing values
            // unwritten, although Load reads them from every file.
            if ( fileType == SetupFileType.Long )
            {
                // Written as front then rear, each narrowed from decimal to float.
                rawData.AddRange( structure.Wing.Front.GetRawData( Convert.ToSingle( setup.Chassis.Front.Wing ) ) );
                rawData.AddRange( structure.Wing.Rear.GetRawData( Convert.ToSingle( setup.Chassis.Rear.Wing ) ) );
            }
        }

        /// <summary>
        /// Each Add takes the first byte of the four-byte encoding of 32. On a little-endian
        /// machine that is the low byte, 32, so three bytes with that value end the file.
        /// </summary>
        private void AddTrailingBytes( List<byte> rawData )
        {
            rawData.Add( BitConverter.GetBytes( 32 ).First() );
            rawData.Add( BitConverter.GetBytes( 32 ).First() );
            rawData.Add( BitConverter.GetBytes( 32 ).First() );
        }

        #endregion
    }
}
