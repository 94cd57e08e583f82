/*
 * Hosts the install page and takes its view model as data context when one is given.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallevia.Installer.Views
{
    /// <summary>
    /// Interaction logic for InstallView.xaml
    /// </summary>
    public partial class InstallView : UserControl
    {
        public InstallView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the XAML is loaded before the data context is
        /// set.
        /// </summary>
        public InstallView(ViewModels.InstallViewModel viewModel):this()
        {
            DataContext = viewModel;
        }
    }
}
