/*
 * A window base class that can replace its rectangular outline with a rounded rectangle or with a
 * shape traced from a visual's non-transparent pixels, and that answers two window messages
 * itself. Once the handle exists, OnSourceInitialized creates the Graphics used to build regions,
 * installs the message hook, switches the style to a bare popup when a shape is configured, and
 * builds the first region. Later size changes and property changes rebuild the region. The hook
 * resolves non-client hit tests from an attached value on the element under the mouse, and sets
 * maximize bounds on the primary monitor.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Valletra.WPF.Windows.Interop;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace Valletra.WPF.Windows
{
    /// <summary>
    /// Derive from this class to get custom chrome and rounded corners.
    /// </summary>
    public class WindowBase : Window
    {
        #region Dependency Properties

        /// <summary>
        /// Set the rounded corners for the window, setting either to 0 means no rounded corners and you won't see a difference.
        /// </summary>
        public static readonly DependencyProperty RoundedCornerRadiusProperty =
            DependencyProperty.Register("RoundedCornerRadius", typeof(Size), typeof(WindowBase), new PropertyMetadata(new Size(), OnRoundedCornerRadiusChanged));

        /// <summary>
        /// Used only while both RoundedCornerRadius dimensions are zero; a nonzero radius always
        /// takes precedence in UpdateRegion.
        /// </summary>
        public static readonly DependencyProperty RegionElementProperty =
            DependencyProperty.Register("RegionElement", typeof(Visual), typeof(WindowBase), new PropertyMetadata(null, OnRegionElementChanged));

        #endregion
        /// <summary>
        /// Created from the window handle in OnSourceInitialized. SetVisualRegion does nothing
        /// while this field is still null.
        /// </summary>
        private Graphics _Graphics;                 //  Used for converting the window's region to an HRGN.

        /// <summary>
        /// Runs on every resize, because both kinds of region are sized from ActualWidth and
        /// ActualHeight and would otherwise keep the old outline.
        /// </summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            // Updates the window's region if necessary.
            UpdateRegion();
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            // Obtains the window's handle.
            WindowInteropHelper interopHelper = new WindowInteropHelper(this);

            // This has to happen here rather than in the constructor, since the handle does not
            // exist until the source is initialized.
            _Graphics = Graphics.FromHwnd(interopHelper.Handle);

            HwndSource source = HwndSource.FromHwnd(interopHelper.Handle);
            source.AddHook(new HwndSourceHook(WndProc));

            // Updates the style of the window so it's borderless if region information has been set.
            if (RoundedCornerRadius.Height != 0 || RoundedCornerRadius.Width != 0 || this.RegionElement != null)
            {
                // Replaces the whole style with just WS_POPUP, dropping the caption and sizing
                // frame, so the region clips client content rather than system chrome. The style
                // is chosen only here, so setting a radius or region element after the handle
                // exists changes the region but not the style.
                Win32.SetWindowLong(interopHelper.Handle, Win32.GWL_STYLE, Win32.WS_POPUP);
            }

            // Updates the window's region if necessary.
            UpdateRegion();
        }

        #region Properties

        /// <summary>
        /// Set the rounded corners for the window, setting either to 0 means no rounded corners and you won't see a difference.
        /// </summary>
        public Size RoundedCornerRadius
        {
            get { return (Size)GetValue(RoundedCornerRadiusProperty); }
            set { SetValue(RoundedCornerRadiusProperty, value); }
        }

        /// <summary>
        /// Called when RoundedCornerRadius is changed on "d."
        /// </summary>
        private static void OnRoundedCornerRadiusChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Changes made before the window handle exists are skipped by the handle check below;
            // OnSourceInitialized builds the region once the handle is there.
            if (d is Window && e.OldValue != e.NewValue)
            {
                WindowBase window = d as WindowBase;
                WindowInteropHelper interopHelper = new WindowInteropHelper(window);
                // Updates the window's region if necessary.
                if (interopHelper.Handle != IntPtr.Zero)
                    window.UpdateRegion();
            }
        }

        /// <summary>
        /// Set the region element for the window.
        /// </summary>
        public Visual RegionElement
        {
            get { return GetValue(RegionElementProperty) as Visual; }
            set { SetValue(RegionElementProperty, value); }
        }

        private static void OnRegionElementChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is Window && e.OldValue != e.NewValue)
            {
                WindowBase window = d as WindowBase;
                WindowInteropHelper interopHelper = new WindowInteropHelper(window);
                // Updates the window's region if necessary.
                if (interopHelper.Handle != IntPtr.Zero)
                    window.UpdateRegion();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Updates the window's region by using the RoundedCornerRadius and RegionElement properties.
        /// </summary>
        protected void UpdateRegion()
        {
            // If a rounded corner radius is attached, use that data to create a rounded rectangle region for this window.
            if (RoundedCornerRadius.Height != 0 || RoundedCornerRadius.Width != 0)
            {
                // Obtains the window's handle.
                WindowInteropHelper interopHelper = new WindowInteropHelper(this);
                // Retrieves the matrix used to convert coordinates from device space to logical coordinates.
                HwndSource source = HwndSource.FromHwnd(interopHelper.Handle);
                // At 144 DPI this matrix scales by 1.5. A 400 × 300 window then becomes 600 × 450
                // device pixels, and a 10 × 10 radius becomes 15 × 15.
                Matrix matrix = source.CompositionTarget.TransformToDevice;
                // Converts the window's dimensions, stored as device-independant pixels, to device dimensions.
                Point size = matrix.Transform(new Point(this.ActualWidth, this.ActualHeight));
                // Converts the corner radius, stored as device-independant pixels, to device pixels.
                Point corner = matrix.Transform(new Point(RoundedCornerRadius.Width, RoundedCornerRadius.Height));

                // Creates the window's new, rounded region and attaches it.
                IntPtr region = Win32.CreateRoundRectRgn(0, 0, (int)size.X + 1, (int)size.Y + 1, (int)corner.X, (int)corner.Y);
                // The region is built one pixel larger than the window in each direction (601 ×
                // 451 in the example above). Passing true redraws the window with its new shape.
                Win32.SetWindowRgn(interopHelper.Handle, region, true);
            }
            // Otherwise, use any attached visual to create a region for this window.
            else if (RegionElement != null)
                SetVisualRegion(RegionElement);
        }

        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            // Starts as unhandled, so every other message, and any case a helper leaves unclaimed,
            // continues to WPF's and the system's normal processing.
            handled = false;
            switch ((uint)msg)
            {
                case Win32.WM_GETMINMAXINFO:
                    return OnGetMinMaxInfo(hwnd, wParam, lParam, ref handled);
                case Win32.WM_NCHITTEST:
                    return OnNcHitTest(hwnd, wParam, lParam, ref handled);
            }
            return IntPtr.Zero;
        }

        private IntPtr OnNcHitTest(IntPtr hwnd, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            uint ret = Win32.HTNOWHERE;
            // lParam carries the cursor position in screen coordinates; it is made client-relative
            // before hit testing the visual tree.
            POINT ptMouse = Win32.MAKEPOINT(lParam);
            Win32.ScreenToClient(hwnd, ref ptMouse);

            // don't let windows peek over the borders
            if (WindowState != WindowState.Normal) // to avoid weird objects on border when maximized
            {
                // When the window is maximized or minimized the hook does not claim the message,
                // so the system's own hit testing applies.
                handled = false;
                return IntPtr.Zero;
            }

            HwndSource source = HwndSource.FromHwnd(hwnd);
            // VisualTreeHelper.HitTest works in device-independent units, so the device pixels are
            // converted first. At 144 DPI, client pixel (150, 30) becomes (100, 20).
            Point point = source.CompositionTarget.TransformFromDevice.Transform(new Point(ptMouse.X, ptMouse.Y));

            HitTestResult result = VisualTreeHelper.HitTest(this, point);

            // Only the exact visual that was hit is read, not its ancestors, so the attached value
            // must sit on the element that actually receives the hit. Its enum value becomes the
            // message result, so the system reads its numbers as hit-test codes.
            if (result != null)
            {
                // to support nonrectangular windows, we can specify the hit test
                // value (HTTRANSPARENT, HTBOTTOMLEFT, etc.) as an attached property
                // on some element in our visual. we'll get the element and return
                // its hit test value
                ret = (uint)WindowHitTest.GetHitTestValue(result.VisualHit);
            }

            // otherwise, allow the user to dictate the hit test
            if (ret == Win32.HTNOWHERE)
            {
                // Elements with no value set keep NoWhere, so the message falls through to default
                // handling instead of answering that the point hits nothing.
                handled = false;
            }
            else
            {
                // Claiming the message makes the returned code final; for example, a caption code
                // on an element lets the user drag the window by it.
                handled = true;
            }

            return (IntPtr)ret;
        }

        private IntPtr OnGetMinMaxInfo(IntPtr hwnd, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            IntPtr hMonitor = IntPtr.Zero;
            // Picks the monitor the window is on, or the nearest one, so there is always a monitor
            // to test below.
            IntPtr monitor = Win32.MonitorFromWindow(hwnd, Win32.MONITOR_DEFAULTTONEAREST);

            MONITORINFO monitorInfo = new MONITORINFO();
            // GetMonitorInfo expects cbSize to hold the structure's size before the call.
            monitorInfo.cbSize = (uint)Marshal.SizeOf(monitorInfo);

            if (Win32.GetMonitorInfo(monitor, out monitorInfo))
            {
                // Only the primary monitor is adjusted; on any other monitor handled stays false
                // and the system's default maximize bounds apply.
                if (monitorInfo.dwFlags == Win32.MONITORINFOF_PRIMARY)
                {
                    // Copies the system's MINMAXINFO out of unmanaged memory so its fields can be
                    // edited; StructureToPtr below writes it back.
                    MINMAXINFO minMaxInfo = (MINMAXINFO)Marshal.PtrToStructure(lParam, typeof(MINMAXINFO));
                    HwndSource source = HwndSource.FromHwnd(hwnd);


                    Point minSize = source.CompositionTarget.TransformToDevice.Transform(new Point(MinWidth, MinHeight));

                    Point m1 = monitorInfo.rcWork.Location;
                    // The maximized size is the primary screen's maximized size minus one
                    // resize-frame width on each side, converted to device pixels.
                    Point m2 = source.CompositionTarget.TransformToDevice.Transform(
                    new Point(
                    SystemParameters.MaximizedPrimaryScreenWidth - SystemParameters.ResizeFrameVerticalBorderWidth * 2,
                    SystemParameters.MaximizedPrimaryScreenHeight - SystemParameters.ResizeFrameHorizontalBorderHeight * 2));


                    minMaxInfo.ptMaxPosition.X = (int)m1.X;
                    minMaxInfo.ptMaxPosition.Y = (int)m1.Y;

                    minMaxInfo.ptMaxSize.X = (int)m2.X;
                    minMaxInfo.ptMaxSize.Y = (int)m2.Y;

                    // The minimum tracking size follows MinWidth and MinHeight, so at 144 DPI a
                    // MinWidth of 300 stops the user from dragging the window narrower than 450
                    // device pixels.
                    minMaxInfo.ptMinTrackSize.X = (int)minSize.X;
                    minMaxInfo.ptMinTrackSize.Y = (int)minSize.Y;
                    Marshal.StructureToPtr(minMaxInfo, lParam, true);
                    // Claiming the message keeps default processing from replacing the values just
                    // written into the system's buffer.
                    handled = true;
                }
            }
            return hMonitor;
        }

        /// <summary>
        /// Calculates the window's actual shape, given rendered contents contained in an element of this window, and uses
        /// it to set the window's region.
        /// </summary>
        /// <remarks>
        /// <para>This method returns quickly if the handle of the window has not yet been created or if _Graphics hasn't been initialized.</para>
        /// <para>Use this method to improve a window's appearance and shape the contents of the window's caption.</para>
        /// </remarks>
        /// <param name="regionVisual">The visual element which defines the window's shape.</param>
        private void SetVisualRegion(Visual regionVisual)
        {
            // Simply returns if _Graphics has not been initialized yet, which happens in OnSourceInitialized.
            if (_Graphics == null)
                return;

            // This is a very simple method for converting a WPF visual element to a region of a window. The process used in this method is not
            // as comprehensive as the process described in the SecondLifeBarDemo sample, but is easier to implement. This is accomplished by
            // rendering the specified visual element into a 32-bit RGBA bitmap. Then, look at each pixel to see if it is transparent. If it is not
            // transparent, add it to the window's region. When the process is complete, the window's region will comprise of all of the pixels that
            // were visible in the specified element. If the element is a very complex shape, this may take a very long time, especially if the window
            // is large. Be sure to only call this method in a WPF application that has an active window. If the window is not active, the element will
            // not be rendered, which will result in the window losing all of it's region information and disappearing on the user's screen.

            // Renders the element to a 32-bit RGBA bitmap, which will be used for determining the window's region.
            Matrix toDevice = PresentationSource.FromVisual(this).CompositionTarget.TransformToDevice;
            Point deviceSize = toDevice.Transform(new Point(this.ActualWidth, this.ActualHeight));
            RenderTargetBitmap bmp = new RenderTargetBitmap((int)deviceSize.X, (int)deviceSize.Y, 96 * toDevice.M11, 96 * toDevice.M22, PixelFormats.Pbgra32);
            // The bitmap is sized in device pixels at the display's DPI, so one bitmap pixel
            // equals one device pixel, and the traced region uses those units.
            bmp.Render(regionVisual);

            // Obtains the window's handle.
            WindowInteropHelper interopHelper = new WindowInteropHelper(this);

            // Creates a buffer to hold the pixels in the rendered bitmap.
            // Each pixel consists of 4 one-byte color components (alpha, red, green, and blue)
            byte[] buffer = new byte[bmp.PixelWidth * bmp.PixelHeight * 4];
            // The stride is width × 4 because Pbgra32 packs four bytes per pixel. Within each
            // pixel the bytes run blue, green, red, alpha, which is the order the reads below
            // follow.
            bmp.CopyPixels(buffer, bmp.PixelWidth * 4, 0);

            // Create an empty region, and then add individual rectangles to this region for each visible pixel in the image.
            Region rgn = new Region();
            // A parameterless Region covers an unbounded area, so it must be emptied before
            // visible runs are unioned into it.
            rgn.MakeEmpty();

            // Loops through the rows of the source image
            for (int y = 0; y < bmp.PixelHeight; y++)
            {
                // Temporary variables to hold the start and end edges of visible regions
                for (int x0 = 0; x0 < bmp.PixelWidth; x0++)
                {
                    // Trace for a row whose alphas are [0,255,255,0,255]: x0 = 0 stops at once and
                    // adds nothing. The for increment moves to 1, where the scan runs to the
                    // transparent pixel at 3 and adds a 2-wide rectangle at x = 1. The increment
                    // then skips that transparent pixel, and the last pixel becomes a 1-wide
                    // rectangle at x = 4.
                    int x1 = x0;
                    // This loop scans from left to right until it reaches a visible pixel.
                    while (x0 < bmp.PixelWidth)
                    {
                        // Gets the pixel from the array
                        int index = (y * bmp.PixelWidth + x0) * 4;
#pragma warning disable 168
                        // The color components aren't needed to calculate the shape of the window's region.
                        byte b = buffer[index];
                        byte g = buffer[index + 1];
                        byte r = buffer[index + 2];
#pragma warning restore 168
                        byte a = buffer[index + 3];

                        // If the pixel is transparent, break
                        // In this very basic region calculation, we are only interested in regions of the image which are completely transparent.
                        // To preserve window effects, add some logic to this method to calculate regions using a non-zero alpha tolerance.
                        if (a == 0) break;
                        // Advances through the visible run; the for loop's own increment later
                        // steps past the transparent pixel that ended it.
                        x0++;
                    }
                    // If pixels were identified, add the region to the window's region.
                    if (x0 > x1)
                    {
                        // A one-pixel-high rectangle covering columns x1 up to but not including
                        // x0.
                        Rectangle rc = new Rectangle(x1, y, x0 - x1, 1);
                        rgn.Union(rc);
                    }
                }
            }

            // Takes the newly created window region (a System.Drawing.Region instance), converts it to an HRGN,
            // and attaches it to this window.
            IntPtr hRegion = rgn.GetHrgn(_Graphics);

            Win32.SetWindowRgn(interopHelper.Handle, hRegion, true);

            // The system owns the attached HRGN; only the managed Region is released here.
            rgn.Dispose();
        }

        #endregion
    }
}
