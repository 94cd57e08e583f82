/*
 * Holds the state of the last setup page, shown after an apply ends or the user cancels. The
 * constructor fills the titles and messages from the model's resources and builds the path of the
 * program to start afterwards. It then turns a Cancelling or Error state into
 * SuccessfullyCancelled, may replace the path from the registry, and works out whether the
 * start-program option applies. The finish command optionally starts that program, then quits the
 * engine with exit code 1 for a cancelled setup or 0 otherwise, and ends the message loop that Run
 * waits on.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Input;
using Zallevia.Installer.Helper;
using Zallevia.Installer.Model;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Microsoft.Win32;

namespace Zallevia.Installer.ViewModels
{
    public class FinishViewModel : ViewModelBase
    {
        #region Fields

        private readonly BootstrapperApplicationModel _model;
        private bool _initialCanRunApp;
        private bool _isCheckBoxClicked;
        private string _finishButtonText;
        private string _checkboxText;
        private string _fileName;

        #endregion

        #region Constructor

        /// <summary>
        /// Text resources are read before UpdateCancelledSetupState changes the state, so they
        /// reflect the state as it stood on entry.
        /// </summary>
        public FinishViewModel(BootstrapperApplicationModel model)
        {
            _model = model;
            SetCorrectTextResources();
            // Plain concatenation: InstallDirectory must end with a separator unless the
            // executable name starts with one.
            _fileName = _model.InstallDirectory + _model.ExecutableAfterInstallationName;
            UpdateCancelledSetupState();
            SetCorrectFileName();
            SetCanRunApp();
            _model.LogMessage("Filename to run after start: "+ _fileName);

            FinishCommand = new RelayCommand(FinishDelegate);
        }

        #endregion

        #region Properties

        public ICommand FinishCommand { get; }

        public bool SuccessfullSetup
        {
            get
            {
                return _model.IsSetupSuccessfull();
            }
        }

        public bool InitialCanRunApp
        {
            get { return false; }
            set
            {
                _initialCanRunApp = value;
                OnPropertyChanged("InitialCanRunApp");
            }
        }

        public bool IsCheckBoxClicked
        {
            get { return _isCheckBoxClicked; }
            set
            {
                _isCheckBoxClicked = value;
                OnPropertyChanged("IsCheckBoxClicked");
            }
        }

        public string CheckboxText
        {
            get { return _checkboxText; }
            set
            {
                _checkboxText = value;
                OnPropertyChanged("CheckboxText");
            }
        }

        public string FinishButtonText
        {
            get { return _finishButtonText; }
            set
            {
                _finishButtonText = value;
                OnPropertyChanged("FinishButtonText");
            }
        }

        #endregion

        #region Methods

        public void FinishSetup()
        {
            _model.LogMessage("Finishing the installation by FinishVM");
            // A setup that ended as SuccessfullyCancelled exits with code 1, anything else with 0.
            // Shutting down the dispatcher then lets Run return from Dispatcher.Run.
            if (_model.CurrentInstallState == InstallState.SuccessfullyCancelled)
            {
                _model.BootstrapperApplication.Engine.Quit(1);
            }
            else
            {
                _model.BootstrapperApplication.Engine.Quit(0);
            }
            CustomBootstrapperApplication.Dispatcher.InvokeShutdown();
        }

        private void SetCorrectFileName()
        {
            // This applies only after a completed install whose program is missing at the expected
            // path; the PreviousInstallFolder value under HKLM SOFTWARE\Zallevia\<ApplicationName>
            // is then used instead. The executable name is stripped of backslashes, so folder
            // C:\Apps\ and name \App.exe give C:\Apps\App.exe, and InstallDirectory becomes
            // C:\Apps.
            if (!File.Exists(_fileName) && _model.ProcessPropState == ProcessState.Installing && _model.CurrentInstallState == InstallState.Complete)
            {
                RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Zallevia\"+_model.ApplicationName);
             
                if (registryKey != null)
                {
                    _fileName = (string) registryKey.GetValue("PreviousInstallFolder") + _model.ExecutableAfterInstallationName.Trim(new char[] { '\\' });
                    _model.InstallDirectory = Directory.GetParent(_fileName).FullName;
                    _model.LogMessage("Registry entry for file found: " + _fileName);
                    registryKey.Close();
                }    
            }
        }

        private void UpdateCancelledSetupState()
        {
            // Cancelling and Error both end as SuccessfullyCancelled, which FinishSetup and
            // FinishDelegate turn into exit code 1.
            if (_model.CurrentInstallState == InstallState.Cancelling || _model.CurrentInstallState == InstallState.Error)
            {
                _model.CurrentInstallState = InstallState.SuccessfullyCancelled;
            }         
        }

        private void SetCanRunApp()
        {

            // The stored flag is set to true only for a completed install, repair or update whose
            // program file exists; every other combination stores false.
            if (_model.CurrentInstallState == InstallState.Complete)
            {
                if ((_model.ProcessPropState == ProcessState.Installing || _model.ProcessPropState == ProcessState.Repairing ||
                     _model.ProcessPropState == ProcessState.Updating))
                {
                    if (File.Exists(_fileName))
                    {
                        InitialCanRunApp = true;
                    }
                    else
                    {
                        InitialCanRunApp = false;
                    }
                }
                else
                {
                    InitialCanRunApp = false;
                }
            }
            else
            {
                InitialCanRunApp = false;
            }
        }

        private void FinishDelegate()
        {
            // The program is started only when the checkbox is ticked, IsSetupSuccessfull holds
            // and the file still exists, with the install directory as working directory. The exit
            // code and shutdown then follow the same rule as FinishSetup.
            if (IsCheckBoxClicked)
            {
                if (_model.IsSetupSuccessfull())
                {
                    if (File.Exists(_fileName))
                    {
                        var proc = new Process
                        {
                            StartInfo = new ProcessStartInfo
                            {
                                WorkingDirectory = _model.InstallDirectory,
                                FileName = _fileName,
                            }
                        };
                        proc.Start();
                    }
                }
            }
            if (_model.CurrentInstallState == InstallState.SuccessfullyCancelled)
            {
                _model.BootstrapperApplication.Engine.Quit(1);
            }
            else
            {
                _model.BootstrapperApplication.Engine.Quit(0);
            }
            CustomBootstrapperApplication.Dispatcher.InvokeShutdown();
        }


        private void SetCorrectTextResources()
        {
            Title = _model.GetResourceDependingProcessState("FinishTitle");
            Status = _model.GetResourceDependingProcessStateInstallState("FinishStatus");
            Message = string.Format(_model.GetResourceDependingProcessStateInstallState("FinishMessage"), _model.ApplicationName);
            CheckboxText = string.Format(_model.GetResource("FinishCheckbox"), _model.ApplicationName);
            // The button text comes from FinishButton, or from FinishButtonFailed for a failed
            // setup.
            string isSetupFailed = _model.SetupFailed() ? "Failed" : string.Empty;
            FinishButtonText = _model.GetResource("FinishButton" + isSetupFailed);

            // For a failure, the state-dependent message is replaced by the model's ErrorMessage
            // unless the error code is 1602 or a downgrade was running. A nonzero code is
            // appended, so message Failed with code 42 shows Failed (Code: 42).
            if (_model.SetupFailed() && _model.ErrorCode != 1602 && _model.ProcessPropState != ProcessState.Downgrading)
            {
                
                Message = _model.ErrorCode != 0 ? _model.ErrorMessage + " (Code: " + _model.ErrorCode + ")" : _model.ErrorMessage;
            }
        }
        #endregion
    }
}
