/*
 * Validates and adjusts the installation directory held in a Burn bundle variable before setup
 * runs. SetCorrectProgramFilesPath may rewrite a Program Files path to Program Files (x86) on
 * 64-bit Windows. CheckInstallEnabled then normalizes the path and classifies it as a PathState,
 * checking characters, full-path resolution, drive root existence and free space in that order and
 * stopping at the first failure. GetMessageByWrongPathStates turns the outcome into user-facing
 * text from the resource dictionary. Every step reads and writes Model.InstallDirectory, so each
 * step sees the changes made by the previous one.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows;
using Zallevia.Installer.Model;

namespace Zallevia.Installer.Helper
{
    /// <summary>
    /// Outcome of the install-path checks; CheckInstallEnabled and CheckDrive between them return
    /// every value except Undefined.
    /// </summary>
    public enum PathState
    {
        Undefined,
        ValidPath,
        PathNotFound,
        DriveNotFound,
        NotEnoughSpace,
        WrongCharactersInPath,
        PathTooLong
    }

    public class InstallHelper
    {
        private const string BurnBundleMultipleMsiInstallerVariable = "MultipleMsiInstaller";
        private readonly ResourceDictionary _resourceDictionary;

        public InstallHelper(BootstrapperApplicationModel model, ResourceDictionary resourceDictionary)
        {
            Model = model;
            _resourceDictionary = resourceDictionary;
        }

        /// <summary>
        /// Defaults to C:\Program Files\ on the first call of SetCorrectProgramFilesPath and
        /// becomes the (x86) folder on the same drive when the install path is rewritten.
        /// </summary>
        public string CorrectProgramFilesDir { get; private set; }

        protected BootstrapperApplicationModel Model { get; }

        public virtual void SetCorrectProgramFilesPath()
        {
            var installDirectory = Model.InstallDirectory;
            int consideredOs = 0;
            try
            {
                // The bundle variable is parsed as a 16-bit integer. A missing variable yields the
                // model's not-found text, which fails the conversion, shows the box below and
                // rethrows the exception to the caller.
                consideredOs = Convert.ToInt16(Model.GetBurnVariable(BurnBundleMultipleMsiInstallerVariable));
            }
            catch (Exception)
            {
                MessageBox.Show("Add a variable called \"MultipleMsiInstaller\" (with value 0 or 1 only) to the Bundle. See the installer description for more details.", "Missing \"MultipleMsiInstaller\" variable in Bundle.");
                throw;
            }

            // True when the engine reports 64-bit Windows.
            var osVersion = Model.BootstrapperEngine.EvaluateCondition("VersionNT64");

            Model.LogMessage("Consider OS: " + consideredOs + " OS version: " + osVersion);
            if (CorrectProgramFilesDir == null)
            {
                CorrectProgramFilesDir = "C:\\Program Files\\";
            }
            // Rewrites only when MultipleMsiInstaller is 0 on 64-bit Windows and the path names
            // Program Files but not already the (x86) folder. Example: D:\Program Files\App splits
            // into D:\ and \App, giving CorrectProgramFilesDir D:\Program Files (x86)\ and install
            // directory D:\Program Files (x86)\App.
            if (installDirectory.Contains("Program Files") && consideredOs == 0 && osVersion &&
                !installDirectory.Contains("Program Files (x86)"))
            {
                var strArrayForDir = Regex.Split(installDirectory, "Program Files");
                CorrectProgramFilesDir = strArrayForDir[0] + "Program Files (x86)\\";
                installDirectory = strArrayForDir[0] + "Program Files (x86)" + strArrayForDir[1];
            }

            // Written back on every call, whether rewritten or not.
            Model.InstallDirectory = installDirectory;
        }

        public virtual PathState CheckInstallEnabled()
        {
            // Rejects invalid path characters and any path without a drive-letter root such as
            // C:\, so UNC and relative paths end here.
            if (Model.InstallDirectory.IndexOfAny(Path.GetInvalidPathChars()) >= 0 ||
                !Model.InstallDirectory.Contains(":\\"))
            {
                return PathState.WrongCharactersInPath;
            }

            try
            {
                // GetFullPath resolves segments like .. (C:\a\..\b becomes C:\b) and the result is
                // stored in the bundle variable. Any exception it throws is reported as
                // PathTooLong, whatever its cause.
                Model.InstallDirectory = Path.GetFullPath(Model.InstallDirectory);
                Model.LogMessage("New InstallPath: " + Model.InstallDirectory);
            }
            catch (Exception e)
            {
                Model.LogMessage("Exception Message: " + e.Message);
                return PathState.PathTooLong;
            }

            return CheckDrive();
        }

        public virtual string GetMessageByWrongPathStates(PathState pathState)
        {
            // The message is chosen from a fresh CheckInstallEnabled run through
            // Model.InstallHelper, which normalizes Model.InstallDirectory again before
            // classifying it.
            switch (Model.InstallHelper.CheckInstallEnabled())
            {
                case PathState.Undefined:
                    return "No path was entered.";
                case PathState.DriveNotFound:
                    // The PathNotFound text is reused with an empty drive name, because no root
                    // could be taken from the path.
                    return
                        string.Format(_resourceDictionary["PathNotFound"].ToString(), string.Empty);
                case PathState.PathNotFound:
                    {
                        var driveNameLetter = Path.GetPathRoot(Model.InstallDirectory);
                        return
                            string.Format(
                                _resourceDictionary["PathNotFound"].ToString(),
                                driveNameLetter);
                    }
                case PathState.NotEnoughSpace:
                    {
                        var driveNameLetter = Path.GetPathRoot(Model.InstallDirectory);
                        // Fills the message with the drive root and the required space read from
                        // the bundle.
                        return
                            string.Format(
                                _resourceDictionary["NotEnoughSpace"]
                                .ToString(), driveNameLetter,
                                Model.DiskSpace);
                    }
                case PathState.WrongCharactersInPath:
                    return _resourceDictionary["AdvancedMessage1"].ToString();
                case PathState.PathTooLong:
                    return _resourceDictionary["AdvancedMessage2"].ToString();
                default:
                    return "Path is not correct.";
            }
        }

        /// <summary>
        /// Compares the matching drive's free space in mebibytes with Model.DiskSpace. Example:
        /// 5,368,709,120 free bytes become 5120 after two integer divisions by 1024, so a
        /// requirement of 4000 passes. If no drive name matches, free space stays 0 and any
        /// positive requirement fails.
        /// </summary>
        public virtual bool EnoughDiskSpace(string driveName)
        {
            var allDrives = DriveInfo.GetDrives();
            var availSpace = 0L;

            foreach (var currentDrive in allDrives)
            {
                // Drive names come from Path.GetPathRoot, such as C:\, and match DriveInfo.Name
                // ignoring case.
                if (driveName.Equals(currentDrive.Name,
                    StringComparison.CurrentCultureIgnoreCase))
                {
                    availSpace = currentDrive.AvailableFreeSpace / 1024 / 1024;
                }
            }

            if (availSpace < Model.DiskSpace)
            {
                return false;
            }
            return true;
        }

        protected PathState CheckDrive()
        {
            var driveName = Path.GetPathRoot(Model.InstallDirectory);

            if (driveName == null)
            {
                return PathState.DriveNotFound;
            }

            if (!Directory.Exists(driveName))
            {
                return PathState.PathNotFound;
            }

            // Called through Model.InstallHelper, so an override on the helper the model holds
            // decides the space check.
            if (!Model.InstallHelper.EnoughDiskSpace(driveName))
            {
                return PathState.NotEnoughSpace;
            }

            return PathState.ValidPath;
        }
    }
}
