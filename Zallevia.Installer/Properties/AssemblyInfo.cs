using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Zallevia.Installer;

// Burn's managed host creates the bootstrapper application that this attribute names.
[assembly: BootstrapperApplication(typeof(CustomBootstrapperApplication))]
