/*
 * Describes one folder in the disc's folder tree, keyed by its media path. The root is the path
 * made of a single separator. Icon builds two shared 16x16 bitmaps on first use: the shell's small
 * icon for a folder, taken from the Windows directory, and a packaged disc image, which is used
 * for the root. FolderName returns a resource string for the root and otherwise derives the name
 * from the path once and caches it. IndentWidth grows with the number of separators in the path.
 */
using System;
using System.Text;
using System.IO;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.Runtime.InteropServices;


using Valletra.WPF.Windows.Interop;

namespace RcData
{
    /// <summary>
    /// Class for displaying diretories in ListView
    /// </summary>
    public class FolderBrowseInfo : DependencyObject
    {
        #region Private Fields

        /// <summary>
        /// Static, so every instance shares one copy of each bitmap, created by the first Icon
        /// read.
        /// </summary>
        private static BitmapSource _FolderIcon;
        private static BitmapSource _CDIcon;

        /// <summary>
        /// -1 marks the level as not yet computed. DirLevel fills it on first read.
        /// </summary>
        private int _DirLevel = -1;
        private string _MediaPath = string.Empty;
        private string _FolderName = string.Empty;

        #endregion Private Fields

        #region Constructors
        public FolderBrowseInfo(string mediaPath)
        {
            this._MediaPath = mediaPath;
        }
        #endregion Constructors

        #region Public Members
        public override string ToString()
        {
            return MediaPath;
        }
        #endregion Public Members

        #region Public Properties
        public BitmapSource Icon
        {
            get
            {
                if (_FolderIcon == null)
                {
                    SHFILEINFO shFileInfo = new SHFILEINFO();
                    BitmapSizeOptions options = BitmapSizeOptions.FromWidthAndHeight(16, 16);
                    StringBuilder dirPath = new StringBuilder(260);

                    Win32.GetWindowsDirectory(dirPath, 260);

                    // The Windows directory stands in as an ordinary folder whose shell icon
                    // represents every folder. If the call fails or returns no icon, _FolderIcon
                    // stays null, folders show no icon, and the lookup is retried on the next
                    // read.
                    if (Win32.SHGetFileInfo(dirPath.ToString(), 0, out shFileInfo, (uint)Marshal.SizeOf(shFileInfo), Win32.SHGFI.SHGFI_ICON | Win32.SHGFI.SHGFI_SMALLICON) != 0)
                    {
                        if (shFileInfo.hIcon != (IntPtr)0)
                        {
                            _FolderIcon = Imaging.CreateBitmapSourceFromHIcon(shFileInfo.hIcon, new Int32Rect(0, 0, 16, 16), options);
                            // SHGetFileInfo with SHGFI_ICON leaves the caller owning the icon
                            // handle, so it is released once the bitmap has been built.
                            FileInfoItem.DestroyIcon(shFileInfo.hIcon);
                        }
                    }
                }

                if (_CDIcon == null)
                {
                    BitmapImage temp = new BitmapImage();
                    temp.BeginInit();
                    // OnLoad decodes the whole image during EndInit, at the 16x16 decode size set
                    // below.
                    temp.CacheOption = BitmapCacheOption.OnLoad;
                    temp.DecodePixelWidth = 16;
                    temp.DecodePixelHeight = 16;
                    temp.UriSource = new Uri(@"pack://application:,,,/RcData;component/Resources/Art/DataDisc.png");
                    temp.EndInit();

                    _CDIcon = temp;
                }

                // Example: "\" on Windows is the root and gets the disc image; "\Music\" gets the
                // folder icon.
                if (MediaPath == Path.DirectorySeparatorChar.ToString())
                {
                    return _CDIcon;
                }

                return _FolderIcon;
            }
        }

        public string MediaPath
        {
            get { return _MediaPath; }
            set { _MediaPath = value; }
        }

        public string FolderName
        {
            get
            {
                // The root name comes from the resources on every read.
                if (MediaPath == Path.DirectorySeparatorChar.ToString())
                {
                    this._FolderName = RcData.Properties.Resources.StrDiscRootName;
                }
                else
                {
                    if (String.IsNullOrEmpty(this._FolderName))
                    {
                        try
                        {
                            // Example: "\Music\Rock\" gives directory "\Music\Rock" and name
                            // "Rock"; a path without the trailing separator, "\Music\Rock", would
                            // give "Music". On an exception the error is traced and the name stays
                            // empty, so the next read tries again.
                            _FolderName = Path.GetFileName(Path.GetDirectoryName(_MediaPath));
                        }
                        catch (Exception e)
                        {
                            UTrace.TraceOut.Error(e);
                        }
                    }
                }

                return _FolderName;
            }
        }

        public long IndentWidth
        {
            get
            {
                // Six units per level. Example: "\Music\Rock\" has level 3, so the width is 18.
                return (DirLevel * 6);
            }
        }

        private int DirLevel
        {
            get
            {
                if (_DirLevel == -1)
                {
                    // Splitting on the separator counts pieces including the empty ones at both
                    // ends. Example: "\" splits into 2 pieces, giving level 1; "\Music\Rock\"
                    // splits into 4, giving level 3.
                    _DirLevel = _MediaPath.Split(Path.DirectorySeparatorChar).Length - 1;
                }

                return _DirLevel;
            }
        }
        #endregion Public Properties

    }
}
