/*
 * Holds six setup parameter view models, four typed int and two typed decimal, as settable
 * properties with no logic of its own.
 */
namespace ChiefEngineer.WinUI.ViewModels
{
    public class EditCarCornerViewModel
    {
        public SetupParameterViewModel<int> TyrePressure { get; set; }
        public SetupParameterViewModel<int> WheelRate { get; set; }
        public SetupParameterViewModel<int> Bump { get; set; }
        public SetupParameterViewModel<int> Rebound { get; set; }
        public SetupParameterViewModel<decimal> Camber { get; set; }
        public SetupParameterViewModel<decimal> BumpRubber { get; set; }
    }
}
