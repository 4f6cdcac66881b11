/*
 * The Win32 calls, constants and structures that the windows, help launcher and file items of the
 * suite use. Each call goes straight to the system library; nothing here works where Windows is
 * absent.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;

namespace Valletra.WPF.Windows.Interop
{
    /// <summary>
    /// The sequential layout matches the native POINT, so this struct can be passed by ref to
    /// ScreenToClient.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        public int X;
        public int Y;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;

        /// <summary>
        /// Gives the top-left corner as a WPF Point. The values stay in the units the system
        /// reported and are not scaled.
        /// </summary>
        public System.Windows.Point Location
        {
            get { return new System.Windows.Point(Left, Top); }
        }
    }

    /// <summary>
    /// Before GetMonitorInfo is called, cbSize must hold the marshalled size of this struct. rcWork
    /// is the monitor area minus taskbars, and rcMonitor is the whole screen.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct MONITORINFO
    {
        public uint cbSize;
        public RECT rcMonitor;
        public RECT rcWork;
        public uint dwFlags;
    }

    /// <summary>
    /// This is filled in by WM_GETMINMAXINFO. ptMaxSize and ptMaxPosition decide where a maximised
    /// window goes and how large it is.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct MINMAXINFO
    {
        public POINT ptReserved;
        public POINT ptMaxSize;
        public POINT ptMaxPosition;
        public POINT ptMinTrackSize;
        public POINT ptMaxTrackSize;
    }

    /// <summary>
    /// The field order follows the native struct, with DayOfWeek placed before Day.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SYSTEMTIME
    {
        public ushort Year;
        public ushort Month;
        public ushort DayOfWeek;
        public ushort Day;
        public ushort Hour;
        public ushort Minute;
        public ushort Second;
        public ushort Milliseconds;
    }

    /// <summary>
    /// CharSet Auto keeps the strings the same width as the SHGetFileInfo call. The fixed lengths
    /// of 260 and 80 characters match the native buffers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct SHFILEINFO
    {
        public IntPtr hIcon;
        public int iIcon;
        public uint dwAttributes;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }

    public static class Win32
    {
        /// <summary>
        /// With SetWindowLong, this index replaces the whole window style.
        /// </summary>
        public const int GWL_STYLE = -16;
        public const uint WS_POPUP = 0x80000000;
        public const uint WM_GETMINMAXINFO = 0x24;
        public const uint WM_NCHITTEST = 0x84;
        public const uint HTNOWHERE = 0;
        /// <summary>
        /// This makes MonitorFromWindow return the closest monitor even when the window lies on
        /// none.
        /// </summary>
        public const uint MONITOR_DEFAULTTONEAREST = 2;
        /// <summary>
        /// This bit is set in MONITORINFO.dwFlags for the primary monitor.
        /// </summary>
        public const uint MONITORINFOF_PRIMARY = 1;

        /// <summary>
        /// The SHGFI_ names repeat the values of Icon and SmallIcon, so either spelling sets the
        /// same bits.
        /// </summary>
        [Flags]
        public enum SHGFI : uint
        {
            Icon = 0x100,
            DisplayName = 0x200,
            TypeName = 0x400,
            SmallIcon = 0x1,
            SHGFI_ICON = Icon,
            SHGFI_SMALLICON = SmallIcon
        }

        /// <summary>
        /// The signed x and y halves of a message's lParam.
        /// </summary>
        public static POINT MAKEPOINT(IntPtr lParam)
        {
            POINT p = new POINT();
            // The short cast keeps the sign, which matters for coordinates left of or above the
            // primary monitor. For example, lParam 0x0010FFF6 gives X = -10 and Y = 16.
            p.X = (short)((long)lParam & 0xFFFF);
            p.Y = (short)(((long)lParam >> 16) & 0xFFFF);
            return p;
        }

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, uint dwNewLong);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateRoundRectRgn(int x1, int y1, int x2, int y2, int cx, int cy);

        /// <summary>
        /// Once this succeeds, the system owns the region, and it must not be passed to
        /// DeleteObject.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SetWindowRgn(IntPtr hWnd, IntPtr hRgn, bool bRedraw);

        [DllImport("user32.dll")]
        public static extern bool ScreenToClient(IntPtr hWnd, ref POINT lpPoint);

        [DllImport("user32.dll")]
        public static extern IntPtr MonitorFromWindow(IntPtr hwnd, uint dwFlags);

        [DllImport("user32.dll")]
        public static extern bool GetMonitorInfo(IntPtr hMonitor, out MONITORINFO lpmi);

        [DllImport("hhctrl.ocx", CharSet = CharSet.Auto)]
        public static extern IntPtr HtmlHelp(IntPtr hwndCaller, string pszFile, uint uCommand, uint dwData);

        /// <summary>
        /// This returns the number of characters copied. uSize is the capacity of lpBuffer in
        /// characters.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern uint GetWindowsDirectory(StringBuilder lpBuffer, uint uSize);

        /// <summary>
        /// cbFileInfo should be the marshalled size of SHFILEINFO. uFlags decides which of its
        /// fields are filled.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, out SHFILEINFO psfi, uint cbFileInfo, SHGFI uFlags);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// A UTC file time passes through this call and then through FileTimeToSystemTime to become
        /// local calendar fields.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool FileTimeToLocalFileTime(ref FILETIME lpFileTime, ref FILETIME lpLocalFileTime);

        [DllImport("kernel32.dll")]
        public static extern bool FileTimeToSystemTime(ref FILETIME lpFileTime, ref SYSTEMTIME lpSystemTime);

        /// <summary>
        /// This gives the current UTC time as a FILETIME, counted in 100-nanosecond intervals since
        /// 1601.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern void GetSystemTimeAsFileTime(ref FILETIME lpSystemTimeAsFileTime);
    }
}
