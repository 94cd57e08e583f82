/*
 * Bridges the WiX Burn engine and the installer UI. The constructor subscribes handlers to detect,
 * plan, apply, package and error events. Detection sets CurrentInstallState and picks an install,
 * uninstall, update or finish view; PlanAction starts planning, whose completion applies the plan,
 * and the start of apply shows the progress view. Views are swapped through the ChangeMainContent
 * delegate, each new view replaces CancelSetupAction, and InstallStateChanged lets the progress
 * view refresh its texts. Bundle string variables supply paths, names and disk space, resource
 * texts are looked up by keys suffixed with the current state, and silent installations create no
 * views.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Interop;
using Zallevia.Installer.Helper;
using Zallevia.Installer.ViewModels;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using ApplyBeginEventArgs = Microsoft.Tools.WindowsInstallerXml.Bootstrapper.ApplyBeginEventArgs;
using ErrorEventArgs = Microsoft.Tools.WindowsInstallerXml.Bootstrapper.ErrorEventArgs;
using ResourceDictionary = System.Windows.ResourceDictionary;
using System.Linq;

namespace Zallevia.Installer.Model
{
    /// <summary>
    /// Setup lifecycle as seen by the UI; set by the engine event handlers and by
    /// CreateFinishViewModel.
    /// </summary>
    public enum InstallState
    {
        Initializing,
        Present,
        UpdateMode,
        NotPresent,
        Applying,
        Cancelling,
        Error,
        DetectNewer,
        Complete,
        SuccessfullyCancelled
    }

    /// <summary>
    /// Kind of operation under way; GetProcessStateIndex turns it into a resource key suffix.
    /// </summary>
    public enum ProcessState
    {
        None,
        Installing,
        Repairing,
        Uninstalling,
        Updating,
        Downgrading,
        AlreadyRunnning
    }

    public class BootstrapperApplicationModel
    {
        /// <summary>
        /// Names of Burn bundle variables read by the properties below.
        /// </summary>
        private const string BurnBundleInstallDirectoryVariable = "DefaultInstallationPath";
        private const string BurnBundleDiskSpaceVariable = "RequiredDiskSpace";
        private const string BurnBundleApplicationNameVariable = "ApplicationName";
        private const string BurnBundleExecutableToStartAfterInstallationVariable = "ExecutableToStartAfterInstallation";

        /// <summary>
        /// Parent window handle passed to Engine.Apply. It stays zero until SetWindowHandle, and
        /// WindowInteropHelper also yields zero for a window whose handle has not been created yet.
        /// </summary>
        private IntPtr _hwnd;
        private InstallState _currentInstallState;
        /// <summary>
        /// Overwritten on every RootPath read.
        /// </summary>
        private string _rootPath;

        public BootstrapperApplicationModel(BootstrapperApplication bootstrapperApplication)
        {
            BootstrapperApplication = bootstrapperApplication;
            _hwnd = IntPtr.Zero;

            WireUpEventHandlers();
        }

        /// <summary>
        /// Shared by all instances and indexed without a null check, so it must be assigned before
        /// any GetResource method is called.
        /// </summary>
        public static ResourceDictionary MainResourceDictionary { get; set; }
        public bool IsSilentInstallation { get; set; }

        /// <summary>
        /// Replaced by each view factory so that it points at the cancel routine of the view on
        /// screen.
        /// </summary>
        public Action CancelSetupAction { get; set; }
        /// <summary>
        /// Invoked without a null check whenever a view is created, so it must be set before
        /// detection events arrive unless the installation is silent.
        /// </summary>
        public Action<ViewModelBase> ChangeMainContent { get; set; }
        public Action SetPreviousMainContent { get; set; }
        /// <summary>
        /// Set only by CreateProgressBarViewModel and cleared by CreateFinishViewModel.
        /// </summary>
        public Action InstallStateChanged { get; set; }

        public string InstalledVersion { get; set; }
        public string NewVersion { get; set; }
        public string RelatedBundle { get; set; }
        public string ExecutedPackage { get; set; }

        /// <summary>
        /// Gets the application name from the bundle variable.
        /// </summary>
        public string ApplicationName
        {
            get
            {
                return GetBurnVariable(BurnBundleApplicationNameVariable);
            }
        }

        public BootstrapperApplication BootstrapperApplication { get; }
        public Engine BootstrapperEngine
        {
            get
            {
                return BootstrapperApplication.Engine;
            }
        }

        public int FinalResult { get; set; }

        public LaunchAction PlannedAction { get; set; }
        public ProcessState ProcessPropState { get; set; }

        /// <summary>
        /// Filled by OnError from the engine's error event, together with ErrorMessage.
        /// </summary>
        public int ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public string ExecutableAfterInstallationName
        {
            get { return GetBurnVariable(BurnBundleExecutableToStartAfterInstallationVariable); }
        }

        /// <summary>
        /// Parsed from the RequiredDiskSpace variable and compared with free mebibytes in
        /// InstallHelper.EnoughDiskSpace. A missing variable gives the not-found text, on which
        /// int.Parse throws FormatException.
        /// </summary>
        public float DiskSpace
        {
            get
            {
                return int.Parse(GetBurnVariable(BurnBundleDiskSpaceVariable));
            }
        }

        /// <summary>
        /// Returns null when the bundle lacks DefaultInstallationPath; the setter writes without
        /// that check, unlike TrySetBurnVariable.
        /// </summary>
        public string InstallDirectory
        {
            get
            {
                if (!BootstrapperApplication.Engine.StringVariables.Contains(BurnBundleInstallDirectoryVariable))
                {
                    return null;
                }

                return BootstrapperApplication.Engine.StringVariables[BurnBundleInstallDirectoryVariable];
            }
            set
            {
                BootstrapperApplication.Engine.StringVariables[
                    BurnBundleInstallDirectoryVariable] = value;
            }
        }

        /// <summary>
        /// Recomputed from InstallDirectory on each read; for example, D:\Apps\Tool gives D:\.
        /// </summary>
        public string RootPath
        {
            get
            {
                _rootPath = Path.GetPathRoot(InstallDirectory);
                return _rootPath;
            }
        }

        public InstallState CurrentInstallState
        {
            get
            {
                return _currentInstallState;
            }
            // Raises InstallStateChanged only on a real change and records the old value first.
            // Example: Applying to Error sets PreviousInstallState to Applying and calls the
            // callback; assigning Error again does nothing.
            set
            {
                if (_currentInstallState != value)
                {
                    PreviousInstallState = _currentInstallState;
                    _currentInstallState = value;
                    if (PreviousInstallState != value)
                    {
                        if (InstallStateChanged != null)
                        {
                            InstallStateChanged();
                        }
                    }
                }
            }
        }

        public InstallState PreviousInstallState { get; set; }

        public InstallHelper InstallHelper { get; set; }

        /// <summary>
        /// Writes only variables the bundle already defines; a missing one is logged as an error
        /// and left unset.
        /// </summary>
        public void TrySetBurnVariable(string burnVariable, string value)
        {
            if (!BootstrapperApplication.Engine.StringVariables.Contains(burnVariable))
            {
                LogErrorMessage("Variable " + burnVariable + " not found. Please make sure this variable exists.");
                return;
            }

            BootstrapperApplication.Engine.StringVariables[burnVariable] = value;
        }

        public void SetWindowHandle(Window view)
        {
            _hwnd = new WindowInteropHelper(view).Handle;
        }

        /// <summary>
        /// Planning finishes later in OnPlanComplete, which applies the plan; PlannedAction keeps
        /// the requested action.
        /// </summary>
        public void PlanAction(LaunchAction action)
        {
            PlannedAction = action;
            BootstrapperApplication.Engine.Plan(action);
        }

        public void ApplyAction()
        {
            BootstrapperApplication.Engine.Apply(_hwnd);
        }

        public void LogMessage(string message)
        {
            BootstrapperApplication.Engine.Log(LogLevel.Standard, message);
        }

        public void LogErrorMessage(string errorMessage)
        {
            BootstrapperApplication.Engine.Log(LogLevel.Error, errorMessage);
        }

        /// <summary>
        /// A missing variable yields the fixed text "Burn variable not found." rather than null, so
        /// callers that parse a number from it throw.
        /// </summary>
        public string GetBurnVariable(string burnVariable)
        {
            var value = "Burn variable not found.";
            if (!BootstrapperApplication.Engine.StringVariables.Contains(burnVariable))
            {
                return value;
            }

            value = BootstrapperApplication.Engine.StringVariables[burnVariable];
            return value;
        }

        public string GetResource(string resourceName)
        {
            return MainResourceDictionary[resourceName].ToString();
        }

        /// <summary>
        /// Appends a state suffix to the key: with NotPresent, Header becomes HeaderInstall. Every
        /// state other than NotPresent, Present and UpdateMode uses the Unknown suffix, so that key
        /// must exist in the dictionary too.
        /// </summary>
        public string GetResourceDependingInstallState(string resourceName)
        {
            string resourceEnd;

            switch (CurrentInstallState)
            {
                case InstallState.NotPresent:
                    resourceEnd = "Install";
                    break;
                case InstallState.Present:
                    resourceEnd = "Uninstall";
                    break;
                case InstallState.UpdateMode:
                    resourceEnd = "Update";
                    break;
                default:
                    resourceEnd = "Unknown";
                    break;
            }

            return
                MainResourceDictionary[resourceName + resourceEnd].ToString();
        }

        public string GetResourceDependingProcessState(string resourceName)
        {
            var resourceEnd = GetProcessStateIndex();
            return
                MainResourceDictionary[
                    resourceName + resourceEnd].ToString();
        }

        /// <summary>
        /// Adds Failed when SetupFailed is true: Title while Uninstalling in the Error state gives
        /// TitleUninstallFailed, otherwise TitleUninstall.
        /// </summary>
        public string GetResourceDependingProcessStateInstallState(string resourceName)
        {
            var resourceEnd = GetProcessStateIndex();
            var resourceEnd2 = SetupFailed() ? "Failed" : string.Empty;

            return
                MainResourceDictionary[
                    resourceName + resourceEnd + resourceEnd2].ToString();
        }

        /// <summary>
        /// Unlike IsSetupSuccessfull, this does not count SuccessfullyCancelled, so a finished
        /// cancel is neither failed nor successful.
        /// </summary>
        public bool SetupFailed()
        {
            return CurrentInstallState == InstallState.Cancelling || CurrentInstallState == InstallState.Error;
        }

        public bool IsSetupSuccessfull()
        {
            if (CurrentInstallState == InstallState.Cancelling ||
                CurrentInstallState == InstallState.Error ||
                CurrentInstallState == InstallState.SuccessfullyCancelled)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// On the UI dispatcher, maps the engine result to Complete, Error or Cancelling (any other
        /// result leaves the state as it is), then shows the finish view. The state is set before
        /// InstallStateChanged is cleared, so the progress view still sees this last change but
        /// none after it, and the finish view's FinishSetup becomes the cancel action. In silent
        /// mode none of this runs, including the state update.
        /// </summary>
        public void CreateFinishViewModel(Result result)
        {
            if (IsSilentInstallation)
            {
                return;
            }

            CustomBootstrapperApplication.Dispatcher.BeginInvoke(
                 (Action)(() =>
                 {
                     if (result == Result.Ok)
                     {
                         CurrentInstallState = InstallState.Complete;
                     }
                     else if (result == Result.Error)
                     {
                         CurrentInstallState = InstallState.Error;
                     }
                     else if (result == Result.Cancel)
                     {
                         CurrentInstallState = InstallState.Cancelling;
                     }

                     var finishVm = new FinishViewModel(this);
                     CancelSetupAction = finishVm.FinishSetup;
                     InstallStateChanged = null;
                     ChangeMainContent(finishVm);
                 }));
        }

        public void CreateInstallPathViewModel()
        {
            if (IsSilentInstallation)
            {
                return;
            }

            // Follows the same pattern as the other view factories: silent check, cancel wiring,
            // then display.
            var installPathVm = new InstallPathViewModel(this);
            CancelSetupAction = installPathVm.CancelSetup;
            ChangeMainContent(installPathVm);
        }

        /// <summary>
        /// Called when planning is complete.
        /// Applies the plan unless the setup is being cancelled.
        /// </summary>
        protected void OnPlanComplete(object sender,
            PlanCompleteEventArgs e)
        {
            BootstrapperApplication.Engine.Log(LogLevel.Verbose, "PlanComplete.. Status: " + e.Status + " Action: " + BootstrapperApplication.Command.Action + " CurrentInstallState: " + CurrentInstallState);
            // When cancelling, shutting down the dispatcher ends the UI message loop instead of
            // applying the plan.
            if (CurrentInstallState == InstallState.Cancelling)
            {
                CustomBootstrapperApplication.Dispatcher.InvokeShutdown();
                return;
            }

            ApplyAction();
        }

        protected void OnApplyBegin(object sender,
            ApplyBeginEventArgs e)
        {
            // The progress view is queued on the UI dispatcher before the cancel check, so it is
            // created even when apply is then cancelled.
            CustomBootstrapperApplication.Dispatcher.BeginInvoke((Action)(CreateProgressBarViewModel));

            if (CurrentInstallState == InstallState.Cancelling)
            {
                // Answering Cancel tells the engine to abort the apply phase.
                e.Result = Result.Cancel;
                return;
            }

            CurrentInstallState = InstallState.Applying;
        }

        protected void OnExecutePackageBegin(object sender, ExecutePackageBeginEventArgs e)
        {
            // Records each package as it starts and cancels it while the state is Cancelling, so a
            // cancel requested during apply takes effect at the next package.
            ExecutedPackage = e.PackageId;
            if (CurrentInstallState == InstallState.Cancelling)
            {
                e.Result = Result.Cancel;
            }
        }

        /// <summary>
        /// AlreadyRunnning has no case of its own and falls to Unknown, the same suffix as None.
        /// </summary>
        private string GetProcessStateIndex()
        {
            string resourceEnd;

            switch (ProcessPropState)
            {
                case ProcessState.Installing:
                    resourceEnd = "Install";
                    break;
                case ProcessState.Uninstalling:
                    resourceEnd = "Uninstall";
                    break;
                case ProcessState.Updating:
                    resourceEnd = "Update";
                    break;
                case ProcessState.Repairing:
                    resourceEnd = "Repair";
                    break;
                case ProcessState.None:
                    resourceEnd = "Unknown";
                    break;
                case ProcessState.Downgrading:
                    resourceEnd = "Downgrade";
                    break;
                default:
                    resourceEnd = "Unknown";
                    break;
            }
            return resourceEnd;
        }

        /// <summary>
        /// Attached in the constructor, so every handler is live before the engine raises detect
        /// events; nothing here detaches them.
        /// </summary>
        private void WireUpEventHandlers()
        {
            BootstrapperApplication.DetectBegin +=
                OnDetectBegin;
            BootstrapperApplication.DetectRelatedBundle +=
               OnDetectRelatedBundle;
            BootstrapperApplication.DetectComplete +=
               OnDetectComplete;
            BootstrapperApplication.Error +=
               OnError;
            BootstrapperApplication.PlanComplete +=
                OnPlanComplete;
            BootstrapperApplication.ExecutePackageBegin +=
                OnExecutePackageBegin;
            BootstrapperApplication.ApplyBegin +=
                OnApplyBegin;
        }

        private void OnError(object sender,
            ErrorEventArgs e)
        {
            // Answers the engine with Result.Error and moves to the Error state, which also
            // notifies the progress view through InstallStateChanged when it is subscribed.
            e.Result = Result.Error;
            CurrentInstallState = InstallState.Error;
            ErrorCode = e.ErrorCode;
            ErrorMessage = e.ErrorMessage;
            LogMessage("ErrorCode: " + e.ErrorCode + " ErrorType: " + e.ErrorType);
            LogMessage("ErrorMessage: " + e.ErrorMessage);
        }

        private void OnDetectComplete(object sender,
            DetectCompleteEventArgs e)
        {
            // When another bundle runs this one embedded to uninstall it, planning starts here
            // without user interaction. Engine.Plan is called directly, so PlannedAction is not
            // updated, and OnPlanComplete then applies the plan.
            if (BootstrapperApplication.Command.Action == LaunchAction.Uninstall &&
                BootstrapperApplication.Command.Display == Display.Embedded)
            {
                BootstrapperApplication.Engine.Plan(LaunchAction.Uninstall);
            }

        }

        private void OnDetectBegin(object sender,
            DetectBeginEventArgs e)
        {
            LogMessage("Detecting the packages");
            // e.Installed decides the first state and view; OnDetectRelatedBundle may later
            // replace both when a related bundle is found.
            CurrentInstallState = e.Installed ? InstallState.Present : InstallState.NotPresent;

            if (CurrentInstallState == InstallState.Present)
            {
                LogMessage("Creating UninstallViewModel");
                CreateUninstallViewModel();
            }
            else
            {
                LogMessage("Creating InstallViewModel");
                CreateInstallViewModel();
            }

            BootstrapperApplication.Engine.Log(
                LogLevel.Debug,
                "Detectbegin: " + e.Installed);
        }

        private void OnDetectRelatedBundle(object sender,
            DetectRelatedBundleEventArgs e)
        {
            RelatedBundle = e.ProductCode;
            LogMessage("Detecting the related bundle!");

            InstalledVersion = e.Version.ToString();
            NewVersion = GetBurnVariable("WixBundleVersion");

            switch (e.Operation)
            {
                // A related bundle whose version is newer blocks the setup. The state becomes
                // Error and the finish view is queued with Cancel, which turns the state into
                // Cancelling on the dispatcher, while Downgrading selects the Downgrade resource
                // keys.
                case RelatedOperation.Downgrade:
                    ProcessPropState = ProcessState.Downgrading;
                    CurrentInstallState = InstallState.Error;
                    CreateFinishViewModel(Result.Cancel);
                    break;
                case RelatedOperation.MajorUpgrade:
                    CurrentInstallState = InstallState.UpdateMode;
                    CreateUpdateViewModel();
                    break;
                case RelatedOperation.MinorUpdate:
                    CurrentInstallState = InstallState.UpdateMode;
                    CreateUpdateViewModel();
                    break;
                // None, Remove and Repair are all treated as an installed product and show the
                // uninstall view; unlisted operations fall back to a fresh install.
                case RelatedOperation.None:
                    CurrentInstallState = InstallState.Present;
                    CreateUninstallViewModel();
                    break;
                case RelatedOperation.Remove:
                    CurrentInstallState = InstallState.Present;
                    CreateUninstallViewModel();
                    break;
                case RelatedOperation.Install:
                    CurrentInstallState = InstallState.NotPresent;
                    CreateInstallViewModel();
                    break;
                case RelatedOperation.Repair:
                    CurrentInstallState = InstallState.Present;
                    CreateUninstallViewModel();
                    break;
                default:
                    CurrentInstallState = InstallState.NotPresent;
                    CreateInstallViewModel();
                    break;
            }
            LogMessage("Current State" + CurrentInstallState);
        }

        private void CreateUpdateViewModel()
        {
            if (IsSilentInstallation)
            {
                return;
            }

            // Same pattern as the other factories: skip in silent mode, make the view's
            // CancelSetup the cancel action, then show the view.
            var updateVm = new UpdateViewModel(this);
            CancelSetupAction = updateVm.CancelSetup;
            ChangeMainContent(updateVm);
        }

        private void CreateInstallViewModel()
        {
            if (IsSilentInstallation)
            {
                return;
            }
            var installVm = new InstallViewModel(this);
            CancelSetupAction = installVm.CancelSetup;
            ChangeMainContent(installVm);
        }

        private void CreateUninstallViewModel()
        {
            if (IsSilentInstallation)
            {
                return;
            }

            var uninstallVm = new UninstallViewModel(
                this);
            CancelSetupAction = uninstallVm.CancelSetup;
            ChangeMainContent(uninstallVm);
        }

        private void CreateProgressBarViewModel()
        {
            if (IsSilentInstallation)
            {
                LogMessage("Progressbar is hidden, cause of commandline argument");
                return;
            }
            var progressVm = new ProgressBarViewModel(this);
            CancelSetupAction = progressVm.CancelSetup;
            // SetCorrectTextResources runs on each later state change until CreateFinishViewModel
            // clears the subscription.
            InstallStateChanged = progressVm.SetCorrectTextResources;
            ChangeMainContent(progressVm);
        }
    }
}
