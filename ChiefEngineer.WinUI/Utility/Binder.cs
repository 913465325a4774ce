/*
 * Extension methods that connect setup and drivetrain view model values to WinForms controls
 * through data bindings. Each bind method first checks visibility: a hidden parameter hides its
 * control and the sibling labels named after it, and nothing is bound. Numeric parameters set
 * precision and range on a NumericUpDown before binding Value. Gear parameters fill a DomainUpDown
 * with GearRatio items and convert between an item and its index. Gear values appear on labels to
 * three decimals, and every binding reports failures through one shared handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;
using ChiefEngineer.Core;
using ChiefEngineer.WinUI.ViewModels;

namespace ChiefEngineer.WinUI.Utility
{
	public static class Binder
	{
		/// <summary>
		/// Minimum and Maximum are set before Value is bound, because a NumericUpDown rejects a
		/// value outside its current range. Value writes back to the parameter on every property
		/// change.
		/// </summary>
		public static void Bind<T>(this SetupParameterViewModel<T> parameter, NumericUpDown control)
		{
			if (!parameter.Visible)
			{
				Hide(control);
				return;
			}

			control.DecimalPlaces = GetDecimalPlaces(parameter, control);
			control.Minimum = Convert.ToDecimal(parameter.Minimum);
			control.Maximum = Convert.ToDecimal(parameter.Maximum);

			control.DataBindings.Add("Increment", parameter, "Increment");

			var binding = control.DataBindings.Add("Value", parameter, "Value", false, DataSourceUpdateMode.OnPropertyChanged);
			binding.BindingComplete += OnBindingComplete;
		}

		/// <summary>
		/// Only a decimal type argument gets decimal places, so an int parameter yields 0 whatever
		/// the control is named.
		/// </summary>
		private static int GetDecimalPlaces<T>(SetupParameterViewModel<T> parameter, NumericUpDown control)
		{
			var decimalPlaces = 0;
			if (typeof (T) == typeof (decimal))
			{
				// The toe in controls (FrontToeIn, RearToeIn) get three decimal places and other
				// decimal controls get two; integer types get none.
				decimalPlaces = control.Name.EndsWith("ToeIn") ? 3 : 2;
			}

			return decimalPlaces;
		}

		/// <summary>
		/// Only ratios whose Index lies within the parameter's Minimum and Maximum are offered.
		/// Parse turns the chosen GearRatio into its int Index for the view model. Format finds the
		/// single listed item with that index and throws if none or several match.
		/// </summary>
		public static void BindGearRatio(this SetupParameterViewModel<int> parameter, IEnumerable<GearRatio> gearRatios, DomainUpDown control)
		{
			if (!parameter.Visible)
			{
				Hide(control);
				return;
			}

			control.Items.AddRange(gearRatios.Where(gr => gr.Index >= parameter.Minimum && gr.Index <= parameter.Maximum).ToArray());

			var binding = new Binding("SelectedItem", parameter, "Value");
			binding.Parse += (sender, e) => e.Value = ((GearRatio)e.Value).Index;
			binding.Format += (sender, e) => e.Value = ((DomainUpDown)((Binding)sender).Control).Items.Cast<GearRatio>().Single(gr => gr.Index == (int)e.Value);
			binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
			binding.BindingComplete += OnBindingComplete;

			control.DataBindings.Add(binding);

			control.SelectedItem = gearRatios.Single(gr => parameter.Value == gr.Index);
			control.TextAlign = HorizontalAlignment.Center;
		}

		/// <summary>
		/// The control must have a parent. A control named X also hides sibling labels named XLabel
		/// and XValue.
		/// </summary>
		private static void Hide(Control control)
		{
			control.Visible = false;
			control.Parent.Controls.OfType<Label>().Where(l => l.Name == control.Name + "Label").ToList().ForEach(l => l.Visible = false);
			control.Parent.Controls.OfType<Label>().Where(l => l.Name == control.Name + "Value").ToList().ForEach(l => l.Visible = false);
		}

		/// <summary>
		/// The label's Name is used as the drivetrain property path, and "F3" gives three decimals,
		/// so 3.14159 shows as 3.142. Labels that are already hidden are skipped.
		/// </summary>
		public static void BindGearValue(this EditDrivetrainViewModel drivetrain, Label label)
		{
			if (!label.Visible)
			{
				return;
			}

			var binding = new Binding("Text", drivetrain, label.Name);
			binding.FormatString = "F3";
			binding.FormattingEnabled = true;
			binding.BindingComplete += OnBindingComplete;
			label.DataBindings.Add(binding);
			// Mono's bindings do not listen to PropertyChanged, so the label re-reads its value here.
			drivetrain.PropertyChanged += (sender, e) => binding.ReadValue();
		}

		/// <summary>
		/// Successful completions are ignored, and failures are logged to the ChiefEngineer logger
		/// without being rethrown.
		/// </summary>
		private static void OnBindingComplete(object sender, BindingCompleteEventArgs e)
		{
			if (e.Exception != null)
			{
				var logger = LogManager.GetLogger("ChiefEngineer");
				logger.Error("A binding exception has occurred.", e.Exception);
			}
		}
	}
}
