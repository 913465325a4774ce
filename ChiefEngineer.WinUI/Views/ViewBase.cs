/*
 * Generic base user control whose Bind stores the view model; subclasses may override Bind.
 */
using System.Windows.Forms;
using ChiefEngineer.WinUI.ViewModels;

namespace ChiefEngineer.WinUI.Views
{
	public abstract class ViewBase<T> : UserControl where T : ViewModelBase
	{
		public T ViewModel { get; private set; }

		public virtual void Bind(T viewModel)
		{
			ViewModel = viewModel;
		}
	}
}
