/*
 * Update screen: one hero button checks the install path and the free disk space, then marks the
 * process as updating and plans the Burn Install action. Each failed check writes a resource text
 * into Message, shows a fixed English message box and leaves the process state unchanged. Texts
 * are loaded from the model's resources once at construction, and cancelling moves the model to
 * the Cancelling state and shows the finish screen.
 */
using System.IO;
using System.Windows;
using System.Windows.Input;
using Zallevia.Installer.Helper;
using Zallevia.Installer.Model;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Zallevia.Installer.ViewModels
{
    public class UpdateViewModel : ViewModelBase
    {
        readonly BootstrapperApplicationModel _model;
        bool _isSecondButtonVisible;
        string _heroButtonText;

        public UpdateViewModel(BootstrapperApplicationModel bootstrapperApplicationModel)
        {
            _model = bootstrapperApplicationModel;
            SetCorrectTextResources();
            HeroCommand = new RelayCommand(() => UpdateSoftware());

        }

        public string BundleName
        {
            get { return _model.ApplicationName; }
        }

        public bool IsSecondButtonVisible
        {
            get
            {
                // Recomputed from the model on each read; a value written through the setter lasts
                // only until the next read.
                _isSecondButtonVisible = CurrentInstallState == InstallState.Present;
                return _isSecondButtonVisible;
            }
            set
            {
                _isSecondButtonVisible = value;
                OnPropertyChanged("IsSecondButtonVisible");
            }
        }

        public InstallState CurrentInstallState
        {
            get { return _model.CurrentInstallState; }
            set { _model.CurrentInstallState = value; }
        }

        public string HeroButtonText
        {
            get { return _heroButtonText; }
            set
            {
                _heroButtonText = value;
                OnPropertyChanged("HeroButtonText");
            }
        }

        public ICommand HeroCommand { get; }
                
        public void UpdateSoftware()
        {
            // Path first, then space: the space check runs only after the path passes.
            if (!IsPathValid())
            {
                MessageBox.Show("Path is not valid. Please remove the old installation and restart the setup.");
                return;
            }
            if (!HasEnoughSpace())
            {
                MessageBox.Show("There is not enough space to update the software.");
                return;
            }
            // The Updating state makes the progress screen refuse cancellation and show a message
            // instead.
            _model.ProcessPropState = ProcessState.Updating;
            _model.PlanAction(LaunchAction.Install);
        }

        public void CancelSetup()
        {
            _model.FinalResult = 1;
            _model.LogMessage("Cancelling the installation, please wait...");
            _model.CurrentInstallState = InstallState.Cancelling;
            _model.CreateFinishViewModel(Result.Cancel);
        }

        bool HasEnoughSpace()
        {
            // Space is checked on the model's RootPath rather than the install directory, and the
            // message reports RootPath together with the model's DiskSpace.
            if (!_model.InstallHelper.EnoughDiskSpace(_model.RootPath))
            {
                Message = string.Format(_model.GetResource("NotEnoughSpace"), _model.RootPath,
                   _model.DiskSpace);
                return false;
            }
            return true;
        }

        bool IsPathValid()
        {
            // Only the root of the install directory has to exist; for a directory such as
            // D:\Apps\Tool the check is whether D:\ exists. A null directory fails before
            // Directory.Exists is called, and GetPathRoot then returns null, so the placeholder in
            // the message formats as empty.
            if (_model.InstallDirectory == null || !Directory.Exists(Path.GetPathRoot(_model.InstallDirectory)))
            {
                Message = string.Format(_model.GetResource("PathNotFound"), Path.GetPathRoot(_model.InstallDirectory));
                return false;
            }
            return true;
        }

        private void SetCorrectTextResources()
        {
            Title = BundleName;
            Status = _model.GetResource("UpdateStatus");
            Message = string.Format(_model.GetResource("UpdateMessage"), BundleName);
            HeroButtonText = _model.GetResource("UpdateButton");
        }
    }
}
