using System.Windows.Forms;
using ChiefEngineer.WinUI.ViewModels;

namespace ChiefEngineer.WinUI.Views
{
	public partial class AboutView : Form
	{
		public AboutView()
		{
			InitializeComponent();
		}

		public AboutViewModel ViewModel { get; private set; }

		/// <summary>
		/// Values are copied once; later changes to the view model do not reach the labels.
		/// </summary>
		public void Bind(AboutViewModel viewModel)
		{
			ViewModel = viewModel;

			Text = viewModel.Title;
			Product.Text = viewModel.Product;
			VersionNumber.Text = viewModel.VersionNumber;
			Copyright.Text = viewModel.Copyright;
			Company.Text = viewModel.Company;
			Description.Text = viewModel.Description;
		}
	}
}
