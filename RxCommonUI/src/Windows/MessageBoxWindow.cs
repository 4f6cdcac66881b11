/*
 * A styled replacement for the system message box. Static Show overloads configure a new dialog,
 * show it modally, and read back which button closed it and whether "don't show again" was ticked.
 * The template from the default style drives the window through two routed commands bound at class
 * level: one records the clicked button from its string parameter and closes the window, and the
 * other copies a check box's state into DontShowAgain. All dependency properties and commands are
 * created in the static constructor, so they exist before any instance or binding uses them.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace Valletra.WPF.Windows
{
    public class MessageBoxWindow : Window
    {
        static MessageBoxWindow()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MessageBoxWindow),
          new FrameworkPropertyMetadata(typeof(MessageBoxWindow)));

            //  DP's to control the displaying of the message box.
            MessageTextProperty = DependencyProperty.Register("MessageText", typeof(string), typeof(MessageBoxWindow));
            ButtonStyleProperty = DependencyProperty.Register("ButtonStyle", typeof(MessageBoxButton), typeof(MessageBoxWindow), new PropertyMetadata(MessageBoxButton.OK));
            ImageStyleProperty = DependencyProperty.Register("ImageStyle", typeof(MessageBoxImage), typeof(MessageBoxWindow), new PropertyMetadata(MessageBoxImage.None));
            IncludeDontShowAgainPromptProperty = DependencyProperty.Register("IncludeDontShowAgainPrompt", typeof(bool), typeof(MessageBoxWindow), new PropertyMetadata(false));
            DontShowAgainProperty = DependencyProperty.Register("DontShowAgain", typeof(bool), typeof(MessageBoxWindow), new PropertyMetadata(false));
            FocusedButtonIdxProperty = DependencyProperty.Register("FocusedButtonIdx", typeof(MessageBoxWindow.ButtonIdx), typeof(MessageBoxWindow), new PropertyMetadata(MessageBoxWindow.ButtonIdx.Invalid));

            //  Initialize the command bindings.
            MessageBoxCommand = new RoutedCommand("MessageBoxCommand", typeof(MessageBoxWindow));
            CommandBinding commandBinding = new CommandBinding(MessageBoxCommand, OnMessageBoxCommand);
            // Class-level bindings apply to every MessageBoxWindow, so a button in the template
            // only needs Command set to MessageBoxCommand plus a CommandParameter; the handler
            // receives the window as sender.
            CommandManager.RegisterClassCommandBinding(typeof(MessageBoxWindow), commandBinding);

            DontShowAgainCommand = new RoutedCommand("DontShowAgainCommand", typeof(MessageBoxWindow));
            commandBinding = new CommandBinding(DontShowAgainCommand, OnDontShowAgainCommand);
            CommandManager.RegisterClassCommandBinding(typeof(MessageBoxWindow), commandBinding);
        }

        public static MessageBoxResult Show(string windowTitle, string messageText, MessageBoxButton buttonStyle, MessageBoxImage imageStyle)
        {
            bool dontShowAgain = false;
            // The overloads without an out flag hide the prompt and discard its answer.
            return Show(windowTitle, messageText, buttonStyle, imageStyle, MessageBoxWindow.ButtonIdx.Invalid, false, out dontShowAgain);
        }

        public static MessageBoxResult Show(string windowTitle, string messageText, MessageBoxButton buttonStyle, MessageBoxImage imageStyle, out bool dontShowAgain)
        {
            // This is the only overload that shows the prompt, and the only one that returns the
            // user's choice from it.
            return Show(windowTitle, messageText, buttonStyle, imageStyle, MessageBoxWindow.ButtonIdx.Invalid, true, out dontShowAgain);
        }

        public static MessageBoxResult Show(string windowTitle, string messageText, MessageBoxButton buttonStyle, MessageBoxImage imageStyle, ButtonIdx focusedButtonIdx)
        {
            bool dontShowAgain = false;
            return Show(windowTitle, messageText, buttonStyle, imageStyle, focusedButtonIdx, false, out dontShowAgain);
        }

        private static MessageBoxResult Show(string windowTitle, string messageText, MessageBoxButton buttonStyle, MessageBoxImage imageStyle, ButtonIdx focusedButtonIdx, bool promptShowAgain, out bool dontShowAgain)
        {
            // Requires Application.Current.MainWindow to be set, both here and in the constructor
            // that makes it the owner. A minimized owner is restored first so the dialog, centered
            // on it, can be seen.
            if (Application.Current.MainWindow.WindowState == WindowState.Minimized)
            {
                Application.Current.MainWindow.WindowState = WindowState.Normal;
            }

            MessageBoxWindow mbw = new MessageBoxWindow();
            mbw.Title = windowTitle;
            mbw.ButtonStyle = buttonStyle;
            mbw.ImageStyle = imageStyle;
            mbw.MessageText = messageText;
            mbw.IncludeDontShowAgainPrompt = promptShowAgain;

            if (focusedButtonIdx != ButtonIdx.Invalid)
            {
                mbw.FocusedButtonIdx = focusedButtonIdx;
            }

            // ShowDialog blocks until the window closes, so the values read afterwards are final.
            mbw.ShowDialog();

            dontShowAgain = mbw.DontShowAgain;
            // If the window is closed other than through MessageBoxCommand, for example with
            // Alt+F4, _MessageResult keeps its default, MessageBoxResult.None.
            return mbw.MessageBoxResult;
        }

        public MessageBoxWindow()
        {
            this.Owner = Application.Current.MainWindow;
            // Sizes to its content and cannot be resized, so the template's layout alone decides
            // the dialog's size.
            this.SizeToContent = SizeToContent.WidthAndHeight;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.ShowInTaskbar = false;
            this.ResizeMode = ResizeMode.NoResize;
        }

        #region DependencyProperties

        public string MessageText
        {
            get { return (string)GetValue(MessageTextProperty); }
            set { SetValue(MessageTextProperty, value); }
        }
        public static DependencyProperty MessageTextProperty;

        public MessageBoxButton ButtonStyle
        {
            get { return (MessageBoxButton)GetValue(ButtonStyleProperty); }
            set { SetValue(ButtonStyleProperty, value); }
        }
        public static DependencyProperty ButtonStyleProperty;

        public MessageBoxImage ImageStyle
        {
            get { return (MessageBoxImage)GetValue(ImageStyleProperty); }
            set { SetValue(ImageStyleProperty, value); }
        }
        public static DependencyProperty ImageStyleProperty;

        public bool IncludeDontShowAgainPrompt
        {
            get { return (bool)GetValue(IncludeDontShowAgainPromptProperty); }
            set { SetValue(IncludeDontShowAgainPromptProperty, value); }
        }
        public static DependencyProperty IncludeDontShowAgainPromptProperty;

        public MessageBoxResult MessageBoxResult
        {
            // Read-only to callers; only OnMessageBoxCommand writes the backing field.
            get { return _MessageResult; }
        }
        private MessageBoxResult _MessageResult;

        public bool DontShowAgain
        {
            get { return (bool)GetValue(DontShowAgainProperty); }
            set { SetValue(DontShowAgainProperty, value); }
        }
        public static DependencyProperty DontShowAgainProperty;

        public enum ButtonIdx
        {
            /// <summary>
            /// Invalid is FocusedButtonIdx's default, and Show skips setting the property when
            /// given it.
            /// </summary>
            Invalid = -1,

            Yes = 01,
            No = 02,

            OK = 03,
            Cancel = 04
        }

        public ButtonIdx FocusedButtonIdx
        {
            get { return (ButtonIdx)GetValue(FocusedButtonIdxProperty); }
            set { SetValue(FocusedButtonIdxProperty, value); }
        }
        public static DependencyProperty FocusedButtonIdxProperty;

        #endregion

        private static void OnDontShowAgainCommand(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBoxWindow mbw = sender as MessageBoxWindow;
            CheckBox isChecked = e.Source as CheckBox;
            // IsChecked is a nullable bool, so comparing with true maps the indeterminate state to
            // false. The command must be raised from a CheckBox, since e.Source is read as one.
            mbw.DontShowAgain = isChecked.IsChecked == true;
        }

        #region Command Methods

        private static void OnMessageBoxCommand(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBoxWindow mbw = sender as MessageBoxWindow;

            // Retrieve the command parameter that was passed to us.
            string param = (string)e.Parameter;

            // The parameter must be exactly "OK", "Cancel", "Yes" or "No", and the match is
            // case-sensitive. Anything else, including null, records None but still closes the
            // window; a non-string parameter throws at the cast above.
            switch (param)
            {
                case "OK":
                    mbw._MessageResult = MessageBoxResult.OK;
                    break;
                case "Cancel":
                    mbw._MessageResult = MessageBoxResult.Cancel;
                    break;
                case "Yes":
                    mbw._MessageResult = MessageBoxResult.Yes;
                    break;
                case "No":
                    mbw._MessageResult = MessageBoxResult.No;
                    break;
                default:
                    mbw._MessageResult = MessageBoxResult.None;
                    break;
            }

            // Closing ends ShowDialog in the static Show, which then reads the result recorded
            // just above.
            mbw.Close();
        }

        public static RoutedCommand MessageBoxCommand;
        public static RoutedCommand DontShowAgainCommand;

        #endregion

    }
}
