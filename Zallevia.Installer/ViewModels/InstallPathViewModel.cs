/*
 * Backs the page where the user picks a custom install folder. Every change to the path shown on
 * the page is written straight into the model's InstallDirectory, and the folder on entry is kept
 * so that going back restores it. Install checks the path through the install helper and, only
 * when it is valid, plans an install and marks the process as Installing. Otherwise the page
 * message shows why the path was refused.
 */
using System.IO;
using System.Windows;
using System.Windows.Input;
using Zallevia.Installer.Helper;
using Zallevia.Installer.Model;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System.Windows.Forms;
using MessageBox = System.Windows.MessageBox;

namespace Zallevia.Installer.ViewModels
{
    public class InstallPathViewModel : ViewModelBase
    {
        #region fields

        private readonly string _defaultDirectory;
        private readonly BootstrapperApplicationModel _model;
        private ICommand _chooseFolderCommand;
        private string _installButtonText;
        private string _backButtonText;
        private string _installPath;
        /// <summary>
        /// Read once when the view model is created, so CustomBootstrapperApplication.Run must have
        /// stored the dictionary first.
        /// </summary>
        private readonly ResourceDictionary _resourceDictionary = BootstrapperApplicationModel.MainResourceDictionary;

        #endregion

        #region Constructors

        public InstallPathViewModel(BootstrapperApplicationModel bootstrapperApplicationModel)
        {
            _model = bootstrapperApplicationModel;
            InstallCommand = new RelayCommand(InstallSoftware);
            BackCommand = new RelayCommand(GoBack);
            // Kept as the value that GoBack restores.
            _defaultDirectory = _model.InstallDirectory;
            InstallPath = _model.InstallDirectory;
            SetCorrectTextResources();
        }

        #endregion

        #region Properties

        public ICommand InstallCommand { get; }

        public ICommand BackCommand { get; }

        public ICommand ChooseFolderCommand
        {
            // Created on first use and reused afterwards.
            get { return _chooseFolderCommand ?? (_chooseFolderCommand = new RelayCommand(ChooseFolder)); }
        }

        public string InstallPath
        {
            get { return _installPath; }
            set
            {
                // Skipping unchanged values avoids a redundant write to the model and a change
                // notification.
                if (value == _installPath) return;
                _installPath = value;
                _model.InstallDirectory = value;
                OnPropertyChanged("InstallPath");
            }
        }

        public string InstallButtonText
        {
            get { return _installButtonText; }
            set
            {
                _installButtonText = value;
                OnPropertyChanged("InstallButtonText");
            }
        }

        public string BackButtonText
        {
            get { return _backButtonText; }
            set
            {
                _backButtonText = value;
                OnPropertyChanged("BackButtonText");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Exit result 1 is stored and the state set to Cancelling before the cancel finish page is
        /// built, so FinishViewModel sees Cancelling and turns it into SuccessfullyCancelled.
        /// </summary>
        public void CancelSetup()
        {
            _model.FinalResult = 1;
            _model.LogMessage("Cancelling the installation, please wait...");
            _model.CurrentInstallState = InstallState.Cancelling;
            _model.CreateFinishViewModel(Result.Cancel);
        }

        

        public void InstallSoftware()
        {
            // On a bad path the helper is asked twice, once to test and once to get the state for
            // the message, and nothing is planned.
            if (_model.InstallHelper.CheckInstallEnabled() != PathState.ValidPath)
            {
                Message =
                    _model.InstallHelper.GetMessageByWrongPathStates(_model.InstallHelper.CheckInstallEnabled());
                _model.LogErrorMessage("Incorrect path: "+Message);
                return;
            }
            _model.PlanAction(LaunchAction.Install);
            _model.ProcessPropState = ProcessState.Installing;
        }

        private void SetCorrectTextResources()
        {
            Title = _model.GetResource("AdvancedTitle");
            Status = _model.GetResource("AdvancedStatus");
            // The message takes the application name as {0} and the model's DiskSpace as {1}.
            Message = string.Format(_model.GetResource("AdvancedMessage"), _model.ApplicationName, _model.DiskSpace);
            InstallButtonText = _model.GetResource("AdvancedInstallButton");
            BackButtonText = _model.GetResource("AdvancedBackButton");
        }

        private void GoBack()
        {
            // Restoring the entry folder also writes it back to the model through the InstallPath
            // setter.
            InstallPath = _defaultDirectory;
            _model.SetPreviousMainContent();
        }

        private void ChooseFolder()
        {
            // The SelectedPath set here is always replaced by one of the branches below.
            var dialog = new FolderBrowserDialog
            {
                Description = _resourceDictionary["ChooseFolderDescription"].ToString(),
                SelectedPath = _model.InstallHelper.CorrectProgramFilesDir
            };

            // The dialog opens at the current path, then at an existing "Zallevia" folder under
            // Program Files, and otherwise at Program Files itself. The path is concatenated
            // directly, so CorrectProgramFilesDir must end with a separator.
            if (Directory.Exists(InstallPath))
            {
                dialog.SelectedPath = InstallPath;
            }

            else if (Directory.Exists(_model.InstallHelper.CorrectProgramFilesDir + @"Zallevia"))
            {
                dialog.SelectedPath = _model.InstallHelper.CorrectProgramFilesDir + @"Zallevia";
            }
            else
            {
                dialog.SelectedPath = _model.InstallHelper.CorrectProgramFilesDir;
            }
           
            // Only an OK result changes the path; cancelling the dialog leaves it as it was.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                InstallPath = dialog.SelectedPath;
            }

            
        }

        #endregion
    }
}
