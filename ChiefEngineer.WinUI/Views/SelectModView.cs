/*
 * Dialog that lets the user choose one mod. Bind fills the list with mapped mod entries plus
 * "<None>" and selects "<None>". Each selection is written to the view model as the mod whose Id
 * matches, or null when none does. Cancelling clears the choice when the dialog closes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ChiefEngineer.WinUI.Mapping;
using ChiefEngineer.WinUI.ViewModels;

namespace ChiefEngineer.WinUI.Views
{
	public partial class SelectModView : Form
	{
		public SelectModView()
		{
			InitializeComponent();
		}

		public SelectModViewModel ViewModel { get; private set; }

		public void Bind(SelectModViewModel viewModel)
		{
			ViewModel = viewModel;

			var mods = new List<string>();
			new ModListItemMapper().Map(viewModel.Mods, mods, "<None>");
			Mod.Items.AddRange(mods.ToArray());
			Mod.SelectedItem = "<None>";

			Mod.SelectedValueChanged += (sender, e) => viewModel.SelectedMod = viewModel.Mods.SingleOrDefault(m => m.Id == Mod.SelectedItem.ToString());
		}

		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);
			if (DialogResult == DialogResult.Cancel)
			{
				ViewModel.SelectedMod = null;
			}
		}
	}
}
