/*
 * Gathers the chassis side of a setup: a front and a rear CarEnd, each built with the object, plus
 * whole-car values for fuel, steering and brake bias.
 */
namespace ChiefEngineer.Core
{
    public class Chassis
    {
        /// <summary>
        /// The private setter means callers cannot swap the end out, only change its members.
        /// </summary>
        private CarEnd _front = new CarEnd();
        public CarEnd Front
        {
            get
            {
                return _front;
            }
            private set
            {
                _front = value;
            }
        }

        private CarEnd _rear = new CarEnd();
        public CarEnd Rear
        {
            get
            {
                return _rear;
            }
            private set
            {
                _rear = value;
            }
        }

        public int Fuel { get; set; }

        public int SteeringRatio { get; set; }

        public int FrontBrakeBias { get; set; }

        public bool AsymmetricalEdit { get; set; }
    }
}
