/*
 * A button that, after its normal click handling, raises its own bubbling routed event so that
 * ancestor elements can react to a close request. It also carries an inheritable IsHidden flag.
 * The static constructor registers that event and points the default style key at this type, so
 * the control takes its look from a theme style keyed on CloseButton.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using Zallevia.Installer.Model;

namespace Zallevia.Installer.Styles.CustomControls
{
    public class CloseButton : Button
    {
        public static readonly RoutedEvent CloseButtonClickEvent;
        /// <summary>
        /// CLR wrapper over the routed event, so handlers attached in code or XAML go through the
        /// element's routed handler store.
        /// </summary>
        public event RoutedEventHandler CloseButtonClick
        {
            add { AddHandler(CloseButtonClickEvent, value); }
            remove { RemoveHandler(CloseButtonClickEvent, value); }
        }

        static CloseButton()
        {
            CloseButtonClickEvent = EventManager.RegisterRoutedEvent("CloseButtonClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CloseButton));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CloseButton), new FrameworkPropertyMetadata(typeof(CloseButton)));
        }

        /// <summary>
        /// Registered as attached with Inherits and a default of false, so setting IsHidden on a
        /// container flows down to descendant elements unless they set it themselves.
        /// </summary>
        public static readonly DependencyProperty IsHiddenProperty = DependencyProperty.RegisterAttached("IsHidden", typeof(bool), typeof(CloseButton), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        public bool IsHidden
        {
            get { return (bool)GetValue(IsHiddenProperty); }
            set { SetValue(IsHiddenProperty, value); }
        }

        public static void SetIsHidden(DependencyObject element, bool value)
        {
            element.SetValue(IsHiddenProperty, value);
        }

        public static bool GetIsHidden(DependencyObject element)
        {
            return (bool)element.GetValue(IsHiddenProperty);
        }

        protected override void OnClick()
        {
            // The base call runs first, so the ordinary Click event and any bound Command fire
            // before CloseButtonClick bubbles up.
            base.OnClick();
            RaiseCloseButtonClickEvent();
        }

        void RaiseCloseButtonClickEvent()
        {
           var args = new RoutedEventArgs(CloseButtonClickEvent);
            RaiseEvent(args);
        }
    }
}
