/*
 * Fixes the ViewBase view model type to EditSetupViewModel for setup editing views.
 */
using ChiefEngineer.WinUI.ViewModels;

namespace ChiefEngineer.WinUI.Views
{
	public class EditSetupViewBase : ViewBase<EditSetupViewModel>
	{
	}
}
