/*
 * Top-level view model for editing a setup, grouping the chassis and drivetrain parameters under
 * the setup's name and path.
 */
using System.ComponentModel;

namespace ChiefEngineer.WinUI.ViewModels
{
    public class EditSetupViewModel : ViewModelBase, INotifyPropertyChanged
    {
        private string _name = string.Empty;

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Only Name raises PropertyChanged, and only when the value actually changes.
                // Path, IsNew, Chassis and Drivetrain are set without notification.
                if (_name == value) return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public string Path { get; set; }

        public bool IsNew { get; set; }

        public EditChassisViewModel Chassis { get; set; }

        public EditDrivetrainViewModel Drivetrain { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
