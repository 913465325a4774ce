/*
 * Top-level setup model made of one Chassis and one Drivetrain. Each is created with the Setup and
 * can be replaced only inside it, so callers reach every value through these two properties.
 */
namespace ChiefEngineer.Core
{
    public class Setup
    {
        private Chassis _chassis = new Chassis();
        public Chassis Chassis
        {
            get
            {
                return _chassis;
            }
            private set
            {
                _chassis = value;
            }
        }

        private Drivetrain _drivetrain = new Drivetrain();
        public Drivetrain Drivetrain
        {
            get
            {
                return _drivetrain;
            }
            private set
            {
                _drivetrain = value;
            }
        }
    }
}
