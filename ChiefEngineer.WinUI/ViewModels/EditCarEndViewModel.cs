/*
 * Holds one end of the car's editable values: its two corners plus the parameters set per end,
 * which are toe-in, roll bar, ride height and wing.
 */
namespace ChiefEngineer.WinUI.ViewModels
{
    public class EditCarEndViewModel
    {
        public EditCarCornerViewModel Left { get; set; }
        public EditCarCornerViewModel Right { get; set; }

        public SetupParameterViewModel<decimal> ToeIn { get; set; }
        public SetupParameterViewModel<int> RollBar { get; set; }
        public SetupParameterViewModel<decimal> RideHeight { get; set; }
        public SetupParameterViewModel<decimal> Wing { get; set; }
    }
}
