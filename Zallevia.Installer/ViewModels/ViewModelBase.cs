/*
 * Base for each screen's view model: it holds the Title, Status and Message texts that every
 * screen shows and raises PropertyChanged each time one of them is set. Derived classes call
 * OnPropertyChanged for their own properties, so bindings update through one event.
 */
using System.ComponentModel;

namespace Zallevia.Installer.ViewModels
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        string _title;
        string _status;
        string _message;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Title
        {
            get { return _title; }
            set
            {
                // The setters notify on every assignment, even when the value is unchanged.
                _title = value;
                OnPropertyChanged("Title");
            }
        }

        public string Status
        {
            get { return _status; }
            set
            {
                _status = value; 
                OnPropertyChanged("Status");
            }
        }

        public string Message
        {
            get { return _message; }
            set
            {
                _message = value; 
                OnPropertyChanged("Message");
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call raises nothing and does not throw when no view has
            // subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
