/*
 * Hosts the progress bar page; it only loads its XAML and has no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;


namespace Zallevia.Installer.Views
{
    /// <summary>
    /// Interaction logic for ProgressbarView.xaml
    /// </summary>
    public partial class ProgressbarView : UserControl
    {
        public ProgressbarView()
        {
            InitializeComponent();
        }
    }
}
