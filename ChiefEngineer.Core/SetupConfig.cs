/*
 * Pairs the chassis and drivetrain configurations, with public setters and no defaults.
 */
namespace ChiefEngineer.Core
{
    public class SetupConfig
    {
        public ChassisConfig Chassis { get; set; }
        public DrivetrainConfig Drivetrain { get; set; }
    }
}
