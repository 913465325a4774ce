/*
 * Holds chassis-wide edit values: front and rear end settings, integer fuel, steering ratio and
 * front brake bias parameters, and two display flags.
 */
namespace ChiefEngineer.WinUI.ViewModels
{
    public class EditChassisViewModel
    {
        public EditCarEndViewModel Front { get; set; }
        public EditCarEndViewModel Rear { get; set; }
        public SetupParameterViewModel<int> Fuel { get; set; }
        public SetupParameterViewModel<int> SteeringRatio { get; set; }
        public SetupParameterViewModel<int> FrontBrakeBias { get; set; }
        public bool AsymmetricalEdit { get; set; }
        public bool IsWingVisible { get; set; }
    }
}
