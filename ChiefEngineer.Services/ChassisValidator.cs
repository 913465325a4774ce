/*
 * Validates a chassis setup against minimum and maximum limits from a ChassisConfig. It builds a
 * tree of validators that mirrors the setup: the chassis checks its own values, each end checks
 * its values, and each corner checks its own. Every rule is labelled by its position, so a bad
 * left front pressure is reported as "Front Left Tyre Pressure". Front and rear validators share
 * base rules and differ only in labels and wheel rate limits.
 */
using ChiefEngineer.Core;
using FluentValidation;
using FluentValidation.Validators;

namespace ChiefEngineer.Services
{
	public class ChassisValidator : ValidatorBase<Chassis>
	{
		public ChassisValidator(ChassisConfig config)
		{
			// Child validators get the same config, so one ChassisConfig sets the limits at every
			// level.
			RuleFor(x => x.Front).SetValidator(new FrontCarEndValidator(config));
			RuleFor(x => x.Rear).SetValidator(new RearCarEndValidator(config));
			// ForEach names both the minimum and the maximum rule that RulesFor returns, so a
			// failure on either bound shows the same label.
			RulesFor(x => x.Fuel, config.Fuel).ForEach(r => r.WithName("Fuel"));
			RulesFor(x => x.SteeringRatio, config.SteeringRatio).ForEach(r => r.WithName("Steering Ratio"));
			RulesFor(x => x.FrontBrakeBias, config.FrontBrakeBias).ForEach(r => r.WithName("Front Brake Bias"));
		}
	}

	public abstract class CarEndValidatorBase : ValidatorBase<CarEnd>
	{
		protected CarEndValidatorBase(ChassisConfig config, string endName)
		{
			// The endName prefix turns "Toe In" into "Front Toe In" or "Rear Toe In".
			RulesFor(x => x.ToeIn, config.ToeIn).ForEach(r => r.WithName(endName + " Toe In"));
			RulesFor(x => x.RollBar, config.RollBar).ForEach(r => r.WithName(endName + " Roll Bar"));
			RulesFor(x => x.RideHeight, config.RideHeight).ForEach(r => r.WithName(endName + " Ride Height"));
		}
	}

    public class FrontCarEndValidator : CarEndValidatorBase
    {
        public FrontCarEndValidator(ChassisConfig config)
			: base(config, "Front")
        {
			// Both corners of an end share the front wheel rate limits, and only their labels
			// differ.
			RuleFor(x => x.Left).SetValidator(new FrontCarCornerValidator(config, "Front Left"));
			RuleFor(x => x.Right).SetValidator(new FrontCarCornerValidator(config, "Front Right"));
        }
    }

	public class RearCarEndValidator : CarEndValidatorBase
    {
        public RearCarEndValidator(ChassisConfig config)
			: base(config, "Rear")
        {
			RuleFor(x => x.Left).SetValidator(new RearCarCornerValidator(config, "Rear Left"));
			RuleFor(x => x.Right).SetValidator(new RearCarCornerValidator(config, "Rear Right"));
        }
    }

	public abstract class CarCornerValidatorBase : ValidatorBase<CarCorner>
	{
		protected CarCornerValidatorBase(ChassisConfig config, string cornerName)
		{
			RulesFor(x => x.TyrePressure, config.TyrePressure).ForEach(r => r.WithName(cornerName + " Tyre Pressure"));
			RulesFor(x => x.Bump, config.Bump).ForEach(r => r.WithName(cornerName + " Bump"));
			RulesFor(x => x.Rebound, config.Rebound).ForEach(r => r.WithName(cornerName + " Rebound"));
			RulesFor(x => x.Camber, config.Camber).ForEach(r => r.WithName(cornerName + " Camber"));
			RulesFor(x => x.BumpRubber, config.BumpRubber).ForEach(r => r.WithName(cornerName + " Bump Rubber"));
		}
	}

    public class FrontCarCornerValidator : CarCornerValidatorBase
    {
        public FrontCarCornerValidator(ChassisConfig config, string cornerName) : base(config, cornerName)
        {
			// Wheel rate limits are split by axle, while the other corner parameters in the base
			// use one shared range.
			RulesFor(x => x.WheelRate, config.FrontWheelRate).ForEach(r => r.WithName(cornerName + " Wheel Rate"));
        }
    }

	public class RearCarCornerValidator : CarCornerValidatorBase
    {
        public RearCarCornerValidator(ChassisConfig config, string cornerName) : base(config, cornerName)
        {
			RulesFor(x => x.WheelRate, config.RearWheelRate).ForEach(r => r.WithName(cornerName + " Wheel Rate"));
        }
    }
}
