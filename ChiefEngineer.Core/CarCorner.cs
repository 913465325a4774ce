/*
 * Plain mutable set of per-wheel values with no checks; CarEnd holds one of these for each side.
 */
namespace ChiefEngineer.Core
{
    public class CarCorner
    {
        public int TyrePressure { get; set; }

        public int WheelRate { get; set; }

        public int Bump { get; set; }

        public int Rebound { get; set; }

        public decimal Camber { get; set; }

        public decimal BumpRubber { get; set; }
    }
}
