/*
 * Converts between a stored Setup and the EditSetupViewModel that the editing screen binds to.
 * Map(SetupInfo, Setup) copies the name and path, lets AutoMapper copy the setup values, then
 * walks the mod's setup config through the chassis, both car ends, all four corners and the
 * drivetrain. At each step it copies every parameter's allowed range and step into the matching
 * view model. Gear ratios above the car's gear count are hidden, and the wing controls follow
 * whether the mod is winged. Map(EditSetupViewModel) goes the other way through AutoMapper alone.
 */
using System;
using System.Linq;
using AutoMapper;
using ChiefEngineer.Core;
using ChiefEngineer.WinUI.ViewModels;

namespace ChiefEngineer.WinUI.Mapping
{
    public class EditSetupViewModelMapper
    {
        public EditSetupViewModel Map(SetupInfo setupInfo, Setup setup)
        {
            var viewModel = new EditSetupViewModel();
            viewModel.Name = setupInfo.Name;
            viewModel.Path = setupInfo.Path;
      
            // Fills the new view model from the setup through AutoMapper's static mapper, so its
            // maps must be configured beforehand. The steps below read viewModel.Chassis and
            // viewModel.Drivetrain, which a newly constructed view model leaves null, so they
            // depend on this call having filled them.
            Mapper.Map(setup, viewModel);
            ConfigureSetupParameters(setupInfo, viewModel, setupInfo.Car);
            // Gear ratios come from the mod's config rather than from the setup, and they are
            // assigned before Initialise is called on the drivetrain.
            viewModel.Drivetrain.GearRatios = setupInfo.Mod.SetupConfig.Drivetrain.GearRatios;
            viewModel.Drivetrain.Initialise();
            SetWingVisibility(setupInfo, viewModel.Chassis);
            return viewModel;
        }

        private void ConfigureSetupParameters(SetupInfo setupInfo, EditSetupViewModel viewModel, Car car)
        {
            ConfigureSetupParameters(setupInfo.Mod.SetupConfig.Chassis, viewModel.Chassis);
            ConfigureSetupParameters(setupInfo.Mod.SetupConfig.Drivetrain, viewModel.Drivetrain, car);
        }

        /// <summary>
        /// The front and rear ends, and so all four corners, take their ranges from the same
        /// chassis config; only the wheel rate differs by end.
        /// </summary>
        private void ConfigureSetupParameters(ChassisConfig setupConfig, EditChassisViewModel viewModel)
        {
            ConfigureSetupParameters(setupConfig, true, viewModel.Front);
            ConfigureSetupParameters(setupConfig, false, viewModel.Rear);

            ConfigureSetupParameter(setupConfig.FrontBrakeBias, viewModel.FrontBrakeBias);
            ConfigureSetupParameter(setupConfig.SteeringRatio, viewModel.SteeringRatio);
            ConfigureSetupParameter(setupConfig.Fuel, viewModel.Fuel);
        }

        private void ConfigureSetupParameters(ChassisConfig setupConfig, bool endIsAtFront, EditCarEndViewModel viewModel)
        {
            ConfigureSetupParameters(setupConfig, endIsAtFront, viewModel.Left);
            ConfigureSetupParameters(setupConfig, endIsAtFront, viewModel.Right);

            ConfigureSetupParameter(setupConfig.ToeIn, viewModel.ToeIn);
            ConfigureSetupParameter(setupConfig.RollBar, viewModel.RollBar);
            ConfigureSetupParameter(setupConfig.RideHeight, viewModel.RideHeight);
            ConfigureSetupParameter(setupConfig.Wing, viewModel.Wing);
        }

        private void ConfigureSetupParameters(ChassisConfig setupConfig, bool cornerIsAtFront, EditCarCornerViewModel viewModel)
        {
            ConfigureSetupParameter(setupConfig.TyrePressure, viewModel.TyrePressure);
            // This is the only front/rear split at corner level: corners of the front end take
            // FrontWheelRate, and corners of the rear end take RearWheelRate.
            ConfigureSetupParameter(cornerIsAtFront ? setupConfig.FrontWheelRate : setupConfig.RearWheelRate, viewModel.WheelRate);
            ConfigureSetupParameter(setupConfig.Bump, viewModel.Bump);
            ConfigureSetupParameter(setupConfig.Rebound, viewModel.Rebound);
            ConfigureSetupParameter(setupConfig.Camber, viewModel.Camber);
            ConfigureSetupParameter(setupConfig.BumpRubber, viewModel.BumpRubber);
        }

        private void ConfigureSetupParameters(DrivetrainConfig setupConfig, EditDrivetrainViewModel viewModel, Car car)
        {
            ConfigureSetupParameter(setupConfig.PowerSideRampAngle, viewModel.PowerSideRampAngle);
            ConfigureSetupParameter(setupConfig.CoastSideRampAngle, viewModel.CoastSideRampAngle);
            ConfigureSetupParameter(setupConfig.Clutches, viewModel.Clutches);
            ConfigureSetupParameter(setupConfig.Differential, viewModel.Differential);
            ConfigureSetupParameter(setupConfig.Reverse, viewModel.Reverse);

            ConfigureGearRatioParameter(setupConfig.First, viewModel.First, car, 1);
            ConfigureGearRatioParameter(setupConfig.Second, viewModel.Second, car, 2);
            ConfigureGearRatioParameter(setupConfig.Third, viewModel.Third, car, 3);
            ConfigureGearRatioParameter(setupConfig.Fourth, viewModel.Fourth, car, 4);
            ConfigureGearRatioParameter(setupConfig.Fifth, viewModel.Fifth, car, 5);
            ConfigureGearRatioParameter(setupConfig.Sixth, viewModel.Sixth, car, 6);
        }

        /// <summary>
        /// Copies the allowed range. The view model has a single step, which takes the config's
        /// large increment. Value is left as AutoMapper set it.
        /// </summary>
        private void ConfigureSetupParameter<T>(SetupParameterConfig<T> setupParameterConfig, SetupParameterViewModel<T> viewModel) where T : struct, IComparable
        {
            viewModel.Minimum = setupParameterConfig.Minimum;
            viewModel.Maximum = setupParameterConfig.Maximum;
            viewModel.Increment = setupParameterConfig.LargeIncrement;
        }

        /// <summary>
        /// Applies the range, then hides gears the car lacks. With car.Gears = 4, gears 1 to 4 stay
        /// visible, and gears 5 and 6 get Visible = false.
        /// </summary>
        private void ConfigureGearRatioParameter(SetupParameterConfig<int> setupParameterConfig, SetupParameterViewModel<int> viewModel, Car car, int gear)
        {
            ConfigureSetupParameter(setupParameterConfig, viewModel);
            viewModel.Visible = gear <= car.Gears;
        }

        private void SetWingVisibility(SetupInfo setupInfo, EditChassisViewModel viewModel)
        {
            viewModel.IsWingVisible = setupInfo.Mod.Winged;
        }

        /// <summary>
        /// Builds a Setup from the edited values through AutoMapper alone; no ranges or visibility
        /// flags are read back. The instance AutoMapper returns is the one handed back.
        /// </summary>
        public Setup Map(EditSetupViewModel viewModel)
        {
            var setup = new Setup();
            setup = Mapper.Map(viewModel, setup);
      
            return setup;
        }
    }
}
