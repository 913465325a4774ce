/*
 * One editable setup value with its range, step and visibility, notifying listeners when the value
 * changes.
 */
using System.ComponentModel;

namespace ChiefEngineer.WinUI.ViewModels
{
    public class SetupParameterViewModel<T> : INotifyPropertyChanged
    {
        private T _value;

        public bool Visible { get; set; }

        public T Minimum { get; set; }

        public T Maximum { get; set; }

        public T Increment { get; set; }

        /// <summary>
        /// Visible starts true. In the mapper, only gear ratios beyond the car's gear count are
        /// switched off.
        /// </summary>
        public SetupParameterViewModel()
        {
            Visible = true;
        }

        public T Value 
        {
          get
          {
              return _value;
          }
          set
          {
              // Static Equals copes with a null field and compares by value, so setting the same
              // value raises no event. Minimum, Maximum, Increment and Visible never notify.
              if (Equals(_value, value)) return;
              _value = value;
              OnPropertyChanged("Value");
          }
        }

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
