/*
 * A content control with no behavior of its own; its static constructor makes it take its look
 * from a theme style keyed on its type.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallevia.Installer.Styles.CustomControls
{
    public class WaitingAdorner : ContentControl
    {
        static WaitingAdorner()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(WaitingAdorner), new FrameworkPropertyMetadata(typeof(WaitingAdorner)));
        }
    }
}
