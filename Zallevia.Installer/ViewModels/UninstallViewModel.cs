/*
 * Screen offered when the bundle is already present: the hero button uninstalls and the second
 * button repairs. Each command records the process state in the shared model before planning the
 * matching Burn launch action, so progress and cancel handling later know which operation runs.
 * Texts are loaded from the model's resources once at construction, and cancelling moves the model
 * to the Cancelling state and shows the finish screen.
 */
using System.Windows.Input;
using Zallevia.Installer.Helper;
using Zallevia.Installer.Model;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Zallevia.Installer.ViewModels
{
    public class UninstallViewModel : ViewModelBase
    {
        readonly BootstrapperApplicationModel _model;
        bool _isSecondButtonVisible;
        string _repairButtonText;
        string _heroButtonText;

        public UninstallViewModel(BootstrapperApplicationModel bootstrapperApplicationModel)
        {
            _model = bootstrapperApplicationModel;
            SetCorrectTextResources();
            HeroCommand = new RelayCommand(() =>
            {
                // Uninstalling makes the progress screen refuse cancellation once the action is
                // applying.
                _model.ProcessPropState = ProcessState.Uninstalling;
                _model.PlanAction(LaunchAction.Uninstall);
                
            });
            RepairCommand = new RelayCommand(() =>
            {
                _model.ProcessPropState = ProcessState.Repairing;
                _model.PlanAction(LaunchAction.Repair);
            });
        }

        public string BundleName
        {
            get { return _model.ApplicationName; }
        }

        public bool IsSecondButtonVisible
        {
            get
            {
                // Recomputed from the model on each read, so the repair button shows only while
                // the state is Present; a value written through the setter lasts only until the
                // next read.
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

        public string RepairButtonText
        {
            get { return _repairButtonText; }
            set
            {
                _repairButtonText = value;
                OnPropertyChanged("RepairButtonText");
            }
        }

        public ICommand HeroCommand { get; }
        public ICommand RepairCommand { get; }

        public void CancelSetup()
        {
            // Final result 1 and the Cancelling state are set before the finish screen is built
            // with Cancel.
            _model.FinalResult = 1;
            _model.LogMessage("Cancelling the installation, please wait...");
            _model.CurrentInstallState = InstallState.Cancelling;
            _model.CreateFinishViewModel(Result.Cancel);
        }

        void SetCorrectTextResources()
        {
            Title = BundleName;
            Status = _model.GetResource("UninstallStatus");
            // The UninstallMessage resource is a format string whose first placeholder receives
            // the bundle name.
            Message = string.Format(_model.GetResource("UninstallMessage"), BundleName);
            HeroButtonText = _model.GetResource("UninstallButton");
            RepairButtonText = _model.GetResource("RepairButton");
        }
    }
}
