/*
 * A custom window title bar whose template supplies a drag area and minimize, maximize, restore
 * and close buttons. The static constructor sets the default style key, registers class-wide
 * bindings for four routed commands, and registers the ControlBoxStyle property. The command
 * handlers find the enclosing Window from the sender and change its state or close it. Applying
 * the template hooks dragging to PART_HitArea and sets which of the restore and maximize buttons
 * shows. If the window is found at initialization, its StateChanged events refresh those buttons.
 * In design mode, window interaction is skipped.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.ComponentModel;

namespace Valletra.WPF.Windows.Controls
{
	public class TitleBar : ContentControl
    {


        #region [No-Localize Strings]
        /// <summary>
        /// Template buttons can bind to these routed commands, which bubble up to the TitleBar,
        /// where the class bindings from the static constructor handle them.
        /// </summary>
        static public RoutedCommand MinimizeCommand = new RoutedCommand("MinimizeCommand", typeof(TitleBar));
        static public RoutedCommand MaximizeCommand = new RoutedCommand("MaximizeCommand", typeof(TitleBar));
        static public RoutedCommand RestoreCommand = new RoutedCommand("RestoreCommand", typeof(TitleBar));
        static public RoutedCommand CloseCommand = new RoutedCommand("CloseCommand", typeof(TitleBar));

        /// <summary>
        /// Assigned in the static constructor, not inline; UpdateWithWindowState reads it to decide
        /// whether the restore and maximize buttons are managed.
        /// </summary>
        static public DependencyProperty ControlBoxStyleProperty;
        #endregion


        #region [Constructors]

        static TitleBar()
        {
            // Makes the control look up its default style by the TitleBar type key, so the PART_
            // elements come from that style's template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TitleBar), new FrameworkPropertyMetadata(typeof(TitleBar)));

            // Class bindings apply to every TitleBar instance, which is why the handlers are
            // static and recover the window from the sender.
            CommandManager.RegisterClassCommandBinding(
                typeof(TitleBar), new CommandBinding(MinimizeCommand, new ExecutedRoutedEventHandler(OnMinimizeCommand)));

            CommandManager.RegisterClassCommandBinding(
                typeof(TitleBar), new CommandBinding(MaximizeCommand, new ExecutedRoutedEventHandler(OnMaximizeCommand)));

            CommandManager.RegisterClassCommandBinding(
                typeof(TitleBar), new CommandBinding(RestoreCommand, new ExecutedRoutedEventHandler(OnRestoreCommand)));

            CommandManager.RegisterClassCommandBinding(
                typeof(TitleBar), new CommandBinding(CloseCommand, new ExecutedRoutedEventHandler(OnCloseCommand)));

            // Registered without metadata, so the value is the enum's default until set.
            ControlBoxStyleProperty = DependencyProperty.Register("ControlBoxStyle", typeof(ControlBoxStyle), typeof(TitleBar));
        }

        #endregion

        #region [Clr Properties]

	
		public ControlBoxStyle ControlBoxStyle
        {
	        get 
	        { 
		        return (ControlBoxStyle)GetValue(ControlBoxStyleProperty);
	        }
	        set 
	        { 
		        SetValue(ControlBoxStyleProperty, value);
	        }
        }
        #endregion

        #region [Overrides]

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);

            // Skips subscribing to window events on a design surface.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                Window parent = Window.GetWindow(this);
                // Window.GetWindow returns null when the title bar isn't yet inside a Window at
                // initialization, and then no handler is attached.
                if (parent != null)
                    parent.StateChanged += new EventHandler(TitleBar_StateChanged); 
            }
        }

		/// <summary>
		/// Pressing the left button on the hit area lets the user move the window through the
		/// Window's own DragMove loop.
		/// </summary>
		void targetHitArea_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                Window parent = Window.GetWindow(this);
                parent.DragMove();
            }
		}

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Parts are optional: a template without PART_HitArea simply gives no dragging.
            FrameworkElement targetHitArea = this.GetTemplateChild("PART_HitArea") as FrameworkElement;
            if (targetHitArea != null)
                targetHitArea.MouseLeftButtonDown += new MouseButtonEventHandler(targetHitArea_MouseLeftButtonDown);

            // Called here because the button parts exist only after the template is applied;
            // earlier calls find no parts and change nothing.
            UpdateWithWindowState();
        }

        private void TitleBar_StateChanged(object sender, EventArgs e)
        {
            UpdateWithWindowState();
        }

        /// <summary>
        /// Shows exactly one of restore and maximize: restore while the window is maximized,
        /// maximize otherwise. This happens only when both parts exist and ControlBoxStyle is All
        /// or MinimizeClose; for other styles the template's own visibility stays. For example, a
        /// maximized window with style All gets restore Visible and maximize Collapsed.
        /// </summary>
        private void UpdateWithWindowState()
        {            
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                UIElement restoreBtn = this.GetTemplateChild("PART_RestoreBtn") as UIElement;
                UIElement maximizeBtn = this.GetTemplateChild("PART_MaximizeBtn") as UIElement;

                if ((restoreBtn != null) && (maximizeBtn != null))
                {
                    if ((ControlBoxStyle == ControlBoxStyle.All) ||
                        (ControlBoxStyle == ControlBoxStyle.MinimizeClose))
                    {
                        Window parent = Window.GetWindow(this);
                        if (parent.WindowState == WindowState.Maximized)
                        {
                            restoreBtn.Visibility = Visibility.Visible;
                            maximizeBtn.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            restoreBtn.Visibility = Visibility.Collapsed;
                            maximizeBtn.Visibility = Visibility.Visible;
                        }
                    }
                }
            }
        }

        private static void OnMinimizeCommand(object sender, ExecutedRoutedEventArgs e)
        {
            // The sender is the TitleBar the class binding fired on, so the window found is the
            // one that holds this title bar.
            if (!DesignerProperties.GetIsInDesignMode(sender as DependencyObject))
            {
                Window parent = Window.GetWindow(sender as DependencyObject);
                parent.WindowState = WindowState.Minimized;
            }
        }

        private static void OnMaximizeCommand(object sender, ExecutedRoutedEventArgs e)
        {
            if (!DesignerProperties.GetIsInDesignMode(sender as DependencyObject))
            {
                Window parent = Window.GetWindow(sender as DependencyObject);
                parent.WindowState = WindowState.Maximized;
            }
        }

        private static void OnRestoreCommand(object sender, ExecutedRoutedEventArgs e)
        {
            if (!DesignerProperties.GetIsInDesignMode(sender as DependencyObject))
            {
                Window parent = Window.GetWindow(sender as DependencyObject);
                parent.WindowState = WindowState.Normal;
            }
        }

        private static void OnCloseCommand(object sender, ExecutedRoutedEventArgs e)
        {
            if (!DesignerProperties.GetIsInDesignMode(sender as DependencyObject))
            {
                Window parent = Window.GetWindow(sender as DependencyObject);
                // Close runs the window's normal closing sequence, so a Closing handler on the
                // window can still cancel it.
                parent.Close();
            }
        }

		#endregion Overrides
	}
}
