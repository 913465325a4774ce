/*
 * Holds index-valued gear and differential settings for a drivetrain editor. Each gear's overall
 * ratio is looked up in the GearRatios table and multiplied by the differential ratio. Change
 * notifications are raised when a setting changes. Initialise must be called after all parameter
 * properties are assigned. A differential change refreshes every derived value, because each
 * gear's result depends on it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ChiefEngineer.Core;

namespace ChiefEngineer.WinUI.ViewModels
{
	public class EditDrivetrainViewModel : INotifyPropertyChanged
	{
		public SetupParameterViewModel<int> PowerSideRampAngle { get; set; }
		public SetupParameterViewModel<int> CoastSideRampAngle { get; set; }
		public SetupParameterViewModel<int> Clutches { get; set; }

		public SetupParameterViewModel<int> Differential { get; set; }
		public SetupParameterViewModel<int> Reverse { get; set; }
		public SetupParameterViewModel<int> First { get; set; }
		public SetupParameterViewModel<int> Second { get; set; }
		public SetupParameterViewModel<int> Third { get; set; }
		public SetupParameterViewModel<int> Fourth { get; set; }
		public SetupParameterViewModel<int> Fifth { get; set; }
		public SetupParameterViewModel<int> Sixth { get; set; }

		/// <summary>
		/// Single throws unless exactly one GearRatios entry has the selected index, so GearRatios
		/// must be set before any value is read.
		/// </summary>
		public decimal DifferentialValue { get { return GearRatios.Single(x => x.Index == Differential.Value).Value; } }
		public decimal ReverseValue { get { return CalculateFinalDrive(Reverse.Value, Differential.Value); } }
		public decimal FirstValue { get { return CalculateFinalDrive(First.Value, Differential.Value); } }
		public decimal SecondValue { get { return CalculateFinalDrive(Second.Value, Differential.Value); } }
		public decimal ThirdValue { get { return CalculateFinalDrive(Third.Value, Differential.Value); } }
		public decimal FourthValue { get { return CalculateFinalDrive(Fourth.Value, Differential.Value); } }
		public decimal FifthValue { get { return CalculateFinalDrive(Fifth.Value, Differential.Value); } }
		public decimal SixthValue { get { return CalculateFinalDrive(Sixth.Value, Differential.Value); } }

		private decimal CalculateFinalDrive(int gearIndex, int differentialIndex)
		{
			var gear = GearRatios.Single(x => x.Index == gearIndex);
			var differential = GearRatios.Single(x => x.Index == differentialIndex);

			// For example, a gear with Numerator 13 and Denominator 40 gives 40/13 ≈ 3.0769, and a
			// differential of 11 over 41 gives 41/11 ≈ 3.7273. Their product, ≈ 11.4685, rounds to
			// 11.469.
			return decimal.Round(CalculateGearValue(gear) * CalculateGearValue(differential), 3);
		}

		private decimal CalculateGearValue(GearRatio gearRatio)
		{
			// Divides Denominator by Numerator, so a zero Numerator throws DivideByZeroException.
			return decimal.Divide(System.Convert.ToDecimal(gearRatio.Denominator), System.Convert.ToDecimal(gearRatio.Numerator));
		}

		public IEnumerable<GearRatio> GearRatios { get; set; }

		public event PropertyChangedEventHandler PropertyChanged;

		private void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public void Initialise()
		{
			// Handlers are added again on every call, so calling Initialise twice raises each
			// notification twice.
			Differential.PropertyChanged += OnDifferentialChanged;
			// A gear change affects only that gear's result, so only its own derived property is
			// announced.
			Reverse.PropertyChanged += (sender, e) => OnPropertyChanged("ReverseValue");
			First.PropertyChanged += (sender, e) => OnPropertyChanged("FirstValue");
			Second.PropertyChanged += (sender, e) => OnPropertyChanged("SecondValue");
			Third.PropertyChanged += (sender, e) => OnPropertyChanged("ThirdValue");
			Fourth.PropertyChanged += (sender, e) => OnPropertyChanged("FourthValue");
			Fifth.PropertyChanged += (sender, e) => OnPropertyChanged("FifthValue");
			Sixth.PropertyChanged += (sender, e) => OnPropertyChanged("SixthValue");
		}

		private void OnDifferentialChanged(object sender, PropertyChangedEventArgs e)
		{
			OnPropertyChanged("DifferentialValue");
			OnPropertyChanged("ReverseValue");
			OnPropertyChanged("FirstValue");
			OnPropertyChanged("SecondValue");
			OnPropertyChanged("ThirdValue");
			OnPropertyChanged("FourthValue");
			OnPropertyChanged("FifthValue");
			OnPropertyChanged("SixthValue");
		}

	}
}
