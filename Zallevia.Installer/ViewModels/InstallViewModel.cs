/*
 * Drives the first install screen: it fills its texts from the model's resources and exposes
 * commands for installing, opening the install path screen and showing the license. Installing and
 * opening the path screen both require the agreement checkbox to be ticked; until then they only
 * set CheckBoxRequested so the view can prompt the user. Once the box is ticked, install checks
 * the path through the model's helper and either shows the path error or marks the process as
 * installing and plans the Burn install action. Install state and navigation live in the shared
 * model.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Zallevia.Installer.Helper;
using Zallevia.Installer.Model;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Zallevia.Installer.ViewModels
{
    public class InstallViewModel : ViewModelBase
    {
        readonly BootstrapperApplicationModel _model;
        bool _initialCanInstall;
        bool _isCheckBoxClicked;
        string _installButtonText;
        string _advancedButtonText;
        string _licenseLinkText1;
        bool _checkBoxRequested;
        string _checkboxRequestedTextBlockText;
        string _licenseLinkText2;

        public InstallViewModel(BootstrapperApplicationModel bootstrapperApplicationModel)
        {
            _model = bootstrapperApplicationModel;
            SetCorrectTextResources();      
            // CanInstall is the command's can-execute check, so the install button is enabled only
            // while the model reports the product as not present.
            InstallCommand = new RelayCommand(() => InstallSoftware(), () => CanInstall());
            SetupPathCommand = new RelayCommand(() => OpenInstallPathView());
            GetLicenseTextCommand = new RelayCommand(() => GetLicense());
        }

        public string BundleName
        {
            get { return _model.ApplicationName; }
        }

        public bool InitialCanInstall
        {
            // The getter recomputes the value from the model on each read, so a value written
            // through the setter lasts only until the next read; the setter mainly raises the
            // change notification.
            get
            {
                _initialCanInstall = CurrentInstallState == InstallState.NotPresent;
                return _initialCanInstall;
            }
            set
            {
                _initialCanInstall = value;
                OnPropertyChanged("InitialCanInstall");
            }
        }

        public InstallState CurrentInstallState
        {
            get { return _model.CurrentInstallState; }
            set { _model.CurrentInstallState = value; }
        }

        public bool CheckBoxRequested
        {
            get { return _checkBoxRequested; }
            set
            {
                _checkBoxRequested = value;
                OnPropertyChanged("CheckBoxRequested");
            }
        }

        public bool IsCheckBoxClicked
        {
            get { return _isCheckBoxClicked; }
            set
            {
                _isCheckBoxClicked = value;
                // Ticking the box clears a pending prompt; unticking leaves CheckBoxRequested as
                // it was.
                if (value)
                    CheckBoxRequested = false;
                OnPropertyChanged("IsCheckBoxClicked");
            }
        }

        public string CheckboxRequestedTextBlockText
        {
            get { return _checkboxRequestedTextBlockText; }
            set
            {
                _checkboxRequestedTextBlockText = value;
                OnPropertyChanged("CheckboxRequestedTextBlockText");
            }
        }

        public string LicenseLinkText1
        {
            get { return _licenseLinkText1; }
            set
            {
                _licenseLinkText1 = value;
                OnPropertyChanged("LicenseLinkText1");
            }
        }

        public string LicenseLinkText2
        {
            get { return _licenseLinkText2; }
            set
            {
                _licenseLinkText2 = value;
                OnPropertyChanged("LicenseLinkText2");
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

        public string AdvancedButtonText
        {
            get { return _advancedButtonText; }
            set
            {
                _advancedButtonText = value;
                OnPropertyChanged("AdvancedButtonText");
            }
        }

        public ICommand InstallCommand { get; }
        public ICommand SetupPathCommand { get; }
        public ICommand GetLicenseTextCommand { get; }

        public bool CanInstall()
        {
            if (CurrentInstallState == InstallState.NotPresent)
                return true;
            return false;
        }

        public void InstallSoftware()
        {
            if (!IsCheckBoxClicked)
            {
                CheckBoxRequested = true;
            }
            else
            {
                // The path state is fetched again on the next line to choose the message, so an
                // invalid path is checked twice; the message is shown through Message and written
                // to the log.
                if (_model.InstallHelper.CheckInstallEnabled() != PathState.ValidPath)
                {
                    Message = _model.InstallHelper.GetMessageByWrongPathStates(_model.InstallHelper.CheckInstallEnabled());
                    _model.LogErrorMessage($"Incorrect path: {Message}");
                }
                else
                {
                    // The process state is set before planning so that later progress and cancel
                    // handling know this run is an install.
                    _model.ProcessPropState = ProcessState.Installing;
                    _model.PlanAction(LaunchAction.Install);
                }
            }
        }

        public void CancelSetup()
        {
            // The final result and the Cancelling state are set before the finish screen is built,
            // so that screen is created with the model already cancelling.
            _model.FinalResult = 1;
            _model.LogMessage("Cancelling the installation, please wait...");
            _model.CurrentInstallState = InstallState.Cancelling;
            _model.CreateFinishViewModel(Result.Cancel);
        }
        
        private static void GetLicense()
        {
            // Uses the UI culture's two-letter code, so with "de" it looks for license.de.html
            // next to the executing assembly; if that file is missing it falls back to
            // license.en.html without checking that one.
            var language = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

            var assemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (assemblyPath != null)
            {
                if (!File.Exists(Path.Combine(assemblyPath, "license." + language + ".html")))
                    language = "en";
                // Starting a process on an .html path opens it with the program associated with
                // that file type.
                Process.Start(Path.Combine(assemblyPath, "license." + language + ".html"));
            }
            else //error checking
                MessageBox.Show("No license file found!");
        }

        private void SetCorrectTextResources()
        {
            Title = BundleName;
            Status = _model.GetResource("InstallStatus");
            Message = string.Format(_model.GetResource("InstallMessage"), BundleName);
            CheckboxRequestedTextBlockText = _model.GetResource("InstallCheckboxRequestedText");
            // The trailing space keeps the first license text apart from the second when the view
            // shows them side by side.
            LicenseLinkText1 = _model.GetResource("InstallLicenseAgr1") + " ";
            LicenseLinkText2 = _model.GetResource("InstallLicenseAgr2");
            InstallButtonText = _model.GetResource("InstallButton");
            AdvancedButtonText = _model.GetResource("AdvancedButton");
        }

        private void OpenInstallPathView()
        {
            // Same checkbox gate as InstallSoftware: without agreement the path screen is not
            // opened and the user is prompted instead.
            if(!IsCheckBoxClicked)
                CheckBoxRequested = true;
            else
                _model.CreateInstallPathViewModel();

        }
    }
}
