/*
 * Holds the status bar's message and formats it for setup creation, opening, failed opening and
 * saving. Each Show method builds a sentence ending in a full stop and assigns it to Text. The
 * Text setter raises PropertyChanged only when the new message differs from the current one.
 */
using System.ComponentModel;
using ChiefEngineer.Core;
using ChiefEngineer.Services;

namespace ChiefEngineer.WinUI.ViewModels
{
  public class StatusBarViewModel : ViewModelBase, INotifyPropertyChanged
    {
        private string _text = string.Empty;
 
        public StatusBarViewModel()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                if (_text == value) return;
                _text = value;
                OnPropertyChanged("Text");
            }
        }

        /// <summary>
        /// The default path and correction count are mentioned only when a default path is given.
        /// For example, name Dry, path d.svm and 2 corrections gives "Created Dry from default at
        /// d.svm and corrected 2 parameter[s].", while an empty path gives just "Created Dry."
        /// whatever the count.
        /// </summary>
        public void ShowNewSetupCreatedText(SetupInfo setupInfo, string defaultSetupPath, int correctionCount)
        {
            string text = "Created " + setupInfo.Name;
            if (!string.IsNullOrEmpty(defaultSetupPath))
            {
                text += " from default at " + defaultSetupPath;

                if (correctionCount > 0)
                {
                    text += " and corrected " + correctionCount + " parameter[s]";
                }
            }

            Text = text + ".";
        }

        /// <summary>
        /// Reports the file path rather than the name. A count of zero or less leaves out the
        /// correction clause.
        /// </summary>
        public void ShowSetupOpenedText(SetupInfo setupInfo, int correctionCount)
        {
            string text = "Opened " + setupInfo.Path;
            if (correctionCount > 0)
            {
                text += " and corrected " + correctionCount + " parameter[s]";
            }

            Text = text + ".";
        }

        public void ShowUnableToOpenSetupText(string filename, string reason)
        {
            Text = "Unable to open setup " + filename + " because " + reason + ".";
        }

        public void ShowSetupSavedText(string filename)
        {
            Text = "Saved " + filename + ".";
        }
    }
}
