/*
 * Starts the Windows Forms app by setting up log4net and the global exception handlers, then
 * building the AutoMapper maps, then running a shell view bound to its view model. The maps live
 * in AutoMapper's static Mapper, so they are shared by all later code and are built before any
 * view exists. Setup data goes out to the edit view models with numbers wrapped as
 * SetupParameterViewModel values and gear ratios reduced to their Index. It comes back by
 * unwrapping those values and finding each gear again by Index in the view model's GearRatios
 * list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ChiefEngineer.WinUI.Views;
using log4net;
using log4net.Config;
using AutoMapper;
using ChiefEngineer.Core;
using ChiefEngineer.WinUI.ViewModels;
using log4net.Util;

namespace ChiefEngineer.WinUI
{
    public static class Bootstrap
    {
        /// <summary>
        /// Windows Forms needs its UI thread in a single-threaded COM apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            ConfigureLogging();
            CreateMaps();

            var logger = LogManager.GetLogger("ChiefEngineer");
            logger.Info("Starting up");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ApplicationExit += (sender, e) => LogManager.GetLogger("ChiefEngineer").Info("Closing down");
            // Blocks and pumps messages until the shell form closes, which then raises
            // ApplicationExit.
            Application.Run(CreateShellView());
        }

        private static void ConfigureLogging()
        {
            // The config file is read from the executable's folder rather than the working
            // directory. It is watched, so edits take effect while the app runs.
            // This publishes the startup folder to log4net so the logging config can refer to it,
            // for example in file paths.
            GlobalContext.Properties["AppPath"] = System.Windows.Forms.Application.StartupPath;
            XmlConfigurator.ConfigureAndWatch(new System.IO.FileInfo(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Logging.config")));

            // ThreadException catches exceptions thrown on the UI message loop, and
            // UnhandledException catches those from other threads, so both kinds reach
            // HandleException.
            System.Windows.Forms.Application.ThreadException += OnThreadException;
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
        }

        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            HandleException((Exception)e.ExceptionObject);
            // When the runtime is terminating anyway, this asks the open forms to close after the
            // user has seen the error.
            if (e.IsTerminating)
                Application.Exit();
        }

        private static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            HandleException(e.Exception);
        }

        /// <summary>
        /// Shared by both handlers: the full exception goes to the log, and the user sees only a
        /// generic message. After a UI-thread exception the app keeps running once the box is
        /// dismissed.
        /// </summary>
        private static void HandleException(Exception ex)
        {
            LogManager.GetLogger("ChiefEngineer").Error("An unhandled exception has occurred.", ex);
            MessageBox.Show("An unexpected error has occurred. Please submit a bug report.", "Chief Engineer", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        internal static void CreateMaps()
        {
            // All maps for both directions are registered in one Initialize call, and calling
            // CreateMaps again replaces the whole configuration.
            Mapper.Initialize(cfg =>
            {
                CreateSetupToEditSetupViewModelMaps(cfg);
                CreateEditSetupViewModelToSetupMaps(cfg);
            });
        }

        private static void CreateSetupToEditSetupViewModelMaps(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Setup, EditSetupViewModel>();
            cfg.CreateMap<Chassis, EditChassisViewModel>();
            cfg.CreateMap<Drivetrain, EditDrivetrainViewModel>();
            cfg.CreateMap<CarEnd, EditCarEndViewModel>();
            cfg.CreateMap<CarCorner, EditCarCornerViewModel>();

            // With these converters, any int or decimal property on a core type fills a same-named
            // SetupParameterViewModel property on the view model.
            cfg.CreateMap<int, SetupParameterViewModel<int>>()
                .ConvertUsing(x => new SetupParameterViewModel<int> { Value = x });
            cfg.CreateMap<decimal, SetupParameterViewModel<decimal>>()
                .ConvertUsing(x => new SetupParameterViewModel<decimal> { Value = x });
            // A gear ratio travels as its Index only, so a GearRatio with Index 3 becomes a
            // parameter whose Value is 3.
            cfg.CreateMap<Core.GearRatio, SetupParameterViewModel<int>>()
                .ConvertUsing(x => new SetupParameterViewModel<int> { Value = x.Index });
        }

        private static void CreateEditSetupViewModelToSetupMaps(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<EditSetupViewModel, Setup>();
            cfg.CreateMap<EditChassisViewModel, Chassis>();
            // Each gear selection is turned back into a GearRatio by finding its Index in
            // vm.GearRatios. If Third.Value is 4, the one ratio with Index 4 is used. Single
            // throws if no ratio or more than one ratio has that Index.
            cfg.CreateMap<EditDrivetrainViewModel, Drivetrain>()
                .ForMember(d => d.Reverse, opt => opt.MapFrom((EditDrivetrainViewModel vm) => vm.GearRatios.Single(gr => gr.Index == vm.Reverse.Value)))
                .ForMember(d => d.First, opt => opt.MapFrom((EditDrivetrainViewModel vm) => vm.GearRatios.Single(gr => gr.Index == vm.First.Value)))
                .ForMember(d => d.Second, opt => opt.MapFrom((EditDrivetrainViewModel vm) => vm.GearRatios.Single(gr => gr.Index == vm.Second.Value)))
                .ForMember(d => d.Third, opt => opt.MapFrom((EditDrivetrainViewModel vm) => vm.GearRatios.Single(gr => gr.Index == vm.Third.Value)))
                .ForMember(d => d.Fourth, opt => opt.MapFrom((EditDrivetrainViewModel vm) => vm.GearRatios.Single(gr => gr.Index == vm.Fourth.Value)))
                .ForMember(d => d.Fifth, opt => opt.MapFrom((EditDrivetrainViewModel vm) => vm.GearRatios.Single(gr => gr.Index == vm.Fifth.Value)))
                .ForMember(d => d.Sixth, opt => opt.MapFrom((EditDrivetrainViewModel vm) => vm.GearRatios.Single(gr => gr.Index == vm.Sixth.Value)))
                .ForMember(d => d.Differential, opt => opt.MapFrom((EditDrivetrainViewModel vm) => vm.GearRatios.Single(gr => gr.Index == vm.Differential.Value)));

            cfg.CreateMap<EditCarEndViewModel, CarEnd>();
            cfg.CreateMap<EditCarCornerViewModel, CarCorner>();

            // Unwraps parameters back to plain numbers, the reverse of the converters above.
            cfg.CreateMap<SetupParameterViewModel<int>, int>()
                .ConvertUsing(x => x.Value);
            cfg.CreateMap<SetupParameterViewModel<decimal>, decimal>()
                .ConvertUsing(x => x.Value);
        }

        /// <summary>
        /// The view is bound before Run shows it, so its first display already reflects the view
        /// model.
        /// </summary>
        private static ShellView CreateShellView()
        {
            var vm = new ShellViewModel();
            var view = new ShellView();
            view.Bind(vm);
            return view;
        }
    }
}
