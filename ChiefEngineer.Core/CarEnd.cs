/*
 * Groups the settings of one axle: a left and a right CarCorner, plus values shared across that
 * end.
 */
namespace ChiefEngineer.Core
{
    public class CarEnd
    {
        /// <summary>
        /// Created with the object and replaceable only inside the class, so callers never get a
        /// null corner and edit it in place.
        /// </summary>
        private CarCorner _left = new CarCorner();
        public CarCorner Left
        {
            get
            {
                return _left;
            }
            private set
            {
                _left = value;
            }
        }

        private CarCorner _right = new CarCorner();
        public CarCorner Right
        {
            get
            {
                return _right;
            }
            private set
            {
                _right = value;
            }
        }

        public decimal ToeIn { get; set; }

        public int RollBar { get; set; }

        public decimal RideHeight { get; set; }

        public decimal Wing { get; set; }
    }
}
