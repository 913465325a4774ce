/*
 * Validates a whole setup by passing its chassis and drivetrain to validators built from the
 * matching parts of the config.
 */
using ChiefEngineer.Core;
using FluentValidation;

namespace ChiefEngineer.Services
{
	public class SetupValidator : AbstractValidator<Setup>
	{
		public SetupValidator(SetupConfig config)
		{
			RuleFor(x => x.Chassis).SetValidator(new ChassisValidator(config.Chassis));
			RuleFor(x => x.Drivetrain).SetValidator(new DrivetrainValidator(config.Drivetrain));
		}
	}
}
