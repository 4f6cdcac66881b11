/*
 * Holds default window and layout sizes, reports the primary screen size, and finds the offline
 * content folder best matching the UI culture. It also lets the main window announce size changes
 * to static subscribers through an event.
 */
using System.Globalization;

namespace PelvaNia.Framework.Utils
{
	public class Functions
	{
		#region Constants

		public const double _DefaultMainWindowMinHeight = 738;
		public const double _DefaultMainWindowMinWidth = 1024;
		public const double _DefaultTouchPointHeight = 100;
		public const double _DefaultTouchPointWidth = 835;
		public const double _DefaultDoMoreWebAreaHeight = 470;
		public const double _DefaultDoMoreWebAreaWidth = 260;
		public const double _DefaultResolutionWidth = 1280;
		public const double _DefaultResolutionHeight = 1024;
		public const double _DefaultLowResolutionWidth = 1024;
		public const double _DefaultLowResolutionHeight = 768;

		#endregion

		#region Events

		public delegate void MainWindowSizeChangedDelgate(double mainWindowHeight, double mainWindowWidth);
		public static event MainWindowSizeChangedDelgate OnMainWindowSizeChanged;

		#endregion

		/// <summary>
		/// Both properties report the primary screen's full bounds in pixels, ignoring any other
		/// monitors.
		/// </summary>
		public static double ScreenHeight
		{
			get
			{
				return System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
			}
		}

		public static double ScreenWidth
		{
			get
			{
				return System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
			}
		}

		/// <summary>
		/// Starts at OfflineContent beside the entry assembly. Walks up the UI culture's parent
		/// chain until it finds a matching subfolder, stopping at the invariant culture, whose name
		/// is empty. Example: for "de-AT" it checks de-AT and then de; if neither folder exists, it
		/// returns the base OfflineContent folder.
		/// </summary>
		public static string GetOfflineContentPath()
		{
			CultureInfo uiCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

			string retVal = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
			retVal = System.IO.Path.Combine(retVal, "OfflineContent");

			for (; !string.IsNullOrEmpty(uiCulture.Name) && !System.IO.Directory.Exists(System.IO.Path.Combine(retVal, uiCulture.Name)); uiCulture = uiCulture.Parent)
			{
			}

			if (!string.IsNullOrEmpty(uiCulture.Name))
			{
				retVal = System.IO.Path.Combine(retVal, uiCulture.Name);
			}

			return retVal;
		}

		/// <summary>
		/// Subscribers run synchronously on the caller's thread, in the order they were added.
		/// </summary>
		public static void MainWindowSizeChanged(double mainWindowHeight, double mainWindowWidth)
		{
			if (OnMainWindowSizeChanged != null)
			{
				OnMainWindowSizeChanged(mainWindowHeight, mainWindowWidth);
			}
		}
	}
}
