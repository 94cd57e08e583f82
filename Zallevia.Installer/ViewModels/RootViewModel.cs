/*
 * Root of the window's view models: holds the current screen in MainContent and the one before it
 * in PreviousMainContent, and hands the model two callbacks for navigation. The model switches
 * screens through ChangeMainContent, which saves the current screen as previous before switching,
 * and goes back one step through SetPreviousMainContent. Cancel from the window is passed straight
 * to the model's cancel action. The constructor also puts the model into the Initializing state.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using Zallevia.Installer.Helper;
using Zallevia.Installer.Model;

namespace Zallevia.Installer.ViewModels
{
    public class RootViewModel : INotifyPropertyChanged
    {
        readonly BootstrapperApplicationModel _model;
        ViewModelBase _previousMainContent;
        ViewModelBase _mainContent;

        public event PropertyChangedEventHandler PropertyChanged;

        public ICommand CancelCommand { get; }

        public RootViewModel(BootstrapperApplicationModel model)
        {
            _model = model;
            CancelCommand = new RelayCommand(CancelCommandExecute);
            _model.ChangeMainContent = MainContentChanged;
            _model.SetPreviousMainContent = SetPreviousMainContent;
            _model.CurrentInstallState = InstallState.Initializing;
        }

        public ViewModelBase MainContent
        {
            get { return _mainContent; }
            set
            {
                // object.Equals copes with null on either side, so setting the same view model
                // again, or null twice, raises no notification.
                if (object.Equals(value, _mainContent))
                {
                    return;
                }
                _mainContent = value;
                OnPropertyChanged("MainContent");
            }
        }

        public ViewModelBase PreviousMainContent
        {
            get { return _previousMainContent; }
            set
            {
                _previousMainContent = value; 
                OnPropertyChanged("PreviousMainContent");
            }
        }

        public string InstallDirectory
        {
            get { return _model.InstallDirectory; }
            set
            {
                // Notifies only when the directory string actually changes.
                if (_model.InstallDirectory != value)
                {
                    _model.InstallDirectory = value;
                    OnPropertyChanged("InstallDirectory");
                }
            }
        }

        public string ApplicationName
        {
            get { return _model.ApplicationName;}
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void SetPreviousMainContent()
        {
            // Only one step of history is kept: after going back, PreviousMainContent still holds
            // the same screen, so going back again is ignored by the MainContent setter's equality
            // check.
            MainContent = PreviousMainContent;
        }

        private void MainContentChanged(ViewModelBase viewModel)
        {
            // In a silent installation no screens are shown, so navigation requests are dropped
            // and both screen properties keep their values.
            if (_model.IsSilentInstallation)
                return;
            PreviousMainContent = MainContent;
            MainContent = viewModel;
        }

        private void CancelCommandExecute()
        {
            _model.CancelSetupAction();
        }
    }
}
