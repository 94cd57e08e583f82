/*
 * Tracks setup progress for the progress screen by combining the engine's cache and execute
 * percentages with a timer-driven advance while the bundle is elevated. The constructor subscribes
 * to Burn bootstrapper events through the shared model and starts the timer; handlers and timer
 * write into Progress, which only ever grows. The engine events also carry the cancel decision:
 * once the model is in the Cancelling state, the execute message, progress and execute progress
 * handlers each answer Cancel to the engine. Reaching 100 percent overall switches to the finish
 * screen.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using Zallevia.Installer.Model;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Zallevia.Installer.ViewModels
{
    public class ProgressBarViewModel : ViewModelBase
    {
        readonly BootstrapperApplicationModel _model;
        /// <summary>
        /// Divisor used by SetCurrentProgress: 1 for an uninstall, 2 for every other planned
        /// action.
        /// </summary>
        readonly int _progressPhases;
        private int _cacheProgress;
        private int _executeProgress;
        private int _progress;
        bool _progressVisible = true;

        public ProgressBarViewModel(BootstrapperApplicationModel bootstrapperApplicationModel)
        {
            _model = bootstrapperApplicationModel;
            SetCorrectTextResources();
            // PlannedAction is read here, so this view model has to be created after the action
            // has been planned.
            _progressPhases = _model.PlannedAction == LaunchAction.Uninstall ? 1 : 2;

            _model.BootstrapperApplication.CacheAcquireProgress += OnCacheAcquireProgress;
            _model.BootstrapperApplication.ExecuteProgress += OnApplyExecuteProgress;
            _model.BootstrapperApplication.CacheComplete += OnCacheComplete;
            _model.BootstrapperApplication.ExecuteMsiMessage += OnExecuteMsiMessage;
            _model.BootstrapperApplication.Progress += OnProgressChanged;
            IncreaseProgress();
        }

        public bool ProgressVisible
        {
            get { return _progressVisible; }
            set
            {
                _progressVisible = value;
                OnPropertyChanged("ProgressVisible");
            }
        }

        public int Progress
        {
            get { return _progress; }
            set
            {
                // Lower values are ignored, so the bar never moves backwards when phases report
                // out of step. The check and the set happen under one lock, because the engine
                // threads and the timer all write here.
                lock (this)
                {
                    if (_progress > value)
                        return;
                    _progress = value;
                }
                OnPropertyChanged("Progress");
            }
        }

        public void CancelSetup()
        {
            // Cancel acts only while applying or in update mode; in any other state the call does
            // nothing.
            if (_model.CurrentInstallState == InstallState.Applying || _model.CurrentInstallState == InstallState.UpdateMode)
            {
                _model.LogMessage(
                    $"Trying to cancel the progress... ProcessState: {_model.ProcessPropState.ToString()} Current state: {_model.CurrentInstallState.ToString()} previous state: {_model.PreviousInstallState.ToString()}");
                _model.LogMessage($"Executed package: {_model.ExecutedPackage} Related Bundle: {_model.RelatedBundle}");
                switch (_model.ProcessPropState)
                {
                    // For an install the finish screen is built with Cancel, and the state then
                    // still drops through to Cancelling below, which makes the engine handlers
                    // answer Cancel.
                    case ProcessState.Installing:
                        _model.LogMessage("Cancel the progress...");
                        _model.CreateFinishViewModel(Result.Cancel);
                        break;
                    // Updates and uninstalls are not cancelled: the user gets a message box and
                    // the install state is left unchanged.
                    case ProcessState.Updating:
                        _model.LogMessage("Couldn't cancel the progress, due to update, rollback is not possible ...");
                        MessageBox.Show(_model.GetResource("UpdateAbortNotPossibleMessage"), _model.GetResource("AbortNotPossibleCaption"), MessageBoxButton.OK);
                        return;
                    case ProcessState.Uninstalling:
                        _model.LogMessage("Couldn't cancel the progress, due to update, rollback is not possible ...");
                        MessageBox.Show(_model.GetResource("UninstallAbortNotPossibleMessage"), _model.GetResource("AbortNotPossibleCaption"), MessageBoxButton.OK);
                        return;
                    default:
                        // For any other process state, a full bar counts as finished and goes to
                        // the finish screen with Ok instead of cancelling.
                        if (Progress == 100)
                        {
                            _model.LogMessage("Couldn't cancel the progress, setup already successfull ...");
                            _model.CreateFinishViewModel(Result.Ok);
                            return;
                        }
                        break;
                }
                _model.LogMessage("Cancel the progress...");
                _model.CurrentInstallState = InstallState.Cancelling;
            }   
        }

        public void SetCorrectTextResources()
        {
            // Called again while cancelling, the screen switches to the cancel texts instead of
            // the normal ones.
            if (_model.CurrentInstallState == InstallState.Cancelling)
            {
                SetCancelResources();
                return;
            }
            Title = _model.GetResourceDependingProcessState("ProgressTitle");
            Status = _model.GetResource("ProgressStatus");
            Message = string.Format(_model.GetResourceDependingProcessState("ProgressMessage"), _model.ApplicationName);
        }

        private void SetCancelResources()
        {
            // The current title is kept before it is overwritten so the cancelling title and
            // message can embed it as their first format argument.
            var tmp = Title;
            Title = string.Format(_model.GetResource("ProgressTitleCancelling"), tmp);
            Status = _model.GetResource("ProgressStatusCancelling");
            Message = string.Format(_model.GetResource("ProgressMessageCancelling"), tmp, _model.ApplicationName);
            ProgressVisible = false;
        }
        
        private void SetCurrentProgress()
        {
            // Example: an install with cache 100 and execute 40 gives (100 + 40) / 2 = 70, with
            // integer division truncating; an uninstall with cache 0 and execute 40 gives 40.
            var overallProgress = (_cacheProgress + _executeProgress) / _progressPhases;
            if (overallProgress > Progress)
                Progress = overallProgress;
        }
        

        private void IncreaseProgress()
        {
            var timer = new DispatcherTimer();
            // Captured by the tick handler, so this counter persists between ticks and across
            // interval changes.
            int tmpProgress = 0;
            timer.Tick += (sender, args) =>
            {
                // Once setup has finished or is being cancelled the bar no longer moves, so the
                // timer stops and releases this view model.
                if (_model.SetupFailed() || _model.CurrentInstallState == InstallState.Complete)
                {
                    timer.Stop();
                    return;
                }
                // The timer only advances the bar while elevated and while both the counter and
                // Progress are below 50. The counter steps by one per tick, and on every even
                // value it jumps by a random 1 to 6. For example, Progress 10 and counter 10 give
                // 11 on one tick and nothing happens; on the next tick 12 becomes, say, 16, which
                // is below 50 and above 10, so Progress becomes 16. Otherwise Progress just steps
                // by one, and the counter is then resynced to Progress.
                if (_model.GetBurnVariable("WixBundleElevated") == "1" && tmpProgress < 50 && Progress < 50)
                {
                    tmpProgress++;
                    if (tmpProgress % 2 == 0)
                    {
                        tmpProgress += new Random().Next(1, 7);
                        if (tmpProgress < 50 && tmpProgress > Progress)
                            Progress = tmpProgress;
                        else
                            Progress++;
                        tmpProgress = Progress;
                    }
                }
                // Ticks slow down as the bar fills: 600 ms times (1 + Progress / 5), so at
                // Progress 23 the next tick comes after 600 × 5 = 3000 ms.
                timer.Interval = new TimeSpan(0, 0, 0, 0, 600 * (1 + Progress / 5));
            };
            // First tick after 600 ms; each tick then sets its own next interval.
            timer.Interval = new TimeSpan(0, 0, 0, 0, 600);
            timer.Start();
        }

        #region Bootstrapper Application events

        private void OnExecuteMsiMessage(object sender, ExecuteMsiMessageEventArgs e)
        {
            if (_model.CurrentInstallState == InstallState.Cancelling)
                e.Result = Result.Cancel;
        }

        private void OnProgressChanged(object sender, ProgressEventArgs e)
        {
            // At 100 percent overall the finish screen is built with Ok, and the cancel check
            // below is skipped.
            if (e.OverallPercentage == 100)
            {
                _model.CreateFinishViewModel(Result.Ok);
                return;
            }

            if (_model.CurrentInstallState == InstallState.Cancelling)
                e.Result = Result.Cancel;
        }
           
        // Caching package
        private void OnCacheAcquireProgress(object sender, CacheAcquireProgressEventArgs e)
        {
            // Monitor locks are reentrant, so the lock(this) inside the Progress setter does not
            // block when SetCurrentProgress is called here.
            lock (this)
            {
                _cacheProgress = e.OverallPercentage;
                SetCurrentProgress();
            }
        }

        private void OnCacheComplete(object sender, CacheCompleteEventArgs e)
        {
            // Completion pins the cache share at 100, even if the last acquire progress reported
            // less.
            _cacheProgress = 100;
            SetCurrentProgress();
        }
        

        // Executing package
        private void OnApplyExecuteProgress(object sender, ExecuteProgressEventArgs e)
        {
            _executeProgress = e.OverallPercentage;
            SetCurrentProgress();

            // When this bundle runs embedded in another, the package percentage and this view's
            // combined Progress are forwarded to the parent engine.
            if (_model.BootstrapperApplication.Command.Display == Display.Embedded)
                _model.BootstrapperApplication.Engine.SendEmbeddedProgress(e.ProgressPercentage, Progress);

            if (_model.CurrentInstallState == InstallState.Cancelling)
                e.Result = Result.Cancel;
        }


        #endregion Bootstrapperapplication events
    }
}
