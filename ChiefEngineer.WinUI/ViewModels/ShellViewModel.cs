/*
 * Drives the main window: it loads user options and player-mod links from a repository rooted at
 * the startup folder, discovers setups on disk, and opens, creates, validates and saves setups as
 * editors in an observable list. It shows no dialogs itself; it raises OpenFile, SaveFileAs and
 * SelectMod with mutable event args and reads the handler's answers back after the call returns.
 * Initialise must run before GetSetupInfo, CreateNewSetup or Close, since those read UserOptions,
 * which is null until then. Changing SelectedSetup toggles the three Can flags, which raise
 * PropertyChanged only when their value changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ChiefEngineer.Core;
using ChiefEngineer.Services;
using ChiefEngineer.WinUI.Mapping;

namespace ChiefEngineer.WinUI.ViewModels
{
    public class ShellViewModel : ViewModelBase
    {
        public event EventHandler<FileEventArgs> OpenFile;
        public event EventHandler<FileEventArgs> SaveFileAs;
        public event EventHandler<SelectModEventArgs> SelectMod;
        /// <summary>
        /// Raised by OnPropertyChanged for the CanCloseSetup, CanSaveSetup and CanSaveSetupAs
        /// setters; SelectedSetup itself does not raise it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private readonly Repository _repository;
        private readonly ObservableCollection<EditSetupViewModel> _setups;
        private readonly EditPlayerModLinksViewModel _playerModLinks;
        private readonly StatusBarViewModel _statusBar;

        public ShellViewModel()
        {
            _repository = new Repository(Application.StartupPath);
            _setups = new ObservableCollection<EditSetupViewModel>();
            // Reads the Repository property, which the line above has just set; putting this line
            // first would pass null.
            _playerModLinks = new EditPlayerModLinksViewModel(Repository);
            _statusBar = new StatusBarViewModel();
        }

        private Repository Repository { get { return _repository; } }

        public ObservableCollection<EditSetupViewModel> Setups { get { return _setups; } }

        public EditPlayerModLinksViewModel PlayerModLinks { get { return _playerModLinks; } }

        public StatusBarViewModel StatusBar { get { return _statusBar; } }

        public UserOptions UserOptions { get; private set; }

        public IEnumerable<Mod> GetMods()
        {
            // This class keeps no copy of the mods; each call goes back to the repository.
            return Repository.LoadMods();
        }

        public void Initialise()
        {
            UserOptions = Repository.LoadUserOptions();
            // May prompt the user through OpenFile and throws if they cancel, so the mapping below
            // never runs without a GPL directory.
            EnsureGplDirectoryIsSet(UserOptions);
            new EditPlayerModLinksViewModelMapper().InitialMap(Repository.LoadPlayerModLinks(), PlayerModLinks, Repository.LoadMods());
        }

        private void EnsureGplDirectoryIsSet(UserOptions userOptions)
        {
            // The stored path is kept only when it is set and the folder still exists; a path to a
            // moved or deleted install prompts again.
            if (!string.IsNullOrEmpty(userOptions.GplDirectory) && Directory.Exists(userOptions.GplDirectory))
                return;

            var e = new FileEventArgs
                       {
                           Title = "Choose a GPL install",
                           Filter = "GPL executables|gpl.exe",
                           FilterIndex = 1,
                           InitialDirectory = "C:\\sierra\\gpl"
                       };

            // A handler must set e.Cancel or e.Filename before returning, since both are read
            // right after this call.
            OnOpenFile(e);

            if (e.Cancel)
            {
                throw new Exception("User did not set path to gpl.exe. Unable to continue.");
            }

            // Only the folder is kept, e.g. C:\sierra\gpl\gpl.exe becomes C:\sierra\gpl, and it is
            // saved at once rather than on Close.
            userOptions.GplDirectory = new FileInfo(e.Filename).DirectoryName;
            Repository.SaveUserOptions(userOptions);
        }

        protected virtual void OnOpenFile(FileEventArgs e)
        {
            // With no subscribers the args come back unchanged.
            if (OpenFile != null)
            {
                OpenFile(this, e);
            }
        }
        
        public IEnumerable<PlayerDirectoryInfo> GetSetupInfo()
        {
            var discoveryService = new SetupInfoDiscoveryService();
            // Mods and links are reloaded for each scan, and directories with nothing in them are
            // left out of the result.
            var players = discoveryService.Discover(UserOptions.GetPlayersDirectory(), Repository.LoadMods(),
                                                    new SetupInfoDiscoveryOptions
                                                        {
                                                            PlayerModLinks = Repository.LoadPlayerModLinks(),
                                                            IgnoreEmptyDirectories = true
                                                        });
            return players;
        }

        public void OpenSetup(SetupInfo setupInfo)
        {
            // May fill setupInfo.Mod from the user's choice, changing the caller's object.
            EnsureModIsSelected(setupInfo);

            // Mod is still null when the user picked nothing or no handler answered, so the setup
            // is reported on the status bar and not opened.
            if (setupInfo.Mod == null)
            {
                StatusBar.ShowUnableToOpenSetupText(setupInfo.Path, "its mod is unknown");
                return;
            }

            var setupRepository = new SetupRepository();
            var setup = setupRepository.Load(setupInfo.Path, setupInfo.Mod);
            // Validation also corrects the loaded setup in place before it is mapped, so the
            // editor shows corrected values; the count is only used in the status message.
            var numValidationErrors = ValidateSetup(setupInfo, setup);
            this.Setups.Add(new EditSetupViewModelMapper().Map(setupInfo, setup));
            StatusBar.ShowSetupOpenedText(setupInfo, numValidationErrors);
        }

        public void OpenSetup()
        {
            var fileEventArgs = new FileEventArgs
                                    {
                                        Title = "Choose a setup",
                                        Filter = "F1 setups|*.*1|F2 setups|*.*2|F3 setups|*.*3",
                                        FilterIndex = 1
                                    };
            OnOpenFile(fileEventArgs);

            if (fileEventArgs.Cancel)
                return;

            // A null result covers both a missing file and one in an unrecognised format.
            var setupInfo = new SetupInfoDiscoveryService().GetSetup(fileEventArgs.Filename, Repository.LoadMods(), Repository.LoadPlayerModLinks());

            if (setupInfo == null)
            {
                StatusBar.ShowUnableToOpenSetupText(fileEventArgs.Filename, "the file does not exist or does not appear to be in the correct format");
                return;
            }
            OpenSetup(setupInfo);
        }

        private void EnsureModIsSelected(SetupInfo setupInfo)
        {
            if (setupInfo.Mod == null)
            {
                var e = new SelectModEventArgs
                            {
                                ViewModel = new SelectModViewModel
                                                {
                                                    Mods = Repository.LoadMods().Where(m => m.FileType == setupInfo.FileType || setupInfo.FileType == SetupFileType.Long)
                                                }
                            };

                OnSelectMod(e);
                setupInfo.Mod = e.ViewModel.SelectedMod;
            }
        }

        protected virtual void OnSelectMod(SelectModEventArgs e)
        {
            if (SelectMod != null)
            {
                SelectMod(this, e);
            }
        }

        private bool _canCloseSetup = false;
        public bool CanCloseSetup
        {
            get { return _canCloseSetup; }
            set
            {
                if (CanCloseSetup == value)
                    return;

                _canCloseSetup = value;
                OnPropertyChanged("CanCloseSetup");
            }
        }

        public void CloseSetup(EditSetupViewModel viewModel)
        {
            // Only removes the editor from the list; nothing is saved here.
            Setups.Remove(viewModel);
        }

        private bool _canSaveSetup = false;
        public bool CanSaveSetup 
        {
            get { return _canSaveSetup; }
            set
            {
                if (CanSaveSetup == value)
                    return;

                _canSaveSetup = value;
                OnPropertyChanged("CanSaveSetup");
            }
        }

        public void SaveSetup(EditSetupViewModel viewModel)
        {
            // A new setup has no chosen path yet, so saving goes through the Save As dialog first.
            if (viewModel.IsNew)
            {
                SaveSetupAs(viewModel);
                return;
            }

            DoSaveSetup(viewModel);
        }

        private bool _canSaveSetupAs = false;
        public bool CanSaveSetupAs
        {
            get { return _canSaveSetupAs; }
            set
            {
                if (CanSaveSetupAs == value)
                    return;

                _canSaveSetupAs = value;
                OnPropertyChanged("CanSaveSetupAs");
            }
        }

        public void SaveSetupAs(EditSetupViewModel viewModel)
        {
            var e = new FileEventArgs
                        {
                            Title = "Save setup as",
                            InitialDirectory = string.IsNullOrEmpty(viewModel.Path) ? string.Empty : Path.GetDirectoryName(viewModel.Path),
                            Filter = "F1 setups|*.*1|F2 setups|*.*2|F3 setups|*.*3",
                            FilterIndex = 1,
                            Filename = viewModel.Name
                        };

            OnSaveFileAs(e);

            if (e.Cancel)
                return;

            // Name takes just the file part of the chosen path, e.g. C:\gpl\setups\race.ab1 gives
            // race.ab1.
            viewModel.Name = Path.GetFileName(e.Filename);
            viewModel.Path = e.Filename;
            DoSaveSetup(viewModel);
        }

        protected virtual void OnSaveFileAs(FileEventArgs e)
        {
            if (SaveFileAs != null)
            {
                SaveFileAs(this, e);
            }
        }

        private void DoSaveSetup(EditSetupViewModel viewModel)
        {
            var setup = new EditSetupViewModelMapper().Map(viewModel);
            // Always written as the Long file type, whatever type the setup was loaded as.
            new SetupRepository().Save(setup, viewModel.Path, SetupFileType.Long);
            // Cleared only after the write, so the next Save goes straight to the same path
            // without a dialog.
            viewModel.IsNew = false;
            StatusBar.ShowSetupSavedText(viewModel.Path);
        }

        public string GetIconDirectory()
        {
            return Path.Combine(Application.StartupPath, "Icons");
        }

        public void Close()
        {
            // Writes whatever options are in memory, so Initialise must have loaded UserOptions
            // first.
            Repository.SaveUserOptions(UserOptions);
        }

        public SetupInfo CreateNewSetupInfo(Mod mod, Car car)
        {
            // E.g. a car with extension "ab" gives "new.ab1", whose trailing 1 matches the F1
            // filter *.*1.
            var name = "new." + car.Extension + "1";
            var setupPath = GetNewSetupPath(mod, name);
            return new SetupInfo(name, setupPath, SetupFileType.Long, mod);
        }

        private string GetNewSetupPath(Mod mod, string name)
        {
            // Takes the first link for this mod; with none, the result is the relative path
            // setups\new.ab1.
            var playerModLink = Repository.LoadPlayerModLinks().Where(pml => pml.Mod == mod).FirstOrDefault();
            var playerDirectoryPath = (playerModLink == null) ? string.Empty : playerModLink.PlayerDirectory;
            return Path.Combine(playerDirectoryPath, "setups", name);
        }

        public void CreateNewSetup(SetupInfo setupInfo)
        {
            // Depends on Initialise having set UserOptions.GplDirectory.
            var filename = setupInfo.Mod.GetDefaultSetupPath(UserOptions.GplDirectory, setupInfo.Extension);
            var defaultSetup = new SetupRepository().LoadDefault(filename, setupInfo.Mod);

            // With no default file, a blank Setup is validated so corrections fill in valid
            // values; its error count is dropped, and the status shows an empty source path and
            // zero errors.
            if (defaultSetup == null)
            {
                defaultSetup = new Setup();
                ValidateSetup(setupInfo, defaultSetup);
                var viewModel = new EditSetupViewModelMapper().Map(setupInfo, defaultSetup);
                viewModel.IsNew = true;
                Setups.Add(viewModel);
                StatusBar.ShowNewSetupCreatedText(setupInfo, string.Empty, 0);
            }
            else
            {
                var numValidationErrors = ValidateSetup(setupInfo, defaultSetup);
                var viewModel = new EditSetupViewModelMapper().Map(setupInfo, defaultSetup);
                viewModel.IsNew = true;
                Setups.Add(viewModel);
                StatusBar.ShowNewSetupCreatedText(setupInfo, filename, numValidationErrors);
            }
        }

        private int ValidateSetup(SetupInfo setupInfo, Setup setup)
        {
            var setupValidationService = new SetupValidationService();
            // Dereferences setupInfo.Mod, so it must be set; OpenSetup returns before this when it
            // is null.
            var results = setupValidationService.Validate(setup, setupInfo.Mod.SetupConfig);
            setupValidationService.Correct(results.Errors, setup, setupInfo.Mod.SetupConfig);
            return results.Errors.Count;
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private EditSetupViewModel _selectedSetup = null;

        public EditSetupViewModel SelectedSetup
        {
            get { return _selectedSetup; }
            set
            {
                // Assigning the same editor again does nothing, so the Can flags are only
                // recomputed on a real change.
                if (SelectedSetup == value)
                    return;

                _selectedSetup = value;
                OnSelectedSetupChanged();
            }
        }

        private void OnSelectedSetupChanged()
        {
            // All three commands are enabled exactly when an editor is selected, and each setter
            // raises PropertyChanged only if its value flips.
            CanSaveSetup = !(SelectedSetup == null);
            CanSaveSetupAs = !(SelectedSetup == null);
            CanCloseSetup = !(SelectedSetup == null);
        }
    }
}
