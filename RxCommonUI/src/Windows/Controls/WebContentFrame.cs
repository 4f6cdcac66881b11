/*
 * Hosts a Windows Forms WebBrowser inside a templated WPF control, loads an online address with an
 * offline address as fallback, and plays a spinner storyboard while pages load. OnApplyTemplate
 * looks up the template parts, configures the browser and calls ResetContent, which picks an
 * address and navigates; the Navigated handler either retries with the offline address or sets
 * ShowWebControl. Changes to ShowWebControl, visibility and layout all go through
 * HideWindowsFormsHost, which hides and detaches the host at once, and ShowWindowsFormsHost, which
 * restarts a 200 ms timer whose tick reattaches the host only if ShowWebControl is still true. The
 * _NavigationFailed flag is the state ResetContent and the Navigated handler share to drive the
 * fallback.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Windows.Forms.Integration;

namespace Valletra.WPF.Windows.Controls
{
    /// <summary>
    /// This control is used to display web content in a WPF application. It can be used to display online web content when online.
    /// </summary>
    [TemplatePart(Name = "PART_WebStoryboard", Type = typeof(Storyboard))]
    [TemplatePart(Name = "PART_WebBrowser", Type = typeof(System.Windows.Forms.WebBrowser))]
    [TemplatePart(Name = "PART_SpinnerImage", Type = typeof(System.Windows.Controls.Image))]
    [TemplatePart(Name = "PART_BackgroundRectangle", Type = typeof(System.Windows.Shapes.Rectangle))]
    [TemplatePart(Name = "PART_WebBrowserGrid", Type = typeof(Grid))]
    [TemplatePart(Name = "PART_FormsHost", Type = typeof(System.Windows.Forms.Integration.WindowsFormsHost))]
    [TemplatePart(Name = "PART_FormsHostBorder", Type = typeof(System.Windows.Controls.Border))]
    public class WebContentFrame : Control
    {
        #region Dependency Properties

        /// <summary>
        /// Read only in InitializeWebBrowser during OnApplyTemplate; the constructor sets it false,
        /// so it has to be true before the template is applied for any DPI scaling to happen.
        /// </summary>
        public static DependencyProperty ScaleDPISettingProperty =
            DependencyProperty.Register("ScaleDPISetting", typeof(bool), typeof(WebContentFrame));

        /// <summary>
        /// Used as both the width and height of the corner ellipse passed to CreateRoundRectRgn; a
        /// value of 0 or less when the template is applied leaves the browser window unclipped.
        /// </summary>
        public static DependencyProperty CornerRadiusProperty =
           DependencyProperty.Register("CornerRadius", typeof(int), typeof(WebContentFrame));

        /// <summary>
        /// ResetContent turns the chosen address into a System.Uri, so it must be an absolute URI
        /// string or new Uri throws; null or empty means there is nothing to show.
        /// </summary>
        public static DependencyProperty OnlineContentProperty =
            DependencyProperty.Register("OnlineContent", typeof(string), typeof(WebContentFrame));
        public static DependencyProperty OfflineContentProperty =
            DependencyProperty.Register("OfflineContent", typeof(string), typeof(WebContentFrame));

        /// <summary>
        /// Turning this on does not start the storyboard by itself; only WebGrid_Loaded and
        /// ResetContent start it, and only while it is true.
        /// </summary>
        public static DependencyProperty EnableAnimationsProperty =
            DependencyProperty.Register("EnableAnimations", typeof(bool), typeof(WebContentFrame), new PropertyMetadata(OnEnableAnimationsChanged));

        /// <summary>
        /// Any change reloads content through ResetContent.
        /// </summary>
        public static DependencyProperty EnableOnlineProperty =
            DependencyProperty.Register("EnableOnline", typeof(bool), typeof(WebContentFrame), new PropertyMetadata(OnEnableOnlineChanged));

        /// <summary>
        /// Private flag meaning a page has loaded and the browser host may be shown; its change
        /// callback hides the host or schedules showing it.
        /// </summary>
        public static DependencyProperty ShowWebControlProperty =
            DependencyProperty.Register("ShowWebControl", typeof(bool), typeof(WebContentFrame), new PropertyMetadata(OnShowWebControlChanged));

        #endregion

        #region Private Properties

        /// <summary>
        /// Set after a first failed navigation so ResetContent switches to OfflineContent; cleared
        /// on success, on a second failure, or when the chosen address is empty.
        /// </summary>
        private bool _NavigationFailed = false; //remember if the navigation failed so we can display the offline content
        private System.Windows.Forms.WebBrowser _WebBrowser;
        private Grid _WebGrid;
        private WindowsFormsHost _WebWindowsFormsHost;
        private Border _WebWindowsFormsHostBorder;
        private Storyboard _WebStoryboard;
        private Rectangle _BackgroundRectangle;
        private Image _SpinnerImage;
        /// <summary>
        /// Last border size and main-window-relative position seen by the LayoutUpdated handler,
        /// compared on each pass to detect movement.
        /// </summary>
        private Size _LastRenderSize;
        private Point _LastRenderPoint;
        /// <summary>
        /// Used as a one-shot delay: each ShowWindowsFormsHost call restarts it, and its tick stops
        /// it before reattaching the host.
        /// </summary>
        private DispatcherTimer _RepaintTimer = new DispatcherTimer();
        private bool _ShowScrollbars = false;
        private double _FrameBorderThickNess = 0;
        private Brush _FrameBorderBrush = null;
        private CornerRadius _FrameBorderCornerRadius = new CornerRadius(0);
        private double _FrameBorderOpacity = 1;
        /// <summary>
        /// Repeat behavior copied to the storyboard on each StartAnimation; set to a zero count
        /// when animations are turned off.
        /// </summary>
        private RepeatBehavior _AnimationsEnabledRepeat = RepeatBehavior.Forever;
        /// <summary>
        /// Applied as the CSS zoom of each loaded document; stays 1.0 unless ScaleDPISetting
        /// computes it from the display DPI.
        /// </summary>
        private double _ControlScale = 1.0f;

        #endregion
        #region constructor
        /// <summary>
        /// Points the default style key at this type so the theme style that supplies the template
        /// parts is used.
        /// </summary>
        static WebContentFrame()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(WebContentFrame), new FrameworkPropertyMetadata(typeof(WebContentFrame)));
        }

        public WebContentFrame()
        {
            ScaleDPISetting = false;

            IsVisibleChanged += new DependencyPropertyChangedEventHandler(WebContentFrame_IsVisibleChanged);
            LayoutUpdated += new EventHandler(WebContentFrame_LayoutUpdated);
            _RepaintTimer.Tick += new EventHandler(_RepaintTimer_Tick);
        }

        void WebContentFrame_LayoutUpdated(object sender, EventArgs e)
        {
            if (ShowWebControl)
            {
                //if the control location is changed by an animation then the screen location will not be updated. need to update the location when the size changes
                //The GetWebClientRenderPoint function is used to get the web client location when the WindowsFormsHost is disabled.
                if ((IsVisible) && WebWindowsFormsHostBorder != null)
                {
                    // Position is measured relative to the main window, so moving the whole window
                    // is not a change, only moving the control within it.
                    Point PostRenderPoint = GetWebClientRenderPoint();

                    // LayoutUpdated fires after every layout pass, so the host is only hidden and
                    // rescheduled when size or position really changed; a control that keeps
                    // moving stays hidden until it has been still for 200 ms.
                    if ((WebWindowsFormsHostBorder.RenderSize != _LastRenderSize) || (PostRenderPoint != _LastRenderPoint))
                    {
                        HideWindowsFormsHost();
                        ShowSpinner(false);

                        _LastRenderSize = WebWindowsFormsHostBorder.RenderSize;
                        _LastRenderPoint = PostRenderPoint;

                        ShowWindowsFormsHost();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the border's top-left offset from the main window's top-left in screen pixels;
        /// for a border at screen (500, 300) and a window at (100, 50) it gives (400, 250).
        /// </summary>
        private Point GetWebClientRenderPoint()
        {
            Point pnt = new Point(0, 0);
            Point ControlLocation = this.WebWindowsFormsHostBorder.PointToScreen(pnt);
            Point MainWindowLocation = Application.Current.MainWindow.PointToScreen(pnt);
            Point RenderPoint = new Point((ControlLocation.X - MainWindowLocation.X), (ControlLocation.Y - MainWindowLocation.Y));
            return RenderPoint;
        }

        /// <summary>
        /// Shows the host only when becoming visible while a page is loaded; every other change,
        /// including becoming visible before any page has loaded, hides it.
        /// </summary>
        private void WebContentFrame_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue && ShowWebControl)
            {
                ShowWindowsFormsHost();
            }
            else
            {
                HideWindowsFormsHost();
            }
        }

        /// <summary>
        /// Finalizers run on the finalizer thread, so Dispose of the Windows Forms browser is
        /// queued onto this control's dispatcher instead of being called here.
        /// </summary>
        ~WebContentFrame()
        {
            if (WebBrowserFrame != null)
            {
                Dispatcher.BeginInvoke(new Action(WebBrowserFrame.Dispose));
            }            
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            //Get all the template items
            WebGrid = GetTemplateChild("PART_WebBrowserGrid") as Grid;

            // Only the grid comes from GetTemplateChild; the other parts are looked up in the
            // grid's name scope and resources, and with no grid none of them are set, the browser
            // is never configured and ResetContent below does nothing.
            if (WebGrid != null)
            {
                WebGrid.Loaded += new RoutedEventHandler(WebGrid_Loaded);

                //Get the storyboard out of the parent grids resourses. We get it out of the resoureses so the stortboard can be edited by the user.
                WebStoryboard = WebGrid.FindResource("PART_WebStoryboard") as Storyboard;
                BackgroundRectangle = WebGrid.FindName("PART_BackgroundRectangle") as Rectangle;
                SpinnerImage = WebGrid.FindName("PART_SpinnerImage") as Image;
                WebWindowsFormsHost = WebGrid.FindName("PART_FormsHost") as WindowsFormsHost;
                WebWindowsFormsHostBorder = WebGrid.FindName("PART_FormsHostBorder") as Border;

                // Must run after the parts are assigned, since it reads the host, and before
                // ResetContent, which needs the browser.
                InitializeWebBrowser();

                //Do not show the web control by default. Wait for the navigation to complete. The default navigation is going to be offline content.
                ShowWebControl = false;
            }

            ResetContent();
        }

        /// <summary>
        /// Unsubscribes itself so the storyboard is started here only on the first load; later
        /// loads rely on ResetContent to start it.
        /// </summary>
        private void WebGrid_Loaded(object sender, RoutedEventArgs e)
        {
            WebGrid.Loaded -= new RoutedEventHandler(WebGrid_Loaded);

            if (EnableAnimations)
            {
                AnimationsEnabledRepeat = RepeatBehavior.Forever;
                StartAnimation();
            }
        }

        /// <summary>
        /// Runs when the page body width differs from the browser width: the body gets a CSS zoom
        /// of ControlScale, "zoom:1" by default, and the browser is enlarged by 50 pixels in each
        /// direction.
        /// </summary>
        private void WebBrowserFrame_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            if (WebBrowserFrame.Document != null && WebBrowserFrame.Document.Body != null &&
                WebBrowserFrame.Width != WebBrowserFrame.Document.Body.OffsetRectangle.Width)
            {
                WebBrowserFrame.Document.Body.Style = string.Format("zoom:{0}", ControlScale);

                WebBrowserFrame.Width += 50;
                WebBrowserFrame.Height += 50;
            }
        }

        /// <summary>
        /// Webbrowser has completed navigation 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WebBrowserFrame_Navigated(object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
        {
            // A document whose host is ieframe.dll, where the WebBrowser control serves its
            // built-in error pages, or whose address starts with neither http (which also covers
            // https) nor file, counts as a failed navigation.
            if (WebBrowserFrame.Document.Url.Host.Equals("ieframe.dll") ||
                !(WebBrowserFrame.Document.Url.AbsoluteUri.StartsWith("http") ||
                  WebBrowserFrame.Document.Url.AbsoluteUri.StartsWith("file")))
            {
                if (_NavigationFailed)
                {
                    // The offline content did not load either, so stop here.
                    _NavigationFailed = false;
                }
                else
                {
                    // First failure: the flag makes ResetContent choose OfflineContent, and
                    // StopAnimation below is skipped so the spinner keeps running during the
                    // retry. When EnableOnline is false, the offline address is the one that
                    // failed and it is tried once more.
                    _NavigationFailed = true;
                    ResetContent();
                }
            }
            else
            {
                //If the internet navigation was successful then show the online content. Otherwise show the offline content
                _NavigationFailed = false;

                ShowWebControl = true;
            }

            // After a second failure the flag is false again, so the animation stops while
            // ShowWebControl stays false and the host stays hidden.
            if (!_NavigationFailed)
            {
                StopAnimation();
            }
        }

        /// <summary>
        /// Based on internet availibity and the users online/offline choice, show the web content or the offline content
        /// </summary>
        public void ResetContent()
        {
            // Does nothing until the template has supplied a browser.
            if (WebBrowserFrame != null)
            {
                // Hiding first keeps the previous page out of sight until the new navigation
                // reports success.
                ShowWebControl = false;

                // When online is disabled, OfflineContent is picked here and navigated to.
                var OnlineContentToLoad = (EnableOnline && !_NavigationFailed) ? OnlineContent : OfflineContent;
                // With no usable address the whole control is hidden instead of navigating, for
                // example when EnableOnline is false and OfflineContent is empty.
                if (string.IsNullOrEmpty(OnlineContentToLoad))
                {
                    _NavigationFailed = false; //we will use the offline content now. So no navigation failed.
                    Visibility = Visibility.Hidden;
                }
                else
                {
                    Visibility = Visibility.Visible;
                    ShowSpinner(EnableAnimations);

                    // Before the grid has loaded, starting the storyboard is left to
                    // WebGrid_Loaded.
                    if (WebGrid != null && WebGrid.IsLoaded && EnableAnimations)
                    {
                        StartAnimation();
                    }
                    WebBrowserFrame.Navigate(new System.Uri(OnlineContentToLoad));
                }
            }
        }

        private void InitializeWebBrowser()
        {
            if (WebWindowsFormsHost != null)
            {
                // The browser is not created here; it has to be the template's WindowsFormsHost
                // child, otherwise WebBrowserFrame stays null and the control never navigates.
                WebBrowserFrame = WebWindowsFormsHost.Child as System.Windows.Forms.WebBrowser;

                if (ScaleDPISetting)
                {
                    // M11 is the horizontal device scale, so at 144 DPI it is 1.5 and ControlScale
                    // becomes about 0.667, turning a Width of 300 into 200. An unset Width or
                    // Height is NaN and stays NaN.
                    ControlScale = 1 / PresentationSource.FromVisual(WebWindowsFormsHost).CompositionTarget.TransformToDevice.M11; //getting scaling factor here
                    Height *= ControlScale;
                    Width *= ControlScale;
                }

                if (WebBrowserFrame != null)
                {
                    WebBrowserFrame.ScriptErrorsSuppressed = true; //we are not going to handle script errors at this time so disable them.

                    //turn off several web browser functionality
                    WebBrowserFrame.AllowWebBrowserDrop = false;

                    WebBrowserFrame.ScrollBarsEnabled = ShowScrollbars;

                    //Adding events hooks
                    WebBrowserFrame.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(WebBrowserFrame_Navigated);
                    WebBrowserFrame.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(WebBrowserFrame_DocumentCompleted);

                    // The rounding hook is decided once here, so raising CornerRadius above 0
                    // later never clips the browser, while changing a value that was already
                    // positive takes effect on the next size change.
                    if (CornerRadius > 0)
                        WebBrowserFrame.ClientSizeChanged += new EventHandler(WebBrowserFrame_ClientSizeChanged);
                }
            }
        }

        /// <summary>
        /// Clips the host window to a rounded rectangle the size of the browser client area each
        /// time it resizes; a zero client height is skipped.
        /// </summary>
        void WebBrowserFrame_ClientSizeChanged(object sender, EventArgs e)
        {
            if (WebBrowserFrame.ClientRectangle.Height != 0)
            {
                int sourceHwnd = 0;
                int theRegion = 0;
                System.Drawing.Rectangle clientRect = System.Drawing.Rectangle.Empty;

                clientRect = WebBrowserFrame.ClientRectangle;
                theRegion = CreateRoundRectRgn(clientRect.Left, clientRect.Top, clientRect.Right, clientRect.Bottom, CornerRadius, CornerRadius);
                // The region is applied to the WindowsFormsHost handle, not the browser's own
                // window, and only when both the handle and the region are non-zero; the final 1
                // asks for a redraw.
                sourceHwnd = WebWindowsFormsHost.Handle.ToInt32();


                if ((sourceHwnd != 0) && (theRegion != 0))
                    SetWindowRgn(sourceHwnd, theRegion, 1);

            }
           
        }

        [System.Runtime.InteropServices.DllImport("GDI32.DLL")]
        private static extern int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int x3, int y3);
        [System.Runtime.InteropServices.DllImport("user32.DLL")]
        private static extern int SetWindowRgn(int hWnd, int hRgn, int bRedraw);
        /// <summary>
        /// Toggles the background rectangle and spinner image together, skipping missing parts;
        /// Collapsed, unlike Hidden, also takes them out of layout.
        /// </summary>
        private void ShowSpinner(bool Show)
        {
            if (Show)
            {
                if (BackgroundRectangle != null)
                {
                    BackgroundRectangle.Visibility = Visibility.Visible;
                }
                if (SpinnerImage != null)
                {
                    SpinnerImage.Visibility = Visibility.Visible;
                }
            }
            else
            {
                if (BackgroundRectangle != null)
                {
                    BackgroundRectangle.Visibility = Visibility.Collapsed;
                }
                if (SpinnerImage != null)
                {
                    SpinnerImage.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Starts the loading animation. This function will be called when the control is loaded or new content is being navigated to.
        /// </summary>
        private void StartAnimation()
        {
            if (WebStoryboard != null)
            {
                WebStoryboard.RepeatBehavior = AnimationsEnabledRepeat;
                // Beginning with isControllable set to true is what lets StopAnimation later stop
                // it through Stop(WebGrid).
                WebStoryboard.Begin(WebGrid, true);
            }
        }

        /// <summary>
        /// Stops the loading animation. This will be called when the navigation has completed or animations are disabled.
        /// </summary>
        private void StopAnimation()
        {
            if (WebStoryboard != null)
            {
                WebStoryboard.RepeatBehavior = new RepeatBehavior(0);
                WebStoryboard.Stop(WebGrid);
            }
        }

        /// <summary>
        /// Hides immediately at three levels: disables and hides the host, hides the browser, and
        /// removes the host from the border so it leaves the visual tree; the timer tick undoes
        /// each step.
        /// </summary>
        private void HideWindowsFormsHost()
        {
            if (WebWindowsFormsHost != null)
            {
                WebWindowsFormsHost.IsEnabled = false;
                WebWindowsFormsHost.Visibility = Visibility.Hidden;
            }
            if (WebBrowserFrame != null)
            {
                WebBrowserFrame.Visible = false;
            }
            if (WebWindowsFormsHostBorder != null)
            {
                WebWindowsFormsHostBorder.Child = null;
                WebWindowsFormsHostBorder.InvalidateVisual();
            }
        }

        /// <summary>
        /// Shows nothing directly: restarting the 200 ms timer means a burst of calls yields one
        /// tick 200 ms after the last, and the tick rechecks ShowWebControl, so a hide in the
        /// meantime wins.
        /// </summary>
        private void ShowWindowsFormsHost()
        {
            _RepaintTimer.Stop();
            _RepaintTimer.Interval = new TimeSpan(0, 0, 0, 0, 200);
            _RepaintTimer.Start();
        }

        private void _RepaintTimer_Tick(object sender, EventArgs e)
        {
            _RepaintTimer.Stop();

            if (ShowWebControl)
            {
                // Each step checks its own state first, so a tick while the host is already shown
                // changes nothing.
                if ((WebWindowsFormsHost != null) && (!WebWindowsFormsHost.IsEnabled))
                {
                    WebWindowsFormsHost.IsEnabled = true;
                    WebWindowsFormsHost.Visibility = Visibility.Visible;
                }
                if ((WebBrowserFrame != null) && (!WebBrowserFrame.Visible))
                {
                    WebBrowserFrame.Visible = true;
                }
                if ((WebWindowsFormsHostBorder != null) && (WebWindowsFormsHostBorder.Child == null))
                {
                    WebWindowsFormsHostBorder.Child = WebWindowsFormsHost;
                    WebWindowsFormsHostBorder.InvalidateVisual();
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// This determines if The control scales itself based on the DPI of the machine
        /// </summary>
        public bool ScaleDPISetting
        {
            get
            {
                return (bool)GetValue(ScaleDPISettingProperty);
            }
            set
            {
                SetValue(ScaleDPISettingProperty, value);
            }
        }

        /// <summary>
        /// The corner radius of frame of the control. This doesn't do anything by default and the default control has no border.
        /// </summary>
        public int CornerRadius
        {
            get
            {
                return (int)GetValue(CornerRadiusProperty);
            }
            set
            {
                SetValue(CornerRadiusProperty, value);
            }
        }

        /// <summary>
        /// This is the web address of the web content to be navigated to. This is used when the network is online.
        /// </summary>
        public string OnlineContent
        {
            get
            {
                return (string)GetValue(OnlineContentProperty);
            }
            set
            {
                SetValue(OnlineContentProperty, value);
            }
        }

        /// <summary>
        /// This is the web address of the web content to be navigated to. This is used when the network is offline.
        /// </summary>
        public string OfflineContent
        {
            get
            {
                return (string)GetValue(OfflineContentProperty);
            }
            set
            {
                SetValue(OfflineContentProperty, value);
            }
        }

        /// <summary>
        /// Copied to the storyboard by the next StartAnimation; WebGrid_Loaded and the
        /// EnableAnimations callback overwrite it.
        /// </summary>
        public RepeatBehavior AnimationsEnabledRepeat
        {
            get
            {
                return _AnimationsEnabledRepeat;
            }
            set
            {
                _AnimationsEnabledRepeat = value;
            }
        }

        /// <summary>
        /// Acts only once the template has supplied the spinner image. Enabling shows the spinner
        /// and restores looping but leaves starting the storyboard to the next ResetContent;
        /// disabling stops it, hides the spinner and sets a zero repeat count.
        /// </summary>
        private static void OnEnableAnimationsChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (((WebContentFrame)obj).SpinnerImage != null)
            {
                if ((bool)e.NewValue)
                {
                    ((WebContentFrame)obj).AnimationsEnabledRepeat = RepeatBehavior.Forever;
                    ((WebContentFrame)obj).ShowSpinner(true);
                }
                else
                {
                    ((WebContentFrame)obj).StopAnimation();
                    ((WebContentFrame)obj).ShowSpinner(false);
                    ((WebContentFrame)obj).AnimationsEnabledRepeat = new RepeatBehavior(0);
                }
            }
        }
        public bool EnableAnimations
        {
            get
            {
                return (bool)GetValue(EnableAnimationsProperty);
            }
            set
            {
                SetValue(EnableAnimationsProperty, value);
            }
        }

        /// <summary>
        /// Reloads through ResetContent, which picks the address again using the new value and the
        /// current _NavigationFailed flag.
        /// </summary>
        private static void OnEnableOnlineChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue != e.NewValue)
            {
                ((WebContentFrame)obj).ResetContent();
            }
        }
        public bool EnableOnline
        {
            get
            {
                return (bool)GetValue(EnableOnlineProperty);
            }
            set
            {
                SetValue(EnableOnlineProperty, value);
            }
        }

        /// <summary>
        /// A plain field rather than a dependency property, so it cannot be a binding target; a
        /// value set before the template is applied is copied to the browser by
        /// InitializeWebBrowser.
        /// </summary>
        public bool ShowScrollbars
        {
            get
            {
                return _ShowScrollbars;
            }
            set
            {
                _ShowScrollbars = value;
                if (WebBrowserFrame != null)
                {
                    WebBrowserFrame.ScrollBarsEnabled = _ShowScrollbars;
                }
            }
        }

        /// <summary>
        /// Showing needs both a true value and the control's own Visibility set to Visible, which
        /// ResetContent does; otherwise the host is hidden at once.
        /// </summary>
        private static void OnShowWebControlChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            WebContentFrame wcf = (WebContentFrame)obj;
            if (((bool)e.NewValue == true) && (wcf.Visibility == Visibility.Visible))
            {
                wcf.ShowWindowsFormsHost();
            }
            else
            {
                wcf.HideWindowsFormsHost();
            }
        }

        private bool ShowWebControl
        {
            get
            {
                return (bool)GetValue(ShowWebControlProperty);
            }
            set
            {
                SetValue(ShowWebControlProperty, value);
            }
        }

        /// <summary>
        /// Assigned only by InitializeWebBrowser from the template; the methods that touch the
        /// browser outside its own event handlers check it for null first.
        /// </summary>
        private System.Windows.Forms.WebBrowser WebBrowserFrame
        {
            get
            {
                return _WebBrowser;
            }
            set
            {
                _WebBrowser = value;
            }
        }

        private Grid WebGrid
        {
            get
            {
                return _WebGrid;
            }
            set
            {
                _WebGrid = value;
            }
        }

        private WindowsFormsHost WebWindowsFormsHost
        {
            get
            {
                return _WebWindowsFormsHost;
            }
            set
            {
                _WebWindowsFormsHost = value;
            }
        }

        private Border WebWindowsFormsHostBorder
        {
            get
            {
                return _WebWindowsFormsHostBorder;
            }
            set
            {
                _WebWindowsFormsHostBorder = value;
            }
        }

        private Storyboard WebStoryboard
        {
            get
            {
                return _WebStoryboard;
            }
            set
            {
                _WebStoryboard = value;
            }
        }

        private Rectangle BackgroundRectangle
        {
            get
            {
                return _BackgroundRectangle;
            }
            set
            {
                _BackgroundRectangle = value;
            }
        }

        private Image SpinnerImage
        {
            get
            {
                return _SpinnerImage;
            }
            set
            {
                _SpinnerImage = value;
            }
        }

        public double FrameBorderThickNess
        {
            get
            {
                return _FrameBorderThickNess;
            }
            set
            {
                _FrameBorderThickNess = value;
            }
        }

        public Brush FrameBorderBrush
        {
            get
            {
                return _FrameBorderBrush;
            }
            set
            {
                _FrameBorderBrush = value;
            }
        }

        public CornerRadius FrameBorderCornerRadius
        {
            get
            {
                return _FrameBorderCornerRadius;
            }
            set
            {
                _FrameBorderCornerRadius = value;
            }
        }

        public double FrameBorderOpacity
        {
            get
            {
                return _FrameBorderOpacity;
            }
            set
            {
                _FrameBorderOpacity = value;
            }
        }



        /// <summary>
        /// Public and settable directly, but InitializeWebBrowser overwrites it when
        /// ScaleDPISetting is true.
        /// </summary>
        public double ControlScale
        {
            get
            {
                return _ControlScale;
            }
            set
            {
                _ControlScale = value;
            }
        }
        #endregion
    }
}
