/*
 * Wraps one FileInfoPx record from the disc project's file container as a row for a file table.
 * The constructor copies the media path, source path, attributes, 64-bit size and write time, and
 * the display values are worked out later, when they are read. Display name, icon and type text
 * are each computed on first read and cached in fields. Windows shell lookups through
 * SHGetFileInfo are tried first and local fallbacks after. A static constructor prepares a shared
 * folder icon and file icon for entries that have no source path on the hard drive.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Interop;
using System.IO;
using UTrace;

using Valletra.WPF.Windows;
using Valletra.WPF.Windows.Interop;
using Valletra.RCPlugin.RcBurnSupport;

namespace RcData
{
    public class FileInfoItem
    {
        private const int c_CellImageWidth = 16;
        private const int c_CellImageHeight = 16;
        /// <summary>
        /// Media paths of directories end with this separator. The constructor relies on it to set
        /// _IsDirectory, and UseDefaultName strips it again.
        /// </summary>
        private const string c_szDirChar = "\\";

        private string _DisplayName;
        private string _SourceFilePath;
        private string _TypeDescription;
        /// <summary>
        /// Formatted write time. It stays null when either FILETIME conversion in the constructor
        /// fails, so WriteDateTime then returns null.
        /// </summary>
        private string _strWriteDataTime;
        /// <summary>
        /// Cached icon. SmallIcon leaves it null when the shell lookup fails, so the lookup is
        /// tried again on the next read.
        /// </summary>
        private BitmapSource _SmallIcon;
        private bool _IsDirectory;
        private bool _IsEdit;
        private DateTime _WriteDateTime;
        private Int64 _FileSize;
        /// <summary>
        /// Path of the entry inside the disc project, with a trailing backslash for directories,
        /// e.g. \Docs\Pics\ for a folder and \Docs\a.txt for a file.
        /// </summary>
        private string _MediaPath;
        private RCEngineLib.FileAttributeType _Attributes;

        /// <summary>
        /// Shared fallback icons for entries without a source path. They stay null if the static
        /// constructor fails before building them.
        /// </summary>
        static BitmapSource _FolderIcon;
        static BitmapSource _FileIcon;

        /// <summary>
        /// Runs once before the type is first used. Any exception is logged, and every icon not
        /// built by then stays null, which SmallIcon then hands out.
        /// </summary>
        static FileInfoItem()
        {
            try
            {
                if (_FolderIcon == null)
                {
                    // Use the graphics in windows for the directory
                    BitmapSizeOptions sizeOptions = BitmapSizeOptions.FromWidthAndHeight(c_CellImageWidth, c_CellImageHeight);
                    SHFILEINFO shInfo = new SHFILEINFO();
                    StringBuilder sb = new StringBuilder(260);
                    // The small icon the shell gives for the Windows directory serves as the
                    // generic folder image; its path is read into a 260-character buffer.
                    UInt32 result = Win32.GetWindowsDirectory(sb, 260);

                    IntPtr hIcon = IntPtr.Zero;
                    IntPtr retVal = Win32.SHGetFileInfo(sb.ToString(), 0, out shInfo, (UInt32)Marshal.SizeOf(shInfo), Win32.SHGFI.Icon | Win32.SHGFI.SmallIcon);
                    if (retVal != IntPtr.Zero)
                    {
                        hIcon = shInfo.hIcon;
                        if (hIcon != IntPtr.Zero)
                        {
                            Int32Rect rect = new Int32Rect(0, 0, c_CellImageWidth, c_CellImageHeight);
                            _FolderIcon = Imaging.CreateBitmapSourceFromHIcon(hIcon, rect, sizeOptions);
                            // Frees the icon handle as soon as the bitmap has been made from it,
                            // as the DestroyIcon summary requires.
                            FileInfoItem.DestroyIcon(hIcon);
                        }
                    }
                }

                if (_FileIcon == null)
                {
                    // We'll use our file icon graphic for normal files
                    BitmapImage image = new BitmapImage();
                    image.BeginInit();
                    // OnLoad decodes the whole image at EndInit, so the resource stream is not
                    // kept open afterwards.
                    image.CacheOption = BitmapCacheOption.OnLoad;
                    image.DecodePixelWidth = c_CellImageWidth;
                    image.DecodePixelHeight = c_CellImageHeight;
                    // Pack URI into the RcData assembly's resources; the image is decoded at 16 by
                    // 16 pixels.
                    image.UriSource = new Uri("pack://application:,,,/RcData;component/Resources/Art/FileIcon.png");
                    image.EndInit();
                    _FileIcon = image;
                }
            }
            catch (Exception ex)
            {
                UTrace.TraceOut.Error(ex);
            }
        }

        /// <summary>
        /// DestroyIcon() must be called on all icon handles when you create BitmapSources from
        /// a handle. Failure to do so will result in a memory leak.
        /// </summary>
        /// <param name="hIcon"></param>
        /// <returns></returns>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern Boolean DestroyIcon(IntPtr hIcon);

        #region ctor
        /// <summary>
        /// The write time comes in as UTC FILETIME halves and is turned into local time. If either
        /// conversion call fails, _WriteDateTime keeps its default value and the formatted string
        /// stays null.
        /// </summary>
        public FileInfoItem(RCEngineLib.FileInfoPx info)
        {
            _MediaPath = info.MediaPath;
            // A trailing backslash is the only sign of a directory here, so \Docs\ becomes a
            // folder and \Docs\a.txt a file.
            _IsDirectory = _MediaPath.EndsWith(c_szDirChar);

            _SourceFilePath = info.SourcePath;

            _Attributes = (RCEngineLib.FileAttributeType)info.Attributes;

            // Do this so we can create a 64-bit DateTime
            System.Runtime.InteropServices.ComTypes.FILETIME ftFileTime = new System.Runtime.InteropServices.ComTypes.FILETIME();
            ftFileTime.dwHighDateTime = info.WriteTimeHi;
            ftFileTime.dwLowDateTime = info.WriteTimeLo;

            // Do this so we can create a 64-bit filesize
            _FileSize = info.FileSizeLo & 0x00000000ffffffff | (info.FileSizeHi & 0x00000000ffffffff) << 32;

            // Convert to local time
            System.Runtime.InteropServices.ComTypes.FILETIME ftLocal = new System.Runtime.InteropServices.ComTypes.FILETIME();
            Valletra.WPF.Windows.Interop.SYSTEMTIME stLocal = new Valletra.WPF.Windows.Interop.SYSTEMTIME();

            bool convertSucceeded = Valletra.WPF.Windows.Interop.Win32.FileTimeToLocalFileTime(ref ftFileTime, ref ftLocal);

            if (convertSucceeded == true)
                convertSucceeded = Valletra.WPF.Windows.Interop.Win32.FileTimeToSystemTime(ref ftLocal, ref stLocal);

            // The SYSTEMTIME fields are copied down to the second, so milliseconds are dropped.
            // The JPN interface language gets a fixed year-first format, and every other language
            // gets the current culture's default DateTime text.
            if (convertSucceeded == true)
            {
                //Assign a valid _WriteDateTime
                _WriteDateTime = new DateTime((Int32)stLocal.Year, (Int32)stLocal.Month, (Int32)stLocal.Day, (Int32)stLocal.Hour, (Int32)stLocal.Minute, (Int32)stLocal.Second);

                //Assign the valid _strWriteDataTime
                string UILang = Valletra.PluginFramework.PluginMgr.Current.Language;
                if (UILang.CompareTo("JPN") == 0)
                {
                    _strWriteDataTime = _WriteDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    _strWriteDataTime = _WriteDateTime.ToString();
                }
            }
        }
        #endregion // ctor


        #region IFileInfo Members
        /// <summary>
        /// Resets the display name to the last segment of the media path. For a directory the
        /// trailing backslash is removed first, because Path.GetFileName returns an empty string
        /// for \Docs\Pics\ but Pics for \Docs\Pics.
        /// </summary>
        public void UseDefaultName()
        {
            string path = _MediaPath;
            if (this.IsDirectory)
            {
                path = path.Substring(0, path.Length - 1);
            }
            _DisplayName = Path.GetFileName(path);
        }
        /// <summary>
        /// Computed lazily. Assigning null makes the next read fall back to UseDefaultName again.
        /// </summary>
        public string DisplayName
        {
            get
            {
                if (_DisplayName == null)
                {
                    UseDefaultName();
                }
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
            }
        }

        public override string ToString()
        {
            return this.DisplayName;
        }

        /// <summary>
        /// Entries with the fiOnDisc attribute show the RcsOnDisc resource text instead of a path.
        /// The stored path is still used directly by SmallIcon and TypeName.
        /// </summary>
        public string SourceFilePath
        {
            get
            {
                if (0 != (_Attributes & RCEngineLib.FileAttributeType.fiOnDisc))
                {
                    return PelvaNia.Properties.Resources.RcsOnDisc;
                }

                return _SourceFilePath;
            }
        }

        public string WriteDateTime
        {
            get
            {
                return _strWriteDataTime;
            }
        }

        public string MediaPath
        {
            get
            {
                return _MediaPath;
            }

            set
            {
                _MediaPath = value;
            }
        }

        public BitmapSource SmallIcon
        {
            get
            {
                // Might have been already created
                if (_SmallIcon == null)
                {
                    // Create the small icon. If the filename is empty, we'll use the special case icons we
                    // have above (directory or file icon).
                    if (!string.IsNullOrEmpty(_SourceFilePath))
                    {
                        BitmapSizeOptions sizeOptions = BitmapSizeOptions.FromWidthAndHeight(c_CellImageWidth, c_CellImageHeight);
                        SHFILEINFO shInfo = new SHFILEINFO();

                        // Asks the shell for the small icon of the actual source file. If that
                        // fails, nothing is cached and the getter returns null, and the lookup
                        // runs again on the next read.
                        IntPtr retVal = Win32.SHGetFileInfo(_SourceFilePath, 0, out shInfo, (UInt32)Marshal.SizeOf(shInfo), Win32.SHGFI.Icon | Win32.SHGFI.SmallIcon);
                        if (retVal != IntPtr.Zero)
                        {
                            IntPtr hIcon = shInfo.hIcon;
                            if (hIcon != IntPtr.Zero)
                            {
                                Int32Rect rect = new Int32Rect(0, 0, c_CellImageWidth, c_CellImageHeight);
                                _SmallIcon = Imaging.CreateBitmapSourceFromHIcon(hIcon, rect, sizeOptions);
                                FileInfoItem.DestroyIcon(hIcon);
                            }
                        }
                    }
                    else if (IsDirectory)
                    {
                        _SmallIcon = _FolderIcon;
                    }
                    else
                    {
                        _SmallIcon = _FileIcon;
                    }
                }

                return _SmallIcon;
            }
        }

        public bool IsDirectory
        {
            get
            {
                return _IsDirectory;
            }
        }

        // For Comparator (checksorting)
        public Int64 RawFileSize
        {
            // Directories report -1, which is below any real file size, so an ascending size
            // comparison places them before all files.
            get
            {
                if (IsDirectory)
                    return -1;

                return _FileSize;
            }
        }

        public string FileSize
        {
            get
            {
                if (IsDirectory)
                    return null;

                // The byte count is divided by 1024 with integer truncation before formatting,
                // e.g. 1536 bytes give 1 and 1023 bytes give 0.
                return DiscTaskHelper.FormatKB(_FileSize / 1024);
            }
        }

        /// <summary>
        /// Plain flag that is stored and returned; nothing inside this class reads it.
        /// </summary>
        public bool IsEdit
        {
            get
            {
                return _IsEdit;
            }
            set
            {
                _IsEdit = value;
            }
        }

        public string TypeName
        {
            get
            {
                // Worked out once and cached. Each fallback branch below sets a value, so later
                // reads return the cached text even when it is empty.
                if (_TypeDescription == null)
                {
                    // Get file type description from Windows if the item exists on hard drive
                    SHFILEINFO shInfo = new SHFILEINFO();
                    // Type lookup on the source path. When it fails, the item's kind decides which
                    // fallback below applies.
                    IntPtr retVal = Win32.SHGetFileInfo(_SourceFilePath, 0, out shInfo, (UInt32)Marshal.SizeOf(shInfo), Win32.SHGFI.TypeName);
                    if (retVal != IntPtr.Zero)
                    {
                        _TypeDescription = shInfo.szTypeName;
                    }
                    else if (_IsDirectory)
                    {
                        //display Windows Directory Type 
                        StringBuilder sb = new StringBuilder(260);
                        // A directory the shell could not describe takes the type name the shell
                        // gives for the Windows directory, or empty text if that lookup fails too.
                        UInt32 result = Win32.GetWindowsDirectory(sb, 260);

                        retVal = Win32.SHGetFileInfo(sb.ToString(), 0, out shInfo, (UInt32)Marshal.SizeOf(shInfo), Win32.SHGFI.TypeName);
                        if (retVal != IntPtr.Zero)
                        {
                            _TypeDescription = shInfo.szTypeName;
                        }
                        else
                        {
                            _TypeDescription = String.Empty;
                        }
                    }
                    else
                    {
                        // Built from the display name, so a changed display name affects the
                        // result if it is set before the first read. For example, report.abc gives
                        // abc followed by the RcsFile text, while a name without an extension
                        // gives RcsFile alone.
                        string extension = Path.GetExtension(this.DisplayName);
                        if (extension.Length > 1)
                        {
                            // *.ABC File  - Where extension is ABC
                            StringBuilder sb = new StringBuilder();
                            sb.AppendFormat("{0} {1}", extension.Substring(1), PelvaNia.Properties.Resources.RcsFile);
                            _TypeDescription = sb.ToString();
                        }
                        else
                        {
                            _TypeDescription = PelvaNia.Properties.Resources.RcsFile;
                        }
                    }
                }

                return _TypeDescription;
            }
        }

        public RCEngineLib.FileAttributeType Attributes
        {
            get
            {
                return _Attributes;
            }
        }
        #endregion // IFileInfo Members
    }
}
