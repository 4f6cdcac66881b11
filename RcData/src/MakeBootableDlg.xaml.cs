/*
 * Runs the choice of a boot source for a data disc: the user picks the first removable drive or a
 * boot image file, and the choice and the image path are saved in the user settings. The dialog
 * has two faces: the choice controls set by ShowImageSelection and the progress controls set by
 * ShowProgress. _RunningImageJob decides whether OK and Cancel mean choose and close, or confirm
 * and cancel a running read. A read reports through imageJob_OnProgress, which updates the bar and
 * passes back the flag the Cancel button sets. The caller reads Result once the window has closed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.IO;
using Valletra.PluginFramework;
using Valletra.WPF.Windows;
using RcData.Properties;
using PelvaNia.Framework;
using Win32 = System.Windows.Forms;    // Open file dialog

namespace RcData
{
    /// <summary>
    /// Interaction logic for MakeBootableDlg.xaml
    /// </summary>
    public partial class MakeBootableDlg : System.Windows.Window
    {
        bool _RunningImageJob = false;   // true when an operation to make a boot image is running
        /// <summary>
        /// This flag takes effect only when the next progress report passes it out as cancel.
        /// </summary>
        bool _CancelImageJob = false;    // set true if an image job in progress is cancelled
        /// <summary>
        /// Root name of the first removable drive that ShowImageSelection finds, such as A:\, or
        /// null when there is none.
        /// </summary>
        string _FirstFloppy = null;

        // This determines how the UI behaves when the dialog is closed
        MessageBoxResult _Result = MessageBoxResult.Cancel;
        /// <summary>
        /// Get the result after the dialog is closed.
        /// </summary>
        public MessageBoxResult Result { get { return (_Result); } }

        public MakeBootableDlg()
        {
            // Owner must be set before the window is shown so that CenterOwner centres the dialog
            // on the main window.
            this.Owner = Application.Current.MainWindow;

            InitializeComponent();
            // The handler is attached before Text is loaded, so the saved path already decides
            // whether the path or the browse prompt is shown.
            ImagePath.TextChanged += new TextChangedEventHandler(ImagePath_TextChanged);
            ImagePath.Text = RcData.Properties.Settings.Default.LastImageFile;
            // The handlers are attached before the saved source is applied, so setting IsChecked
            // below already runs the OK-button check.
            BootableImage.Checked += new RoutedEventHandler(BootableImage_Checked);
            BootableFloppy.Checked += new RoutedEventHandler(BootableFloppy_Checked);

            // Select the boot source: floppy or boot image
            if (RcData.Properties.Settings.Default.BootImageFromHD)
                BootableImage.IsChecked = true;
            else
                BootableFloppy.IsChecked = true;

            // This runs last and may override the saved choice with the image file when no
            // removable drive exists.
            ShowImageSelection();
        }

        void ImagePath_TextChanged(object sender, TextChangedEventArgs e)
        {
            SetImageTextVisibility();
        }

        void BootableFloppy_Checked(object sender, RoutedEventArgs e)
        {
            OKButton.IsEnabled = true;
        }

        void BootableImage_Checked(object sender, RoutedEventArgs e)
        {
            ValidateImagePath();
        }

        /// <summary>
        /// OK is disabled only when the image source is chosen and the saved LastImageFile is empty
        /// or missing on disk. The check reads the saved setting, not the shown text;
        /// BrowseBtn_Click saves the setting before it sets the text, so the two agree.
        /// </summary>
        void ValidateImagePath()
        {
            if ((BootableImage.IsChecked == true) &&
                ((String.IsNullOrEmpty(RcData.Properties.Settings.Default.LastImageFile)) ||
                (!File.Exists(RcData.Properties.Settings.Default.LastImageFile))))
            {
                OKButton.IsEnabled = false;
            }
            else
            {
                OKButton.IsEnabled = true;
            }
        }

        void BrowseBtn_Click(object sender, RoutedEventArgs e)
        {
            // Browsing implies the image source, and checking it revalidates the path before the
            // file dialog opens.
            BootableImage.IsChecked = true;

            Win32.OpenFileDialog ofd = new Win32.OpenFileDialog();
            ofd.ValidateNames = true;
            ofd.Multiselect = false;
            ofd.Filter = RcData.Properties.Resources.StrBootFilesFilter;
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;

            string initialDir;
            // With no saved image the dialog opens in Documents; otherwise it opens in the saved
            // file's folder with that file preselected.
            if (String.IsNullOrEmpty(Settings.Default.LastImageFile))
            {
                initialDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else
            {
                initialDir = System.IO.Path.GetDirectoryName(Settings.Default.LastImageFile);
                ofd.FileName = Settings.Default.LastImageFile;
            }
            ofd.InitialDirectory = initialDir;

            if (ofd.ShowDialog() == Win32.DialogResult.OK)
            {
                // OK was pressed
                RcData.Properties.Settings.Default.LastImageFile = ofd.FileName;
                RcData.Properties.Settings.Default.Save();
                ImagePath.Text = ofd.FileName;
            }

            // Revalidated whatever the outcome, since a newly chosen file makes OK usable.
            ValidateImagePath();
        }

        /// <summary>
        /// Before a job, OK records the choice; once a job is running, it closes with OK. Any
        /// exception is traced and swallowed, which leaves the dialog open.
        /// </summary>
        void OKBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!_RunningImageJob)
                {
                    // First time, making a choice
                    if (BootableImage.IsChecked == true)
                    {
                        // Persisting this means the next dialog opens on the image source.
                        RcData.Properties.Settings.Default.BootImageFromHD = true;
                        RcData.Properties.Settings.Default.Save();
                        _Result = MessageBoxResult.OK;
                        this.Close();
                    }
                    else
                    {
                        CreateFloppyImage();
                    }
                }
                else
                {
                    // user pressed OK to signal successful completion
                    _Result = MessageBoxResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                UTrace.TraceOut.Error(ex);
            }
        }

        /// <summary>
        /// Leaves OK as the only button, and OKBtn_Click closes with OK through its completion
        /// branch while _RunningImageJob is true.
        /// </summary>
        private void DisplayOKSuccess()
        {
            OKButton.IsEnabled = true;
            OKButton.Visibility = Visibility.Visible;
            CancelButton.IsEnabled = false;
            CancelButton.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Reads the floppy in the first removable drive into a new image file. While it runs, the
        /// dialog shows the progress and Cancel; once done the image is kept as the boot image and
        /// OK closes, and a failed or cancelled read goes back to the choice.
        /// </summary>
        private void CreateFloppyImage()
        {
            string imageFile = GetTempImageName();
            _RunningImageJob = true;
            _CancelImageJob = false;
            ShowProgress();

            RCEngineLib.FloppyImagePx imageJob = new RCEngineLib.FloppyImagePx();
            imageJob.OnProgress += imageJob_OnProgress;
            imageJob.OnEnd += delegate(bool success)
            {
                if (success)
                {
                    RcData.Properties.Settings.Default.LastImageFile = imageFile;
                    RcData.Properties.Settings.Default.BootImageFromHD = false;
                    RcData.Properties.Settings.Default.Save();
                    ImagePath.Text = imageFile;
                    DisplayOKSuccess();
                }
                else
                {
                    _RunningImageJob = false;
                    ShowImageSelection();
                }
            };
            imageJob.Start(_FirstFloppy, imageFile);
        }

        // Make a full path + name to a unique image file name.
        private string GetTempImageName()
        {
            string fileName;
            string tempPath = System.IO.Path.GetTempPath().TrimEnd(new char[] { System.IO.Path.DirectorySeparatorChar });
            // Gives the temp folder plus yyyy-MM-dd_HHmm.img. D2 pads to two digits but still
            // prints the full year, and 9:05 gives _0905, so the name changes once a minute.
            fileName = String.Format(
                "{0}{6}{1:D2}-{2:D2}-{3:D2}_{4:D2}{5:D2}.img",
                tempPath,
                DateTime.Now.Year,
                DateTime.Now.Month,
                DateTime.Now.Day,
                DateTime.Now.Hour,
                DateTime.Now.Minute,
                System.IO.Path.DirectorySeparatorChar);
            return fileName;
        }

        /// <summary>
        /// Returns the first Removable drive in GetDrives order; drive gets its root name, or null
        /// when no such drive is found.
        /// </summary>
        private bool GetFirstRemovableDrive(out string drive)
        {
            System.IO.DriveInfo[] driveList = System.IO.DriveInfo.GetDrives();
            foreach (System.IO.DriveInfo driveInfo in driveList)
            {
                if (driveInfo.DriveType == System.IO.DriveType.Removable)
                {
                    drive = driveInfo.Name;
                    return (true);
                }
            }
            drive = null;
            return (false);
        }

        void imageJob_OnProgress(int currentSector, int totalSector, out bool cancel)
        {
            SelectCaption.Text = RcData.Properties.Resources.StrReadingDisc;
            // Multiplying before dividing keeps the integer result: 3 of 8 sectors gives 300 / 8 =
            // 37.
            _TaskProgress.Value = (100 * currentSector / totalSector);
            _ProgressStatus.Text = RcData.Properties.Resources.StrSectorsReadFormat(currentSector, totalSector);
            cancel = _CancelImageJob;
        }

        /// <summary>
        /// Without a job, Cancel closes. During a job it only confirms and sets the flag, and the
        /// dialog stays open.
        /// </summary>
        void CancelBtn_Click(object sender, RoutedEventArgs e)
        {
            if (!_RunningImageJob)
            {
                this.Close();
                _Result = MessageBoxResult.Cancel;
                return;
            }

            // User can only cancel _RunningImageJob
            if (MessageBoxWindow.Show(RxCertificates.ProductName, PelvaNia.Properties.Resources.RcsCancelConfirm, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                _CancelImageJob = true;
            }
        }

        private void SetImageTextVisibility()
        {
            if (String.IsNullOrEmpty(ImagePath.Text))
            {
                BrowseImagePrompt.Visibility = Visibility.Visible;
                ImagePath.Visibility = Visibility.Collapsed;
            }
            else
            {
                BrowseImagePrompt.Visibility = Visibility.Collapsed;
                ImagePath.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Hidden keeps the space of the choice controls, so the non-resizable dialog keeps its
        /// size. Cancel stays usable because it is the only way to stop the job.
        /// </summary>
        private void ShowProgress()
        {
            _TaskProgress.Visibility = Visibility.Visible;
            _ProgressStatus.Visibility = Visibility.Visible;

            BrowseImage.Visibility = Visibility.Hidden;
            OKButton.Visibility = Visibility.Hidden;
            BootableFloppy.Visibility = Visibility.Hidden;
            BootableImage.Visibility = Visibility.Hidden;
            SelectCaption.Text = "";
            ImagePath.Visibility = Visibility.Collapsed;
            BrowseImagePrompt.Visibility = Visibility.Hidden;

            _TaskProgress.IsEnabled = true;
            _ProgressStatus.IsEnabled = true;

            BrowseImage.IsEnabled = false;
            OKButton.IsEnabled = false;
            BootableFloppy.IsEnabled = false;
            BootableImage.IsEnabled = false;
            SelectCaption.IsEnabled = false;
            ImagePath.IsEnabled = false;
        }

        /// <summary>
        /// Turns every choice control back on and enables OK unconditionally, then narrows that.
        /// Without a removable drive the floppy option is disabled and the image source forced, and
        /// ValidateImagePath runs last so OK reflects the final choice.
        /// </summary>
        private void ShowImageSelection()
        {
            _TaskProgress.Visibility = Visibility.Hidden;
            _ProgressStatus.Visibility = Visibility.Hidden;
            SelectCaption.Text = RcData.Properties.Resources.StrSelectMakeBootable;

            BrowseImage.Visibility = Visibility.Visible;
            OKButton.Visibility = Visibility.Visible;
            CancelButton.Visibility = Visibility.Visible;
            BootableFloppy.Visibility = Visibility.Visible;
            BootableImage.Visibility = Visibility.Visible;
            SelectCaption.Visibility = Visibility.Visible;
            SetImageTextVisibility();

            _TaskProgress.IsEnabled = false;
            _ProgressStatus.IsEnabled = false;

            BrowseImage.IsEnabled = true;
            OKButton.IsEnabled = true;
            CancelButton.IsEnabled = true;
            BootableFloppy.IsEnabled = true;
            BootableImage.IsEnabled = true;
            SelectCaption.IsEnabled = true;
            ImagePath.IsEnabled = true;

            if (GetFirstRemovableDrive(out _FirstFloppy))
            {
                BootableFloppy.Content = RcData.Properties.Resources.StrBootableFloppyFormat(_FirstFloppy);
            }
            else
            {
                BootableFloppy.Content = RcData.Properties.Resources.StrNoFloppy;
                BootableFloppy.IsChecked = false;
                BootableImage.IsChecked = true;
                BootableFloppy.IsEnabled = false;
            }

            ValidateImagePath();
        }
    }
}
