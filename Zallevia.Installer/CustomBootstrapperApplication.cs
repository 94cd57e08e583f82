/*
 * Drives the setup as a WiX Burn bootstrapper application. Run builds the shared model, the root
 * window and its view model, and hands the window's language dictionary to the model and the
 * install helper. It then runs detection and reads the command line, after which it either shows
 * the window or plans a silent action before running the WPF message loop. OnApplyComplete handles
 * the engine's end-of-apply callback: it logs the outcome and builds the finish page state with a
 * cancel, error or ok result. For silent and embedded-upgrade runs it also ends the message loop,
 * after which Run passes the model's FinalResult to Engine.Quit.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Threading;
using Zallevia.Installer.Helper;
using Zallevia.Installer.Model;
using Zallevia.Installer.ViewModels;
using Zallevia.Installer.Views;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Zallevia.Installer
{
    public class CustomBootstrapperApplication : BootstrapperApplication 
    {
        #region Properties

        /// <summary>
        /// Captured on the UI thread in Run and kept static so that view models such as
        /// FinishViewModel can end the message loop with InvokeShutdown.
        /// </summary>
        public static Dispatcher Dispatcher { get; private set; }


        #endregion

        #region Overrides

        public BootstrapperApplicationModel Model { get; private set; }

        protected override void Run()
        {
            Dispatcher = Dispatcher.CurrentDispatcher;

            Model = new BootstrapperApplicationModel(this);
            
            var mainView = new RootView(Model);
            mainView.DataContext = new RootViewModel(Model);
            // The dictionary is loaded by the RootView constructor, so the view must exist first.
            // This static copy is what InstallPathViewModel reads in its field initializer, so it
            // must be set before that view model is built.
            BootstrapperApplicationModel.MainResourceDictionary = mainView.ResourceDic;

            // The install helper shares the same language dictionary; if loading it failed in
            // RootView, ResourceDic is still null and null is passed here.
            Model.InstallHelper = new InstallHelper(Model,mainView.ResourceDic);
            Model.SetWindowHandle(mainView);

            Engine.Detect();
            Model.InstallHelper.SetCorrectProgramFilesPath();

            // For a silent run, parsing sets IsSilentInstallation and plans the action, which
            // decides below whether the window is shown and whether the message loop runs.
            ParseCommandLineArguments();
            if (Command.Display != Display.Embedded)
            {
                // The window stays hidden for embedded runs, related upgrade runs and silent runs.
                if (Command.Relation != RelationType.Upgrade && !Model.IsSilentInstallation)
                {
                    mainView.Show();
                }
            }
            

            // A silent run that has planned an action keeps the message loop running until
            // OnApplyComplete ends it; a silent run with nothing planned quits at once.
            if (!Model.IsSilentInstallation || Model.PlannedAction != LaunchAction.Unknown)
                Dispatcher.Run();
            
            Engine.Quit(Model.FinalResult);
        }    

        protected override void OnApplyComplete(ApplyCompleteEventArgs args)
        {
            // Hex text of the HRESULT. A negative status is formatted as its two's-complement
            // bits, so -2147023278 becomes 80070652, and success becomes the single digit 0.
            string status = args.Status.ToString("X");
            
            Model.BootstrapperApplication.Engine.Log(LogLevel.Verbose, "Apply Complete: " +
                                                     Model.BootstrapperApplication.Command.Relation + 
                                                     " Displaymode: " + Model.BootstrapperApplication.Command.Display + 
                                                     " " + args.Restart +
                                                     " Result " + args.Result + 
                                                     " " + args.Status + 
                                                     " Status in hex : 0x" + status);

            // A failed status, or a cancel requested earlier, first produces a cancel finish page.
            if (status != "0" || (Model.PreviousInstallState == InstallState.Cancelling))
            {
                Model.BootstrapperApplication.Engine.Log(LogLevel.Verbose, "Setup was canceled or an error occured.");
                Model.CreateFinishViewModel(Result.Cancel);
            }
            else
            {
                Model.BootstrapperApplication.Engine.Log(LogLevel.Verbose, "Setup correctly executed");
            }

            // An embedded upgrade run never showed a window, so the message loop is ended here and
            // Run goes on to quit.
            if (Model.BootstrapperApplication.Command.Display == Display.Embedded)
            {
                if (Model.BootstrapperApplication.Command.Relation == RelationType.Upgrade)
                    Dispatcher.InvokeShutdown();
            }

            // A silent run has no finish page: the apply status becomes the exit code, and the
            // message loop is ended so that Run reaches Engine.Quit.
            if (Model.IsSilentInstallation)
            {
                Model.FinalResult = args.Status;
                Dispatcher.InvokeShutdown();
            }

            // For a failure, the error page is built only if the state is not already Cancelling
            // or Error, so a user cancel keeps its cancel page. Status 80070652 gets the
            // AlreadyRunningError text; any other code gets the generic text with the hex code
            // appended, so status 80004005 ends in (0x80004005).
            if (args.Status != 0)
            {
                if (Model.CurrentInstallState != InstallState.Cancelling &&
                    Model.CurrentInstallState != InstallState.Error)
                {
                    Model.CreateFinishViewModel(Result.Error);
                    if (status.Equals("80070652"))
                    {
                        Model.ErrorMessage = Model.GetResource("AlreadyRunningError");
                    }
                    else
                    {
                        Model.ErrorMessage = Model.GetResource("UnknownError") + " (0x"+ status+")";
                    }
                    
                }
            }
            else
            {
                // A successful apply builds the ok page unless the state already reads Complete.
                if (Model.CurrentInstallState != InstallState.Complete)
                {
                    Model.CreateFinishViewModel(Result.Ok);
                }
            }
        }

        /// <summary>
        /// Each argument is logged, then read either as an installdir path or as a Name=Value pair
        /// for a Burn variable. Afterwards, display mode None marks the run silent, and only silent
        /// runs plan an action here, limited to Install, Uninstall or Repair.
        /// </summary>
        private void ParseCommandLineArguments()
        {
            foreach (string commandLineArgument in GetCommandLine())
            {
                Model.LogMessage("Command line argument detected: " + commandLineArgument);

                if (commandLineArgument.StartsWith("installdir",StringComparison.InvariantCultureIgnoreCase) || commandLineArgument.StartsWith("-installdir",StringComparison.InvariantCultureIgnoreCase))
                {
                    // Splitting on installdir= without regard to case gives two parts for both
                    // installdir=C:\App and -installdir=C:\App, the second being C:\App. A bare
                    // installdir gives one part and a path that repeats the marker gives three;
                    // both are rejected.
                    string[] separatedCommandLine = Regex.Split(commandLineArgument, "installdir=", RegexOptions.IgnoreCase);
                    if (separatedCommandLine.Length == 2)
                    {
                        string installPath = separatedCommandLine[1];
                        Model.LogMessage("New path from command line: "+ installPath);
                        Model.InstallDirectory = installPath;
                    }
                    else
                    {
                        Model.LogErrorMessage("Path argument is not valid.");
                    }
                }
                else
                {
                    // Exactly one '=' is required, so Name=Value passes while Name or Name=a=b are
                    // logged as invalid.
                    string[] separatedCommandVariableLine = Regex.Split(commandLineArgument, "=", RegexOptions.IgnoreCase);
                    if (separatedCommandVariableLine.Length == 2)
                    {
                        Model.TrySetBurnVariable(separatedCommandVariableLine[0],separatedCommandVariableLine[1]);
                    }
                    else
                    {
                        Model.LogErrorMessage("Variable argument is not valid.");
                    }
                }
            }

            if (Command.Display == Display.None)
            {
                Model.IsSilentInstallation = true;
            }

            Model.LogMessage("DisplayMode: "+Command.Display.ToString());

            // An embedded upgrade plans nothing here; its message loop is ended later by
            // OnApplyComplete.
            if (Command.Display == Display.Embedded && Command.Relation == RelationType.Upgrade)
            {
                return;
            }

            if (Command.Action == LaunchAction.Install && Model.IsSilentInstallation)
            {
                Model.PlanAction(LaunchAction.Install);
                return;
            }

            if (Command.Action == LaunchAction.Uninstall && Model.IsSilentInstallation)
            {
                Model.PlanAction(LaunchAction.Uninstall);
                return;
            }

            if (Command.Action == LaunchAction.Repair && Model.IsSilentInstallation)
            {
                Model.PlanAction(LaunchAction.Repair);
            }
        }

        private IEnumerable<string> GetCommandLine()
        {
            return Command.GetCommandLineArgs();
        }
        #endregion
    }
}
