/*
 * Main setup window. On creation it merges a German or English resource dictionary chosen by the
 * UI language, and lets the user drag the window with the left mouse button. Closing is
 * intercepted: during an update or uninstall it is refused with a notice. Otherwise the user is
 * asked whether to abort, and a confirmed abort goes to the model's CancelSetupAction. In every
 * case the close itself is cancelled. Alt+F4 is tracked separately, so a second Alt+F4 after a
 * confirmed abort is ignored without asking again.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using Zallevia.Installer.Helper;
using Zallevia.Installer.Model;

namespace Zallevia.Installer.Views
{
    /// <summary>
    /// Interaction logic for RootView.xaml
    /// </summary>
    public partial class RootView : Window
    {
        #region Fields

        private readonly BootstrapperApplicationModel _model;
        /// <summary>
        /// Set by OnKeyDown for Alt+F4 and cleared once the abort question is answered.
        /// </summary>
        private bool _altF4Pressed;
        /// <summary>
        /// Set after an Alt+F4 abort is confirmed; from then on Alt+F4 closes are dropped without a
        /// question.
        /// </summary>
        private bool _altF4AlreadyPressed;
        #endregion

        #region Constructors

        public RootView(BootstrapperApplicationModel model)
        {
            InitializeComponent();
            _model = model;
            SetLanguageDictionary();
            MouseLeftButtonDown += Background_MouseLeftButtonDown;
            KeyDown += OnKeyDown;
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Alt must be the only modifier held. With Alt down, WPF reports the key in SystemKey
            // rather than in Key.
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Alt)
            {
                if (e.SystemKey.Equals(Key.F4))
                {
                    _altF4Pressed = true;
                }
            }
        }

        #endregion

        #region Properties

        public ResourceDictionary ResourceDic { get; set; }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (_model.ProcessPropState == ProcessState.Updating)
            {
                MessageBox.Show(_model.GetResource("UpdateAbortNotPossibleMessage"),
                    _model.GetResource("AbortNotPossibleCaption"),
                    MessageBoxButton.OK);
                e.Cancel = true;
            }
            else if (_model.ProcessPropState == ProcessState.Uninstalling)
            {
                MessageBox.Show(_model.GetResource("UninstallAbortNotPossibleMessage"),
                    _model.GetResource("AbortNotPossibleCaption"),
                    MessageBoxButton.OK);
                e.Cancel = true;
            }
            else
            {
                // The Alt+F4 flag is reset after each answer, so only the next Alt+F4 counts.
                if (_altF4Pressed)
                {
                    if (_altF4AlreadyPressed)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        if (MessageBox.Show(_model.GetResource("AbortQuestionMessage"), _model.GetResource("AbortQuestionCaption"),
                                MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                        {
                            e.Cancel = true;
                            _altF4Pressed = false;
                        }
                        else
                        {
                            _model.CancelSetupAction();
                            _altF4Pressed = false;
                            _altF4AlreadyPressed = true;
                        }
                    }
                }
                else
                {
                    if (MessageBox.Show(_model.GetResource("AbortQuestionMessage"), _model.GetResource("AbortQuestionCaption"),
                            MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        _model.CancelSetupAction();
                    }
                    
                }
                
                // The window is kept open whatever was chosen above.
                e.Cancel = true;
            }
            
        }

        #endregion

        #region Methods

        private void SetLanguageDictionary()
        {
            try
            {
                string country;

                // German UI cultures load Resource.de.xaml and all others load Resource.en.xaml.
                switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "en":
                        country = "en";
                        break;

                    case "de":
                        country = "de";
                        break;

                    default:
                        country = "en";
                        break;
                }

                var uri = new Uri(@"pack://application:,,,/" + typeof(RootView).Assembly.FullName + ";component/" + "Resources/Resource." + country +
                                  ".xaml", UriKind.Absolute);

                var resourceDictionary = new ResourceDictionary {Source = uri};

                Resources.MergedDictionaries.Add(resourceDictionary);
                ResourceDic = resourceDictionary;
            }
            catch (Exception ex)
            {
                 // On failure only a message box is shown and ResourceDic stays null, which Run
                 // then passes on to the model and install helper.
                 MessageBox.Show("Fehler in RootView: "+ex);
            }
        }

        private void Background_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A left click anywhere on the window starts moving it.
            DragMove();
        }

        #endregion
    }
}
