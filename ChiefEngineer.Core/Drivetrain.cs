/*
 * Holds drivetrain settings: differential ramp angles, clutch count, and a GearRatio for reverse,
 * for each of six forward gears and for the differential.
 */
namespace ChiefEngineer.Core
{
    public class Drivetrain
    {
        public int CoastSideRampAngle { get; set; }

        public int PowerSideRampAngle { get; set; }

        public int Clutches { get; set; }

        /// <summary>
        /// Unlike the ends in Chassis, these ratios have public setters, so a caller may replace a
        /// whole ratio rather than edit it.
        /// </summary>
        private GearRatio _reverse;
        public GearRatio Reverse
        {
            get { return _reverse; }
            set { _reverse = value; }
        }

        private GearRatio _first;
        public GearRatio First
        {
            get { return _first; }
            set { _first = value; }
        }

        private GearRatio _second;
        public GearRatio Second
        {
            get { return _second; }
            set { _second = value; }
        }

        private GearRatio _third;
        public GearRatio Third
        {
            get { return _third; }
            set { _third = value; }
        }

        private GearRatio _fourth;
        public GearRatio Fourth
        {
            get { return _fourth; }
            set { _fourth = value; }
        }

        private GearRatio _fifth;
        public GearRatio Fifth
        {
            get { return _fifth; }
            set { _fifth = value; }
        }

        private GearRatio _sixth;
        public GearRatio Sixth
        {
            get { return _sixth; }
            set { _sixth = value; }
        }

        private GearRatio _differential;
        public GearRatio Differential
        {
            get { return _differential; }
            set { _differential = value; }
        }

        /// <summary>
        /// Assigns each of the eight ratios a GearRatio(0, 0, 0) before any caller sets them, so
        /// reading a gear right after construction yields that zeroed ratio.
        /// </summary>
        public Drivetrain()
        {
            Reverse = new GearRatio(0, 0, 0);
            First = new GearRatio(0, 0, 0);
            Second = new GearRatio(0, 0, 0);
            Third = new GearRatio(0, 0, 0);
            Fourth = new GearRatio(0, 0, 0);
            Fifth = new GearRatio(0, 0, 0);
            Sixth = new GearRatio(0, 0, 0);
            Differential = new GearRatio(0, 0, 0);
        }
    }
}
