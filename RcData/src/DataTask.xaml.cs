/*
 * Builds a data-disc project in an engine file container, shows it as a browsable folder list, and
 * records it to a drive or saves it as an image file. The constructor wires engine and
 * DataDiscTaskPx events, fills the drive list and calls ConfigureNewProject, which makes an empty
 * FileContainerPx and, through _DataTask_OnLoadDisc, rebinds _FileItems and the list view. Edits
 * change the container and then refresh the bit-budget footer and the copy spinner, while back and
 * forward stacks of media paths drive folder navigation. A burn runs Burn_Click, StartRecord,
 * StartRecordCore and ConfigureJob (plus SetupSpanning when spanning), then engine callbacks move
 * TaskUIState and advance the span-disc and copy counters. Busy, the container busy counter and
 * the shutdown block are shared state that DisableControls and EnableControls switch together, and
 * a quick-scan pane adds files by category through the same task object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using Microsoft.SDK.Samples.VistaBridge.Library;
using Microsoft.Win32;
using RcBurnSupport;
using RcData.Properties;
using RCEngineLib;
using Valletra.PluginFramework;
using Valletra.RCPlugin.RcBurnSupport;
using Valletra.RCPlugin.RcLabellerSupport;
using Valletra.WPF.Utils;
using Valletra.WPF.Windows;
using Valletra.WPF.Windows.Controls;
using Valletra.WPF.Windows.Interop;
using PelvaNia;
using PelvaNia.Framework;
using PelvaNia.Framework.Libraries;
using Button = System.Windows.Controls.Button;
using CheckBox = System.Windows.Controls.CheckBox;
using ComboBox = System.Windows.Controls.ComboBox;
using Label = System.Windows.Controls.Label;
using ListBox = System.Windows.Controls.ListBox;
using ListView = Valletra.WPF.Windows.Controls.ListViewCtrl;
using Menu = System.Windows.Controls.Menu;
using MenuItem = System.Windows.Controls.MenuItem;
using Panel = System.Windows.Controls.Panel;
using ProgressBar = System.Windows.Controls.ProgressBar;
using TextBox = System.Windows.Controls.TextBox;
using UserControl = System.Windows.Controls.UserControl;
using CommonChoice = Valletra.RCPlugin.RcBurnSupport.CommonChoice;
using DataResources = RcData.Properties.Resources;

namespace RcData
{
	using FxResources = PelvaNia.Properties.Resources;

	/// <summary>
	/// Interaction logic for DataTask.xaml
	/// </summary>
	public partial class DataTask : RcTaskUI
	{
		/// <summary>
		/// Sort order for the file list view: folders always come before files, and items of the
		/// same kind are ordered by DisplayName with a case-insensitive, current-culture compare.
		/// It is installed as the view's CustomSort each time a container is bound.
		/// </summary>
		internal class FolderSorter : IComparer
		{
			#region IComparer Members

			/// <summary>
			/// Both arguments are expected to be FileInfoItem; for example a folder "zeta" sorts
			/// before a file "alpha", while two files "b.txt" and "A.txt" sort as "A.txt", "b.txt".
			/// </summary>
			public int Compare(object x, object y)
			{
				int result = 0;
				FileInfoItem fi1 = x as FileInfoItem;
				FileInfoItem fi2 = y as FileInfoItem;

				if (fi1.IsDirectory && !fi2.IsDirectory)
				{
					result = -1;
				}
				else if (!fi1.IsDirectory && fi2.IsDirectory)
				{
					result = 1;
				}
				else
				{
					result = StringComparer.CurrentCultureIgnoreCase.Compare(fi1.DisplayName, fi2.DisplayName);
				}

				return result;
			}

			#endregion IComparer Members
		}

		/// <summary>
		/// Media capacities in KB, compared with a strict less-than against file or project sizes
		/// in _DataTask_OnCatalogFileError and DecideMediaTypeBySizeAndDrive to decide which media
		/// a size would fit on.
		/// </summary>
		private const int CD_KB_SIZE = 716800;
		private const int DVD_KB_SIZE = 4505600;
		private const int DVD9_KB_SIZE = 8499200;

		private const int BD_KB_SIZE = 24431616;

		// we need to consider file system requirments for InfoRecorder
		private const int SIZE_1_44MB = 1474560;
		/// <summary>
		/// Byte limits compared with the boot image's FileInfo.Length in GetBootableType to choose
		/// the floppy or hard disk emulation type.
		/// </summary>
		private const int SIZE_2_88MB = 2949120;

		/// <summary>
		/// Backing value for the DiscTypeInfo property; setting the property raises the change
		/// notification for bindings.
		/// </summary>
		private string _DiscTypeInfo;

		/// <summary>
		/// Back and forward navigation stacks of media paths. Every move into a folder pushes the
		/// old path on the back stack, a new move clears the forward stack, and
		/// RemoveFromPathHistory purges entries under a deleted or renamed folder.
		/// </summary>
		private Stack<string> _PathHistory;
		private Stack<string> _PathForwardHistory;
		/// <summary>
		/// Names of quick-scan categories already scanned into the project; QS_Scan_Click uses it
		/// to offer a rescan, and ConfigureNewProject clears it.
		/// </summary>
		private List<string> _QSCategoriesScanned = new List<string>();
		/// <summary>
		/// One-based number of the category currently being scanned, used only to place the
		/// progress bar; zero means progress is not tied to a category.
		/// </summary>
		private int _QSCurrentCategory;

		private DataDiscTaskPx _DataTask;
		/// <summary>
		/// Wrapper over the current FileContainerPx that the list view shows; it is replaced each
		/// time _DataTask_OnLoadDisc runs, so holders of an old instance see a stale container.
		/// </summary>
		private FileInfoItems _FileItems;
		/// <summary>
		/// Files the engine could not add or record, kept without duplicates and shown to the user
		/// before a recording or after loading a project.
		/// </summary>
		private FileListItems _FilesInError;
		/// <summary>
		/// Files reported as too large while the spanning catalog is built; SetupSpanning shows
		/// them and may restrict the media type.
		/// </summary>
		private FileListItems _LargeFilesInError;
		private CollectionViewSource _FileItemsView;

		/// <summary>
		/// Set by the progress cancel command so progress text switches to a cancelling message;
		/// ConfigureJob resets it for each job.
		/// </summary>
		private bool _CancelBurn;
		/// <summary>
		/// Copy of Settings.Default.VerifyDiscs for the running job; zero means software verify is
		/// on and two means hardware verify is disabled, per IsSoftwareVerifyEnabled and
		/// IsHardwareVerifyDisabled.
		/// </summary>
		private uint _VerifyEnabled;
		/// <summary>
		/// Polled by the quick-scan loop and handed back to the engine through the cancel argument
		/// of _DataTask_OnScanProgress.
		/// </summary>
		private bool _QS_Cancel;

		/// <summary>
		/// Nesting count of container busy periods, changed through Interlocked; controls come back
		/// only when it drops to zero.
		/// </summary>
		private long _ContainerBusyCount;
		/// <summary>
		/// Time the last quick scan started; a burn that completes stores its ticks in
		/// LastArchiveTime, and zero ticks means no scan time is known.
		/// </summary>
		private DateTime _QSLastScanTime;

		/// <summary>
		/// True when the selected destination is an image file entry; ConfigureJob sets it and
		/// progress, error and start code branch on it.
		/// </summary>
		private bool _IsImageJob;
		private DataImageType _ImageType;

		/// <summary>
		/// Media-fit flags judged from the first too-large catalog file, plus a flag that stops
		/// further judging once a file fits no supported media.
		/// </summary>
		private bool _CatalogFilesFitOnDVD;
		private bool _CatalogFilesFitOnDVD9;
		private bool _CatalogFilesFitOnBD;
		private bool _SomeCatalogFilesTooLarge;

		/// <summary>
		/// Zero-based index of the spanning disc being written and the total from SetupCatalog; the
		/// total is zero whenever the job does not span.
		/// </summary>
		private int _CurrentSpanDisc;
		private int _TotalSpanDiscCount;
		/// <summary>
		/// Per-disc capacity in KB returned by SetupCatalog, shown in MB by GetDiscType.
		/// </summary>
		private int _SpanningMediaKBSize;
		private bool _UsingDVD;

		private bool _UsingBD;
		/// <summary>
		/// Start flags kept from ConfigureSpanningSettings so later discs of a spanned set start
		/// the same way in cmdBindingContinue_Executed.
		/// </summary>
		private StartDiscTaskType _SpanningStartFlags;

		/// <summary>
		/// Start time and file and folder counts captured when a disc recording starts, passed to
		/// the disc labeller after completion.
		/// </summary>
		private LabellerData _LabellerData;

		private bool _LabellerInstalled;

		private DriveList _DriveList;

		/// <summary>
		/// Lets cmdBindingActivate_Executed treat an already inserted disc as new media only on the
		/// first activation.
		/// </summary>
		private bool _firstActivate;
		/// <summary>
		/// Re-entry guard for PromptForAppendableLoad while its prompt or disc load is in progress.
		/// </summary>
		private bool _LoadAppendableBlock;

		/// <summary>
		/// Number of copies finished in a multiple-copy run; discTask_OnComplete increments it and
		/// resets it to zero after the last copy.
		/// </summary>
		private int _CurrentCopyIndex;
		/// <summary>
		/// Bootable, spanning and loaded-disc state are dependency properties so their change
		/// callbacks keep dependent UI and flags in step.
		/// </summary>
		public static DependencyProperty IsBootableProperty = DependencyProperty.Register("IsBootable", typeof (bool), typeof (DataTask), new PropertyMetadata(false, OnIsBootableChanged));

		public static DependencyProperty EnableSpanningProperty = DependencyProperty.Register("EnableSpanning", typeof (bool), typeof (DataTask), new PropertyMetadata(false, OnEnableSpanningChanged));

		public static DependencyProperty IsDiscLoadedProperty = DependencyProperty.Register("IsDiscLoaded", typeof (bool), typeof (DataTask), new PropertyMetadata(false, OnIsDiscLoadedChanged));

		/// <summary>
		/// Order matters here: the drive list must exist before SelectDefaultDrive and the footer
		/// use it, and _DataTask must be wired before ConfigureNewProject creates the first
		/// container.
		/// </summary>
		public DataTask()
		{
			InitializeComponent();

			_PathHistory = new Stack<string>();
			_PathForwardHistory = new Stack<string>();
			_FilesInError = new FileListItems();
			_LargeFilesInError = new FileListItems();

			// Engine-wide drive events, filtered below to the selected drive, keep the disc type
			// text and copy controls current.
			var engine = PluginMgr.Current.ServiceList["RCEngine"].GetService(typeof (EnginePxClass)) as EnginePx;
			engine.OnReading += Engine_OnReading;
			engine.OnNewMedia += _Engine_OnNewMedia;
			engine.OnNoMedia += _Engine_OnNoMedia;

			// The disc task raises all job events here; handlers that take an out cancel argument
			// can stop the running job.
			_DataTask = new DataDiscTaskPx();
			_DataTask.OnInsertMedia += discTask_OnInsertMedia;
			_DataTask.OnError += discTask_OnError;
			_DataTask.OnComplete += discTask_OnComplete;
			_DataTask.OnCancelled += discTask_OnCancelled;
			_DataTask.OnProgress += discTask_OnProgress;
			_DataTask.OnCheckMedia += discTask_OnCheckMedia;
			_DataTask.OnFileCheckEnd += _DataTask_OnFileCheckEnd;
			_DataTask.OnInsertNextMedia += _DataTask_OnInsertNextMedia;
			_DataTask.OnCatalogFileError += _DataTask_OnCatalogFileError;
			_DataTask.OnFileError += _DataTask_OnFileError;
			_DataTask.OnLoadDisc += _DataTask_OnLoadDisc;
			_DataTask.OnScanStart += _DataTask_OnScanStart;
			_DataTask.OnScanProgress += _DataTask_OnScanProgress;
			_DataTask.OnScanEnd += _DataTask_OnScanEnd;

			_DriveList = new DriveList(engine);
			// The image destination is an entry with no engine drive; choosing it asks for the
			// image file (DriveCombobox_SelectionChanged).
			if (MyPlugin.EnableSaveToImage)
			{
				var imageItem = new DriveItem();
				imageItem.Description = DataResources.StrDestinationCreateImage;
				imageItem.IsRecorder = true;
				imageItem.EngineIndex = -1;
				_DriveList.AddCustomItem(imageItem);
			}

			// The filter hides image entries while the project is bootable; the combo stays bound
			// to the filtered view.
			_DriveList.View.Filter = DriveListViewFilter;
			DriveCombobox.IsSynchronizedWithCurrentItem = true;
			DriveCombobox.ItemsSource = _DriveList.View;

			MakeBootableButton.IsEnabled = MyPlugin.EnableBootableDisc;
			_firstActivate = true;

			// The labeller option is offered after a burn only when its service exists and reports
			// itself installed.
			var labelerSrv = PluginMgr.Current.ServiceList["RcLabeller"];
			if (labelerSrv != null)
			{
				var discLabeler = labelerSrv.GetService(typeof (DiscLabeller)) as DiscLabeller;
				_LabellerInstalled = (discLabeler != null && discLabeler.IsInstalled);
			}

			// Initial UI state: last used recorder, saved spanning choice, quick-scan categories
			// and an empty project; the settings handler is attached last so these initial steps
			// run without it.
			BitBudgetFooter.SetDriveList(_DriveList);
			SelectDefaultDrive();
			EnableSpanning = Settings.Default.EnableSpanning;
			QS_Initialize();
			ConfigureNewProject();
			Settings.Default.PropertyChanged += Default_PropertyChanged;
		}

		/// <summary>
		/// Only the drive currently selected in the combo changes the footer's disc text.
		/// </summary>
		private void Engine_OnReading(DrivePx drive)
		{
			if (_DriveList != null && _DriveList.GetSelectedDrive() != null && drive.index == _DriveList.GetSelectedDrive().index)
			{
				BitBudgetFooter.DiscTypeInfo = FxResources.RcsReadingDisc;
			}
		}

		/// <summary>
		/// Ctrl+V with files on the clipboard adds those files to the project instead of pasting
		/// text into the label box.
		/// </summary>
		private void VolumeLabelText_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.V:
					if (((e.KeyboardDevice.Modifiers == ModifierKeys.Control)) && (Clipboard.ContainsFileDropList()))
					{
						HandleFilePaste();
						e.Handled = true;
					}
					break;
			}
		}

		/// <summary>
		/// Keeps the volume label valid in two steps. Bad characters are stripped at once and the
		/// caret moves back by the number removed (caret 5 with two characters removed lands at 3).
		/// Text longer than 32 characters is trimmed and cut to 32, and that text and the caret are
		/// queued through the dispatcher so they are applied after the current change event.
		/// </summary>
		private void VolumeLabelText_TextChanged(object sender, TextChangedEventArgs e)
		{
			var tb = sender as TextBox;
			if (tb.Text != DiscTaskHelper.TrimBadVolumeNameChars(tb.Text))
			{
				UTrace.TraceOut.Info("VolumeLabelText_TextChanged: Invalid filename character input");
				int caret = tb.CaretIndex;
				string fixupStr = DiscTaskHelper.TrimBadVolumeNameChars(tb.Text);
				int lenDiff = tb.Text.Length - fixupStr.Length;
				tb.Text = fixupStr;
				tb.CaretIndex = caret - lenDiff;
			}

			if (tb.Text.Length > 32)
			{
				int idx = tb.CaretIndex;
				string str = tb.Text.Trim();
				UTrace.TraceOut.Info("VolumeLabelText_TextChanged: too many characters entered, triming string");

				if (str.Length > 32)
				{
					str = str.Substring(0, 32);
				}

				tb.Dispatcher.BeginInvoke(new ThreadStart(() => tb.Text = str));
				if (idx > tb.Text.Length)
				{
					idx = tb.Text.Length;
				}

				tb.Dispatcher.BeginInvoke(new ThreadStart(() => tb.CaretIndex = idx));
			}
		}

		/// <summary>
		/// Recorder entries pass, except entries without an engine drive (image files) while the
		/// project is bootable; the no-drive marker always passes so the combo is never empty.
		/// Example: an image entry with EngineIndex -1 is hidden once IsBootable is true and shown
		/// again when it turns false.
		/// </summary>
		private bool DriveListViewFilter(object item)
		{
			var result = false;
			var di = item as DriveItem;
			if (di != null)
			{
				if (di.IsRecorder)
				{
					if (di.EngineIndex >= 0 || !IsBootable)
					{
						result = true;
					}
				}

				if (di.IsNoDriveMarker)
				{
					result = true;
				}
			}

			return result;
		}

		/// <summary>
		/// Keeps the table region at the grid's width, then runs the shared column resize logic.
		/// </summary>
		private void MainUIGrid_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			MainTableRegion.Width = MainUIGrid.ActualWidth;
			MainTableRegion_SizeChanged(sender, e);
		}

		/// <summary>
		/// Column 0 may grow only to the region width less column 1 and the minimum of column 2,
		/// never below zero. The placeholder panel is sized from the list height less 30, clamped
		/// to 180..300, with a 4:3 width; a 400 high list gives 370, clamped to 300, width 400.
		/// </summary>
		private void MainTableRegion_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			// Control resize logic
			// If the new size causes a region resize that is larger than the column size, recalculate the column widths
			var newColumnSize = Math.Min(MainTableRegion.ActualWidth, MainTableRegion.Width) - MainTableRegionColumn1.ActualWidth - MainTableRegionColumn2.MinWidth;

			if (newColumnSize < 0.0)
			{
				newColumnSize = 0.0;
			}

			MainTableRegionColumn0.MaxWidth = newColumnSize;
			if (MainTableRegionColumn0.ActualWidth > MainTableRegionColumn0.MaxWidth)
			{
				MainTableRegionColumn0.Width = new GridLength(MainTableRegionColumn0.MaxWidth);
			}

			var itemHeight = FileBurnList.ActualHeight - 30;

			itemHeight = Math.Min(itemHeight, 300);
			itemHeight = Math.Max(itemHeight, 180);

			PostItContent.Height = itemHeight;
			PostItContent.Width = PostItContent.Height * 4.0 / 3.0;

			PostItContent.Margin = new Thickness(0.00, 20.00, 0.00, 0.00);
		}

		/// <summary>
		/// Showing the quick-scan pane moves the file list into column 2 beside the splitter;
		/// hiding it spans the list across all three columns again.
		/// </summary>
		private void QSToggle_Click(object sender, RoutedEventArgs e)
		{
			if ((QSToggle.IsChecked == true))
			{
				QuickScanCtrl.Visibility = Visibility.Visible;
				QSSplitter.SetValue(Grid.RowSpanProperty, 3);
				QSSplitter.Visibility = Visibility.Visible;
				FileBurnListGrid.SetValue(Grid.ColumnSpanProperty, 1);
				FileBurnListGrid.SetValue(Grid.ColumnProperty, 2);
				FileListControlBackground.Margin = new Thickness(QSSplitter.Width*-1, 0.00, 0.00, 0.00);
			}
			else
			{
				QuickScanCtrl.Visibility = Visibility.Collapsed;
				QSSplitter.SetValue(Grid.RowSpanProperty, 1);
				QSSplitter.Visibility = Visibility.Hidden;
				FileBurnListGrid.SetValue(Grid.ColumnSpanProperty, 3);
				FileBurnListGrid.SetValue(Grid.ColumnProperty, 0);
				FileListControlBackground.Margin = new Thickness(0.00, 0.00, 0.00, 0.00);
			}
		}

		/// <summary>
		/// Column 2 must be wide enough for the wider of the file list controls and the two button
		/// panels together; column 0's maximum is then recomputed as in the resize handler.
		/// </summary>
		private void _ToolBarContent_Loaded(object sender, RoutedEventArgs e)
		{
			MainTableRegionColumn2.MinWidth = Math.Max(FileListControls.ActualWidth, BtnLtStackPanel.ActualWidth + BtnRtStackPanel.ActualWidth);
			var newColumnSize = MainTableRegion.ActualWidth - MainTableRegionColumn1.ActualWidth - MainTableRegionColumn2.MinWidth;

			if (newColumnSize < 0.0)
			{
				newColumnSize = 0.0;
			}

			MainTableRegionColumn0.MaxWidth = newColumnSize;
		}

		/// <summary>
		/// A changed spanning setting applies only while the project is neither bootable nor a
		/// loaded disc; otherwise spanning is forced off.
		/// </summary>
		private void Default_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "EnableSpanning")
			{
				if (IsBootable || IsDiscLoaded)
				{
					EnableSpanning = false;
				}
				else
				{
					EnableSpanning = Settings.Default.EnableSpanning;
					BitBudgetFooter.NumberOfDiscs = EstimateSpanningDiscCount();
					UpdateMultipleCopyBurningInfo();
				}
			}
		}

		/// <summary>
		/// Choosing the create-image entry, recognised by its description, opens a save dialog
		/// instead of selecting a drive. On OK the dialog's filter index picks the image type, and
		/// an entry whose path matches the chosen file (ignoring case) is reused, otherwise a new
		/// entry without an engine drive is added and selected. On cancel the previously selected
		/// entry is restored; every other choice just refreshes the disc and copy information.
		/// </summary>
		private void DriveCombobox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var drive = _DriveList.GetSelectedItem();
			if (drive != null && drive.Description == DataResources.StrDestinationCreateImage)
			{
				var sfd = new SaveFileDialog()
						  {
							  ValidateNames = true,
							  Filter = DataResources.StrImageFilterISODVD + "|" + DataResources.StrImageFilterISOCD + "|" + DataResources.StrImageFilterGIDVD + "|" + DataResources.StrImageFilterGICD,
							  FilterIndex = 1,
							  RestoreDirectory = true,
							  InitialDirectory = SavedImagePath,
							  OverwritePrompt = false
						  };

				// Default image name is the current year-month-day_hourminute, each part at least
				// two digits.
				sfd.FileName = string.Format("{0:D2}-{1:D2}-{2:D2}_{3:D2}{4:D2}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute);
				sfd.AddExtension = true;
				sfd.DefaultExt = "iso";
				var result = sfd.ShowDialog(Application.Current.MainWindow);

				if ((result == true))
				{
					SavedImagePath = Path.GetDirectoryName(sfd.FileName);
					// FilterIndex is one-based and follows the order of the four filters joined
					// above.
					switch (sfd.FilterIndex)
					{
						case 1:
							_ImageType = DataImageType.DataImageType_ISO;
							break;
						case 2:
							_ImageType = DataImageType.DataImageType_ISO_CD;
							break;
						case 3:
							_ImageType = DataImageType.DataImageType_GI;
							break;
						case 4:
							_ImageType = DataImageType.DataImageType_GI_CD;
							break;
					}

					var found = false;

					foreach (DriveItem di in _DriveList)
					{
						if (string.Compare(di.Path, sfd.FileName, true) == 0)
						{
							found = true;
							DriveCombobox.SelectedItem = di;
							break;
						}
					}

					if (!found)
					{
						var di = new DriveItem();
						di.Path = sfd.FileName;
						di.Description = sfd.FileName;
						di.IsRecorder = true;
						di.EngineIndex = -1;

						_DriveList.AddCustomItem(di);
						DriveCombobox.SelectedItem = di;
					}
				}
				else
				{
					// Only the first removed item is needed to restore the previous selection.
					foreach (DriveItem di in e.RemovedItems)
					{
						DriveCombobox.SelectedItem = di;
						break;
					}
				}
			}
			else
			{
				UpdateDiscTypeInfo();
				UpdateMultipleCopyBurningInfo();
			}
		}

		private void DataTask_KeyDown(object sender, KeyEventArgs e)
		{
			FileBurnList_KeyDown(sender, e);
		}

		/// <summary>
		/// Any size change in the container refreshes the footer and copy controls and marks the
		/// project changed.
		/// </summary>
		private void _FileItems_ContainerSizeKBChanged(object sender, ContainerSizeKBChangedEventArgs e)
		{
			UpdateBitBudgetKBUsed();
			UpdateMultipleCopyBurningInfo();
			ProjectModified = true;
		}

		/// <summary>
		/// Sets the footer's used size from the engine's TaskKBSize, but reports zero for an empty
		/// container unless the project is bootable, since the boot image counts toward the size. A
		/// failure reading TaskKBSize is only logged and leaves the previous value. The
		/// notifications refresh bindings on the size text and the placeholder visibility, and the
		/// spanning disc estimate is recomputed.
		/// </summary>
		private void UpdateBitBudgetKBUsed()
		{
			if (_DataTask == null || _DataTask.fileContainer == null)
			{
				BitBudgetFooter.ProjectUsedKB = 0;
				NotifyPropertyChanged("ProjectUsedKBText");
				return;
			}

			int fileCount;
			int folderCount;
			int trackCount;

			_DataTask.fileContainer.GetCounts(out fileCount, out folderCount, out trackCount);

			if (fileCount + folderCount != 0 || IsBootable)
			{
				try
				{
					BitBudgetFooter.ProjectUsedKB = (long) _DataTask.TaskKBSize;
				}
				catch (Exception ex)
				{
					UTrace.TraceOut.Error(ex);
				}
			}
			else
			{
				BitBudgetFooter.ProjectUsedKB = 0;
			}

			NotifyPropertyChanged("ProjectUsedKBText");
			NotifyPropertyChanged("PostItContentViisbility");
			BitBudgetFooter.NumberOfDiscs = EstimateSpanningDiscCount();
		}

		/// <summary>
		/// Used size formatted for display from the footer's KB value.
		/// </summary>
		public string ProjectUsedKBText
		{
			get { return DiscTaskHelper.FormatKB(BitBudgetFooter.ProjectUsedKB); }
		}

		/// <summary>
		/// The empty-project placeholder shows only while the file list has no items.
		/// </summary>
		public Visibility PostItContentViisbility
		{
			get
			{
				if (FileBurnList.Items.Count > 0)
				{
					return Visibility.Hidden;
				}

				return Visibility.Visible;
			}
		}

		/// <summary>
		/// One disc unless spanning is on and the footer holds a disc suited to the project; then
		/// the engine estimates the count from that disc's capacity in KB.
		/// </summary>
		private int EstimateSpanningDiscCount()
		{
			var discCount = 1;
			if (EnableSpanning && BitBudgetFooter.HasDisc && !BitBudgetFooter.DiscInvalidForProject && _DataTask != null)
			{
				discCount = _DataTask.EstimateDiscCount((int) BitBudgetFooter.DiscCapacityKB);
			}

			return discCount;
		}

		/// <summary>
		/// Answers the engine when an added item collides with an existing one. With several files
		/// pending it offers Yes, No, Yes to All and No to All, where No to All and any other
		/// result become skip; a single file gets a Yes/No box. When an erase or finalize has been
		/// requested the answer is always replace with no prompt.
		/// </summary>
		private void fileContainer_OnReplace(FileInfoPx existingFile, string SourcePath, bool multiFiles, out ReplaceResultType result)
		{
			var returnResult = ReplaceResultType.eReplaceSkip;

			var existingFilePath = existingFile.Name;
			var existingFileDirPath = existingFile.MediaPath.TrimEnd(Path.DirectorySeparatorChar);
			existingFileDirPath = existingFileDirPath.Substring(0, existingFileDirPath.Length - existingFilePath.Length);
			string MsgStr;

			if ((existingFile.Attributes & FileAttributePx.eFileAttributeIsDir) == FileAttributePx.eFileAttributeIsDir)
			{
				MsgStr = DataResources.StrReplaceFolderFormat(existingFilePath);
			}
			else
			{
				MsgStr = DataResources.StrReplaceFileFormat(existingFilePath);
			}

			if (multiFiles)
			{
				returnResult = ReplaceResultType.eReplaceSkip;
				switch (FileReplaceDlg.Show(MsgStr))
				{
					case FileReplaceDlgResult.Yes:
						returnResult = ReplaceResultType.eReplaceYes;
						break;
					case FileReplaceDlgResult.No:
						returnResult = ReplaceResultType.eReplaceNo;
						break;
					case FileReplaceDlgResult.YesToAll:
						returnResult = ReplaceResultType.eReplaceAll;
						break;
					case FileReplaceDlgResult.NoToAll:
					default:
						returnResult = ReplaceResultType.eReplaceSkip;
						break;
				}
			}
			else if (!PluginMgr.Current.GoToErase && !PluginMgr.Current.GoToFinalize)
			{
				var msgBoxResult = PluginMgr.Current.ShowMessageBox(this, MsgStr, MessageBoxButton.YesNo, MessageBoxImage.Question);
				if (msgBoxResult == MessageBoxResult.Yes)
				{
					returnResult = ReplaceResultType.eReplaceYes;
				}
				else
				{
					returnResult = ReplaceResultType.eReplaceNo;
				}
			}
			else // DiscErase or Finalize, replace should be YES always
			{
				returnResult = ReplaceResultType.eReplaceYes;
			}

			// The project is marked changed whatever the answer.
			ProjectModified = true;
			result = returnResult;
		}

		private void ClearPathHistory()
		{
			_PathHistory.Clear();
			_PathForwardHistory.Clear();
		}

		/// <summary>
		/// Drops every back or forward entry equal to or below the removed folder, comparing the
		/// folder path as a case-insensitive prefix. Folder media paths end with a separator, so
		/// removing "\A\" drops "\A\" and "\A\B\" but keeps "\AB\". Each stack is rebuilt from a
		/// ToArray snapshot, consecutive equal entries are collapsed, and a top entry equal to the
		/// current folder is popped so Back never leads to where the user already is. A stack is
		/// rebuilt only if it contains the exact path.
		/// </summary>
		private void RemoveFromPathHistory(string path)
		{
			//We need to remove all forward and back history entries within the removed directory
			if (_PathHistory.Contains(path))
			{
				var current = _PathHistory.ToArray();
				string last = null;
				_PathHistory.Clear();
				foreach (var item in current)
				{
					if (item.Length >= path.Length && StringComparer.CurrentCultureIgnoreCase.Compare(path, item.Substring(0, path.Length)) == 0)
					{
						//Entry removed
						continue;
					}

					//Check for duplicate concurrent entries
					if (StringComparer.CurrentCultureIgnoreCase.Compare(item, last) == 0)
					{
						continue;
					}

					//Entry legit, keep it
					_PathHistory.Push(item);
					last = item;
				}

				//Ugly bit of logic need to remove paths that equal the current directory... 
				if (_PathHistory.Count > 0 && StringComparer.CurrentCultureIgnoreCase.Compare(_PathHistory.Peek(), _FileItems.CurrentMediaPath) == 0)
				{
					_PathHistory.Pop();
				}
			}

			if (_PathForwardHistory.Contains(path))
			{
				var current = _PathForwardHistory.ToArray();
				string last = null;
				_PathForwardHistory.Clear();

				foreach (var item in current)
				{
					if (item.Length >= path.Length && StringComparer.CurrentCultureIgnoreCase.Compare(path, item.Substring(0, path.Length)) == 0)
					{
						//Entry removed
						continue;
					}

					//Check for duplicate concurrent entries
					if (StringComparer.CurrentCultureIgnoreCase.Compare(item, last) == 0)
					{
						continue;
					}

					//Entry legit, keep it
					_PathForwardHistory.Push(item);
					last = item;
				}

				//Ugly bit of logic need to remove paths that equal the current directory... 
				if (_PathForwardHistory.Count > 0 && StringComparer.CurrentCultureIgnoreCase.Compare(_PathForwardHistory.Peek(), _FileItems.CurrentMediaPath) == 0)
				{
					_PathForwardHistory.Pop();
				}
			}
		}

		/// <summary>
		/// Choosing a crumb in the path combo is a new navigation: forward history is cleared and
		/// the current path is pushed on the back stack before moving.
		/// </summary>
		private void FolderCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			_PathForwardHistory.Clear();

			//Push the current path onto the back path history
			_PathHistory.Push(_FileItems.CurrentMediaPath);

			if (FolderCombo.SelectedItem != null)
			{
				//Update the FileItems to the new directory
				PreUpdateCurrentMediaPath();
				_FileItems.CurrentMediaPath = FolderCombo.SelectedItem.ToString();
				HandlePathChanged();
			}

			FolderCombo.SelectedItem = _FileItems.CurrentMediaPath;
		}

		/// <summary>
		/// Rebuilds the breadcrumb combo from the current path with the selection handler detached,
		/// so filling and selecting does not navigate again. Each crumb is the cumulative path:
		/// "\Docs\Pics\" gives "\", "\Docs\" and "\Docs\Pics\", and the last crumb is selected.
		/// </summary>
		private void DisplayPathTreeControl()
		{
			FolderCombo.SelectionChanged -= FolderCombo_SelectionChanged;
			FolderCombo.Items.Clear();

			var paths = _FileItems.CurrentMediaPath.Split(Path.DirectorySeparatorChar);
			var sb = new StringBuilder();

			sb.Append(Path.DirectorySeparatorChar);
			FolderCombo.Items.Add(new FolderBrowseInfo(sb.ToString()));
			foreach (var path in paths)
			{
				if (string.IsNullOrEmpty(path))
				{
					continue;
				}

				sb.AppendFormat(@"{0}{1}", path, Path.DirectorySeparatorChar);
				FolderCombo.Items.Add(new FolderBrowseInfo(sb.ToString()));
			}

			FolderCombo.SelectedIndex = FolderCombo.Items.Count - 1;
			HandlePathChanged();

			FolderCombo.SelectionChanged += FolderCombo_SelectionChanged;
		}

		/// <summary>
		/// Returns the view to idle after a job or busy period. Drive choice and the bootable
		/// button come back only when no disc is loaded, and only then are drive path locks
		/// released; the volume label stays disabled for a loaded disc because it comes from that
		/// disc.
		/// </summary>
		private void EnableControls()
		{
			FileBurnList.IsEnabled = true;

			if (!IsDiscLoaded)
			{
				MakeBootableButton.IsEnabled = true;
				DriveCombobox.IsEnabled = true;
				UnlockPaths();
			}

			EjectButton.IsEnabled = true;
			BitBudgetFooter.IsEnabled = true;
			AddFile.IsEnabled = true;
			AddFolder.IsEnabled = true;
			BackBtn.IsEnabled = true;
			UpOneLevel.IsEnabled = true;
			NewFolder.IsEnabled = true;
			DeleteFile.IsEnabled = true;
			FolderCombo.IsEnabled = true;
			QSToggle.IsEnabled = true;
			VolumeLabelText.IsEnabled = !IsDiscLoaded;

			OptionsBtn.IsEnabled = true;
			BurnButton.IsEnabled = true;
			AddButton.IsEnabled = true;
			OpenButton.IsEnabled = true;
			QuickScanCtrl.IsEnabled = true;

			UpdateMultipleCopyBurningInfo();

			EnableDisableDeleteBtn();
			HandlePathChanged();
			// Back to idle: a start that failed or was declined releases the block it took.
			((MainWindow) Application.Current.MainWindow).DestroyBlockReasonForShutdown();
			Busy = false;
		}

		/// <summary>
		/// Locks the view during a job or container change; clearing the selection first keeps
		/// deletes and renames from acting on a hidden item.
		/// </summary>
		private void DisableControls()
		{
			FileBurnList.SelectedIndex = -1;
			FileBurnList.IsEnabled = false;
			DriveCombobox.IsEnabled = false;
			BitBudgetFooter.IsEnabled = false;
			AddFile.IsEnabled = false;
			AddFolder.IsEnabled = false;
			MakeBootableButton.IsEnabled = false;
			BackBtn.IsEnabled = false;
			UpOneLevel.IsEnabled = false;
			NewFolder.IsEnabled = false;
			DeleteFile.IsEnabled = false;
			FolderCombo.IsEnabled = false;
			QSToggle.IsEnabled = false;

			EjectButton.IsEnabled = false;
			VolumeLabelText.IsEnabled = false;
			OptionsBtn.IsEnabled = false;
			BurnButton.IsEnabled = false;
			AddButton.IsEnabled = false;
			OpenButton.IsEnabled = false;
			MultipleCopySpinner.IsEnabled = false;
			QuickScanCtrl.IsEnabled = false;

			Busy = true;
		}

		/// <summary>
		/// Restores the last recorder used by a burn, matched by its description; without a saved
		/// name the combo keeps its current selection.
		/// </summary>
		private void SelectDefaultDrive()
		{
			if (string.IsNullOrEmpty(Settings.Default.LastRecorder))
			{
				return;
			}

			foreach (DriveItem drive in _DriveList)
			{
				if (drive.Description == Settings.Default.LastRecorder)
				{
					DriveCombobox.SelectedItem = drive;
					break;
				}
			}
		}

		/// <summary>
		/// A rename box gets focus and selects all its text so typing replaces the name.
		/// </summary>
		private void ItemRenameTextbox_OnLoaded(object sender, RoutedEventArgs e)
		{
			var txt = sender as TextBox;
			txt.Focus();
			txt.SelectAll();
		}

		private void FileBurnList_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
		{
			e.Handled = false;
		}

		/// <summary>
		/// A right click that reaches the list handler clears the selection and is marked handled.
		/// </summary>
		private void FileBurnList_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
		{
			FileBurnList.SelectedItems.Clear();
			e.Handled = true;
		}

		/// <summary>
		/// Leaving an item that is being renamed commits the rename, so a click elsewhere applies
		/// the typed name.
		/// </summary>
		private void FileBurnList_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			//Apply the rename if an edit is open and the selection has been cancelled
			if ((FileBurnList.Items.Count > 0))
			{
				foreach (FileInfoItem fi in e.RemovedItems)
				{
					if (fi.IsEdit)
					{
						FileBurnList_HandleRename(fi);
					}
				}
			}

			EnableDisableDeleteBtn();
		}

		/// <summary>
		/// Up is disabled at the root "\" and Back when the back stack is empty. The volume label
		/// box is shown only at the root crumb, where it takes focus if editable, otherwise the
		/// list takes focus.
		/// </summary>
		private void HandlePathChanged()
		{
			if (_FileItems.CurrentMediaPath != Path.DirectorySeparatorChar.ToString())
			{
				UpOneLevel.IsEnabled = true;
			}
			else
			{
				UpOneLevel.IsEnabled = false;
			}

			if (_PathHistory.Count > 0)
			{
				BackBtn.IsEnabled = true;
			}
			else
			{
				BackBtn.IsEnabled = false;
			}

			if (FolderCombo.SelectedIndex == 0)
			{
				VolumeLabelText.Visibility = Visibility.Visible;
				if (VolumeLabelText.IsEnabled)
				{
					VolumeLabelText.Focus();
				}
				else
				{
					FileBurnList.Focus();
				}
			}
			else
			{
				VolumeLabelText.Visibility = Visibility.Hidden;
			}
		}

		private void EnableDisableDeleteBtn()
		{
			if (FileBurnList.SelectedItems.Count > 0)
			{
				DeleteFile.IsEnabled = true;
			}
			else
			{
				DeleteFile.IsEnabled = false;
			}
		}

		/// <summary>
		/// Edit mode is switched off and the list refreshed so the item shows its normal template
		/// before the name is validated and applied.
		/// </summary>
		private void FileBurnList_HandleRename(FileInfoItem info)
		{
			info.IsEdit = false;
			FileBurnList.Items.Refresh();
			FileBurnList_Rename(info);
		}

		/// <summary>
		/// System text "n", typed with Alt held, creates a new folder like the button does.
		/// </summary>
		private void FileBurnList_PreviewTextInput(object sender, TextCompositionEventArgs e)
		{
			UTrace.TraceOut.Info("--Entering FileBurnList_PreviewTextInput({0})", e.Text);

			if (e.SystemText == "n")
			{
				NewFolder_Click(sender, new RoutedEventArgs());
				e.Handled = true;
			}

			UTrace.TraceOut.Info("--Leaving FileBurnList_PreviewTextInput({0})", e.Text);
		}

		/// <summary>
		/// Keyboard map for the file list: Backspace goes up, Delete removes the selection, Enter
		/// opens a folder or commits a rename, Escape cancels a rename, Ctrl+V pastes files, F2
		/// renames, and browser or Alt+Left/Right keys go back or forward.
		/// </summary>
		private void FileBurnList_KeyDown(object sender, KeyEventArgs e)
		{
			UTrace.TraceOut.Info("--Entering FileBurnList_KeyDown({0})", e.Key.ToString());

			switch (e.Key)
			{
				case Key.Back:
					PathGoUp();
					e.Handled = true;
					break;
				case Key.Delete:
					if (FileBurnList.SelectedItem != null)
					{
						FileBurnList_RemoveSelectedItems();
						e.Handled = true;
					}

					break;
				case Key.Return:
					if (FileBurnList.SelectedItem != null)
					{
						var fi = FileBurnList.SelectedItem as FileInfoItem;
						if (fi.IsEdit == false)
						{
							FileBurnList_OpenSelected();
						}
						else
						{
							FileBurnList_HandleRename((FileBurnList.SelectedItem as FileInfoItem));
						}

						e.Handled = true;
					}

					break;
				case Key.Escape:
					if (FileBurnList.SelectedItem != null)
					{
						var fi = FileBurnList.SelectedItem as FileInfoItem;
						if (fi.IsEdit)
						{
							fi.IsEdit = false;
							FileBurnList.Items.Refresh();
							fi.UseDefaultName();
						}

						e.Handled = true;
					}

					break;
				case Key.V:
					if (((e.KeyboardDevice.Modifiers == ModifierKeys.Control)) && (Clipboard.ContainsFileDropList()))
					{
						HandleFilePaste();
						e.Handled = true;
					}

					break;
				case Key.BrowserBack:
					PathGoBack();
					e.Handled = true;
					break;
				case Key.BrowserForward:
					PathGoForward();
					e.Handled = true;
					break;
				case Key.F2:
					FileBurnList_EditSelectedItem();
					e.Handled = true;
					break;
				case Key.Left:
					// Alt+Left is consumed here; the navigation itself is done in the Key.System
					// case below.
					if ((e.KeyboardDevice.Modifiers == ModifierKeys.Alt))
					{
						e.Handled = true;
					}

					break;
				// With Alt held WPF reports the key as Key.System, so the arrows are read from the
				// keyboard state; Ctrl or Shift held with them cancels the navigation.
				case Key.System:
					if (e.KeyboardDevice.IsKeyDown(Key.LeftAlt) || e.KeyboardDevice.IsKeyDown(Key.RightAlt))
					{
						if (!e.KeyboardDevice.IsKeyDown(Key.RightCtrl) && !e.KeyboardDevice.IsKeyDown(Key.LeftCtrl) && !e.KeyboardDevice.IsKeyDown(Key.LeftShift) && !e.KeyboardDevice.IsKeyDown(Key.RightShift))
						{
							if (e.KeyboardDevice.IsKeyDown(Key.Left))
							{
								PathGoBack();
								e.Handled = true;
							}
							else if (e.KeyboardDevice.IsKeyDown(Key.Right))
							{
								PathGoForward();
								e.Handled = true;
							}
						}
					}

					break;
			}

			UTrace.TraceOut.Info("--Leaving FileBurnList_KeyDown({0})", e.Key.ToString());
		}

		/// <summary>
		/// Goes to the parent by trimming the trailing separator and taking the directory name:
		/// "\A\B\" becomes "\A", and "\A\" becomes "\". At the root nothing happens.
		/// </summary>
		private void PathGoUp()
		{
			if (_FileItems.CurrentMediaPath != Path.DirectorySeparatorChar.ToString())
			{
				_PathHistory.Push(_FileItems.CurrentMediaPath);
				PreUpdateCurrentMediaPath();
				_FileItems.CurrentMediaPath = Path.GetDirectoryName(_FileItems.CurrentMediaPath.TrimEnd(Path.DirectorySeparatorChar));
				DisplayPathTreeControl();
			}
		}

		/// <summary>
		/// Going back pushes the current path on the forward stack so Forward can return to it.
		/// </summary>
		private void PathGoBack()
		{
			if (_PathHistory.Count > 0)
			{
				_PathForwardHistory.Push(_FileItems.CurrentMediaPath);
				PreUpdateCurrentMediaPath();
				_FileItems.CurrentMediaPath = _PathHistory.Pop();
				DisplayPathTreeControl();
			}
		}

		private void PathGoForward()
		{
			if (_PathForwardHistory.Count > 0)
			{
				_PathHistory.Push(_FileItems.CurrentMediaPath);
				PreUpdateCurrentMediaPath();
				_FileItems.CurrentMediaPath = _PathForwardHistory.Pop();
				DisplayPathTreeControl();
			}
		}

		/// <summary>
		/// Pasted files go into the selected item when it is a folder, otherwise into the current
		/// folder, then the footer and copy controls are refreshed.
		/// </summary>
		private void HandleFilePaste()
		{
			var files = new string[Clipboard.GetFileDropList().Count];
			Clipboard.GetFileDropList().CopyTo(files, 0);
			if (FileBurnList.SelectedItem != null && (FileBurnList.SelectedItem as FileInfoItem).IsDirectory)
			{
				_FileItems.AddFiles((FileBurnList.SelectedItem as FileInfoItem).MediaPath, files);
			}
			else
			{
				_FileItems.AddFiles(_FileItems.CurrentMediaPath, files);
			}

			ProjectModified = true;
			UpdateBitBudgetKBUsed();
			UpdateMultipleCopyBurningInfo();
		}

		private void FileBurnList_EditSelectedItem()
		{
			if (FileBurnList.SelectedItem != null)
			{
				((FileInfoItem) FileBurnList.SelectedItem).IsEdit = true;
				FileBurnList.Items.Refresh();
			}
		}

		private void FileBurnListContextMenu_Rename(object sender, RoutedEventArgs e)
		{
			FileBurnList_EditSelectedItem();
		}

		private void FileBurnListContextMenu_Paste(object sender, RoutedEventArgs e)
		{
			HandleFilePaste();
		}

		/// <summary>
		/// Sorts the list by the clicked column, mapping localized header text to a property name;
		/// other headers are ignored. Clicking a column already sorted ascending sorts it
		/// descending, any other click sorts ascending, and the previous sort is replaced.
		/// </summary>
		private void FileBurnList_HeaderClick(object sender, RoutedEventArgs e)
		{
			var prop = (e.OriginalSource as GridViewColumnHeader).Content.ToString();

			if (prop == FxResources.RcsName)
			{
				prop = "DisplayName";
			}
			else if (prop == FxResources.RcsSize)
			{
				prop = "RawFileSize";
			}
			else if (prop == FxResources.RcsType)
			{
				prop = "TypeName";
			}
			else if (prop == FxResources.RcsDateModified)
			{
				prop = "WriteDateTime";
			}
			else if (prop == FxResources.RcsSourcePath)
			{
				prop = "SourceFilePath";
			}
			else
			{
				return;
			}

			var dataView = CollectionViewSource.GetDefaultView(FileBurnList.ItemsSource);

			// retrieve list sorts 

			var direction = ListSortDirection.Ascending;
			foreach (var desc in dataView.SortDescriptions)
			{
				if (desc.PropertyName == prop && desc.Direction == ListSortDirection.Ascending)
				{
					direction = ListSortDirection.Descending;
					break;
				}
			}

			dataView.SortDescriptions.Clear();
			var sortDesc = new SortDescription(prop, direction);
			dataView.SortDescriptions.Add(sortDesc);
			dataView.Refresh();
		}

		/// <summary>
		/// Builds the context menu for the selection: with nothing selected it offers add, new
		/// folder and paste; with one item it offers rename, and for a folder also open and add
		/// into it; with several items only remove is shown. Paste is offered only while the
		/// clipboard holds a file drop list.
		/// </summary>
		private void FileBurnListContextMenu_Opened(object sender, RoutedEventArgs e)
		{
			if (FileBurnList.SelectedItem == null)
			{
				OpenContextMenuItem.Visibility = Visibility.Collapsed;
				ContextMenuSeparator.Visibility = Visibility.Collapsed;
				RemoveContextMenuItem.Visibility = Visibility.Collapsed;
				RenameContextMenuItem.Visibility = Visibility.Collapsed;
				AddContextMenuItem.Visibility = Visibility.Visible;
				AddFilesContextMenuItem.Visibility = Visibility.Visible;
				AddFolderContextMenuItem.Visibility = Visibility.Visible;
				NewFolderContextMenuItem.Visibility = Visibility.Visible;
				PasteContextMenuItem.Visibility = (Clipboard.ContainsFileDropList()) ? Visibility.Visible : Visibility.Collapsed;
			}
			else
			{
				RemoveContextMenuItem.Visibility = Visibility.Visible;
				OpenContextMenuItem.Visibility = Visibility.Collapsed;
				ContextMenuSeparator.Visibility = Visibility.Collapsed;
				AddFilesContextMenuItem.Visibility = Visibility.Collapsed;
				AddFolderContextMenuItem.Visibility = Visibility.Collapsed;
				NewFolderContextMenuItem.Visibility = Visibility.Collapsed;
				AddContextMenuItem.Visibility = Visibility.Collapsed;

				RenameContextMenuItem.Visibility = Visibility.Collapsed;
				PasteContextMenuItem.Visibility = Visibility.Collapsed;

				if (FileBurnList.SelectedItems.Count == 1)
				{
					RenameContextMenuItem.Visibility = Visibility.Visible;
					if ((FileBurnList.SelectedItem as FileInfoItem).IsDirectory)
					{
						OpenContextMenuItem.Visibility = Visibility.Visible;
						ContextMenuSeparator.Visibility = Visibility.Visible;
						AddContextMenuItem.Visibility = Visibility.Visible;
						AddFilesContextMenuItem.Visibility = Visibility.Visible;
						AddFolderContextMenuItem.Visibility = Visibility.Visible;
						PasteContextMenuItem.Visibility = (Clipboard.ContainsFileDropList()) ? Visibility.Visible : Visibility.Collapsed;
					}
				}
			}
		}

		/// <summary>
		/// Applies a typed name after trailing dots and spaces are cut, so "Photos.. " becomes
		/// "Photos". A name with no base part reverts to the default and warns. A new path under
		/// the current folder (with a trailing separator for folders) is renamed in the container
		/// only if neither form exists; otherwise the name reverts with a message. A change only in
		/// letter case compares equal and leaves the item unchanged.
		/// </summary>
		private void FileBurnList_Rename(FileInfoItem info)
		{
			info.DisplayName = info.DisplayName.TrimEnd(new[] {'.'}).Trim();

			if (string.IsNullOrEmpty(Path.GetFileNameWithoutExtension(info.DisplayName)))
			{
				var name = info.DisplayName;
				info.UseDefaultName();

				var msg = DataResources.StrNeedFileNameFormat(info.DisplayName);
				PluginMgr.Current.ShowMessageBox(this, msg, MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return;
			}

			var newPath = string.Format("{0}{1}", _FileItems.CurrentMediaPath, info.DisplayName);

			if (info.IsDirectory)
			{
				newPath += Path.DirectorySeparatorChar;
			}

			if (string.Compare(newPath, info.MediaPath, true) != 0)
			{
				if (!_FileItems.Exists(newPath) && !_FileItems.Exists(newPath.TrimEnd(Path.DirectorySeparatorChar)))
				{
					// A renamed folder's old path would be invalid in the history, so its entries
					// are purged first.
					if (info.IsDirectory)
					{
						RemoveFromPathHistory(info.MediaPath);
					}

					_FileItems.RenameFile(info.MediaPath, Path.GetFileName(newPath.TrimEnd(Path.DirectorySeparatorChar)));
					info.MediaPath = newPath;
					ProjectModified = true;
					return;
				}

				var orgName = info.DisplayName;
				info.UseDefaultName();
				var msg = DataResources.StrCannotRenameFormat(info.DisplayName, orgName);
				PluginMgr.Current.ShowMessageBox(this, msg, MessageBoxButton.OK, MessageBoxImage.Exclamation);
			}
		}

		private void FileBurnList_LeftMouseDown(object sender, MouseButtonEventArgs e)
		{
			FileBurnList.SelectedItems.Clear();
		}

		/// <summary>
		/// A click commits a pending rename; the extra mouse buttons act as back and forward.
		/// </summary>
		private void FileBurnList_MouseDown(object sender, MouseButtonEventArgs e)
		{
			if (FileBurnList.SelectedItem != null)
			{
				var fi = FileBurnList.SelectedItem as FileInfoItem;
				if (fi.IsEdit)
				{
					FileBurnList_HandleRename((FileBurnList.SelectedItem as FileInfoItem));
				}
			}

			if (e.XButton1 == MouseButtonState.Pressed)
			{
				PathGoBack();
			}

			if (e.XButton2 != MouseButtonState.Pressed)
			{
				return;
			}

			PathGoForward();
		}

		/// <summary>
		/// Opens only when the mouse is over the selected row, so double clicks on empty list space
		/// or headers do nothing.
		/// </summary>
		private void FileBurnList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			if (FileBurnList.SelectedItem != null)
			{
				var elt = FileBurnList.ItemContainerGenerator.ContainerFromItem(FileBurnList.SelectedItem) as ListBoxItem;
				if (elt != null && elt.IsMouseOver)
				{
					FileBurnList_OpenSelected();
				}
			}
		}

		/// <summary>
		/// Strips invalid file name characters as they are typed, moving the caret back by the
		/// number removed, and writes the text straight into the selected item's DisplayName.
		/// </summary>
		private void FileBurnList_NameChanged(object sender, TextChangedEventArgs e)
		{
			var tb = sender as TextBox;

			if (tb.Text != DiscTaskHelper.TrimBadFileNameChars(tb.Text))
			{
				UTrace.TraceOut.Info("FileBurnList_NameChanged: Invalid filename character input");
				var caret = tb.CaretIndex;
				var fixupStr = DiscTaskHelper.TrimBadFileNameChars(tb.Text);
				var lenDiff = tb.Text.Length - fixupStr.Length;
				tb.Text = fixupStr;
				tb.CaretIndex = caret - lenDiff;
			}

			var fi = FileBurnList.SelectedItem as FileInfoItem;
			fi.DisplayName = tb.Text;
		}

		/// <summary>
		/// Only file drops are accepted, shown as a copy.
		/// </summary>
		private void FileBurnList_DragOver(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effects = DragDropEffects.Copy;
			}
			else
			{
				e.Effects = DragDropEffects.None;
			}

			e.Handled = true; // mark as message as processed
		}

		/// <summary>
		/// Asks once, then removes every selected item inside a container busy period, so controls
		/// stay disabled until the last removal and the footer updates once at the end. Removed
		/// folders are purged from the path history and the breadcrumb is rebuilt in case the
		/// current folder was removed.
		/// </summary>
		private void FileBurnList_RemoveSelectedItems()
		{
			var items = new List<FileInfoItem>();

			// copy to list, so we do not manipulate the list on removing items from it
			foreach (FileInfoItem fi in FileBurnList.SelectedItems)
			{
				items.Add(fi);
			}

			var msgBoxResult = PluginMgr.Current.ShowMessageBox(this, DataResources.StrConfirmDeleteSelected, MessageBoxButton.YesNo, MessageBoxImage.Question, 1);
			if (msgBoxResult != MessageBoxResult.Yes)
			{
				return;
			}

			if (items.Count > 0)
			{
				ProjectModified = true;
			}

			_FileItems_OnContainerBusyBegin();
			foreach (var fi in items)
			{
				_FileItems.Remove(fi, false);
				if (fi.IsDirectory)
				{
					RemoveFromPathHistory(fi.MediaPath);
				}
			}

			_FileItems_OnContainerBusyEnd();
			DisplayPathTreeControl();
		}

		/// <summary>
		/// Dropped files always go into the current folder, unlike paste and the context menu
		/// commands.
		/// </summary>
		private void FileBurnList_Drop(object sender, DragEventArgs e)
		{
			var filenames = e.Data.GetData(DataFormats.FileDrop) as string[];

			_FileItems.AddFiles(_FileItems.CurrentMediaPath, filenames);

			ProjectModified = true;
			UpdateBitBudgetKBUsed();
			UpdateMultipleCopyBurningInfo();
			e.Handled = true; // mark as message as processed
		}

		/// <summary>
		/// Opening a folder ends any rename on it, pushes the current path and clears forward
		/// history before moving.
		/// </summary>
		private void FileBurnList_OpenSelected()
		{
			if (FileBurnList.SelectedItem != null)
			{
				FileInfoItem fileItem = FileBurnList.SelectedItem as FileInfoItem;
				if (fileItem.IsDirectory)
				{
					if (fileItem.IsEdit)
					{
						fileItem.IsEdit = false;
					}

					_PathHistory.Push(_FileItems.CurrentMediaPath);
					_PathForwardHistory.Clear();
					PreUpdateCurrentMediaPath();
					_FileItems.CurrentMediaPath = ((FileInfoItem) FileBurnList.SelectedItem).MediaPath;
					DisplayPathTreeControl();
				}
			}
		}

		/// <summary>
		/// The engine asks for a disc; anything but OK in the prompt cancels the job and releases
		/// the shutdown block.
		/// </summary>
		private void discTask_OnInsertMedia(DrivePx drive, NeedMediaType mediaType, out bool cancel)
		{
			cancel = (CommonBurnDlg.PromptForMedia(this, drive, mediaType) != MessageBoxResult.OK);
			if (cancel)
			{
				((MainWindow) Application.Current.MainWindow).DestroyBlockReasonForShutdown();
			}
		}

		private void discTask_OnError(TaskErrorPx Error)
		{
			((MainWindow) Application.Current.MainWindow).DestroyBlockReasonForShutdown();
			ShowErrorInfo(Error);
		}

		/// <summary>
		/// Runs after each written disc. In a spanned set the disc index advances; before the last
		/// disc the complete view offers only Continue or Cancel with the next-disc text. After the
		/// last disc of a set, or any unspanned disc, a copy is counted: with one copy Done and the
		/// labeller are offered; with several the view shows Continue until the count reaches the
		/// spinner value, then Done, and the counter returns to zero. Example: 2 copies of a 3-disc
		/// set show Continue after discs 1 and 2, and after disc 3 the copy count becomes 1 and
		/// Continue starts copy 2.
		/// </summary>
		private void discTask_OnComplete()
		{
			var bDone = false;
			if (_TotalSpanDiscCount > 0)
			{
				++_CurrentSpanDisc;
				if (_CurrentSpanDisc == _TotalSpanDiscCount)
				{
					bDone = true;
					_DataTask.EnableSpreading = false;
					_DataTask.UnsetupCatalog();
				}
				else
				{
					CompleteData.ShowMakeAnother = false;
					CompleteData.ShowDiscLabeler = false;
					CompleteData.ShowDone = false;
					CompleteData.ShowCancel = true;
					CompleteData.ShowContinue = true;

					if (MultipleCopySpinner.Value > 1)
					{
						CompleteData.Text = DataResources.StrRecordingMultipleCopyAndSpanningDiscCompletedFormat(_CurrentSpanDisc, _TotalSpanDiscCount, _CurrentCopyIndex + 1, MultipleCopySpinner.Value) + DataResources.StrLabelDiscTip + DataResources.StrInsertBlankDiscAndContinueFormat(GetDiscType());
					}
					else
					{
						CompleteData.Text = DataResources.StrRecordingSingleCopyAndSpanningDiscCompletedFormat(_CurrentSpanDisc, _TotalSpanDiscCount) + DataResources.StrLabelDiscTip + DataResources.StrInsertBlankDiscAndContinueFormat(GetDiscType());
					}

					TaskUIState = TaskUIState.Complete;
				}
			}
			else
			{
				// Not spanned
				bDone = true;
			}

			if (bDone)
			{
				_CurrentCopyIndex++;
				if (MultipleCopySpinner.DecimalValue == 1)
				{
					CompleteData.ShowDone = true;
					CompleteData.ShowDiscLabeler = _LabellerInstalled;
					CompleteData.ShowMakeAnother = false;
					CompleteData.ShowContinue = false;
					CompleteData.ShowCancel = false;
					// show different message when spanning
					CompleteData.Text = EnableSpanning && _TotalSpanDiscCount > 1 ? DataResources.StrRecordingSingleCopyAndSpanningDiscCompletedFormat(_CurrentSpanDisc, _TotalSpanDiscCount) : FxResources.RcsTaskCompleteSuccess;

					// A completed job makes the quick scan's start time the new last archive time,
					// so the next "changed since" scan starts from there.
					if (_QSLastScanTime.Ticks != 0)
					{
						Settings.Default.LastArchiveTime = _QSLastScanTime.Ticks;
						Settings.Default.Save();
					}

					TaskUIState = TaskUIState.Complete;
					((MainWindow) Application.Current.MainWindow).DestroyBlockReasonForShutdown();
				}
				else
				{
					CompleteData.ShowMakeAnother = false;
					CompleteData.ShowDiscLabeler = false;
					CompleteData.ShowDone = (_CurrentCopyIndex == MultipleCopySpinner.DecimalValue);
					CompleteData.ShowCancel = (_CurrentCopyIndex == MultipleCopySpinner.DecimalValue) ? false : true;
					CompleteData.ShowContinue = (_CurrentCopyIndex == MultipleCopySpinner.DecimalValue) ? false : true;
					{
						if (!EnableSpanning || _TotalSpanDiscCount < 2)
						{
							CompleteData.Text = (_CurrentCopyIndex == MultipleCopySpinner.DecimalValue) ? FxResources.RcsRecordingMultipleCopyCompletedFormat(_CurrentCopyIndex, MultipleCopySpinner.DecimalValue) : FxResources.RcsRecordingMultipleCopyCompletedFormat(_CurrentCopyIndex, MultipleCopySpinner.DecimalValue) + FxResources.RcsInsertBlankDiscFormat(_DriveList.GetSelectedItem().Description);
						}
						else
						{
							// show different message when spanning
							CompleteData.Text = (_CurrentCopyIndex == MultipleCopySpinner.DecimalValue) ? DataResources.StrRecordingMultipleCopyAndSpanningDiscCompletedFormat(_CurrentSpanDisc, _TotalSpanDiscCount, _CurrentCopyIndex, MultipleCopySpinner.DecimalValue) : DataResources.StrRecordingMultipleCopyAndSpanningDiscCompletedFormat(_CurrentSpanDisc, _TotalSpanDiscCount, _CurrentCopyIndex, MultipleCopySpinner.DecimalValue) + DataResources.StrLabelDiscTip + DataResources.StrInsertBlankDiscAndContinueFormat(GetDiscType());
						}

						if (_CurrentCopyIndex == MultipleCopySpinner.DecimalValue)
						{
							if (_QSLastScanTime.Ticks != 0)
							{
								Settings.Default.LastArchiveTime = _QSLastScanTime.Ticks;
								Settings.Default.Save();
							}

							_CurrentCopyIndex = 0;
						}
					}

					TaskUIState = TaskUIState.Complete;
					((MainWindow) Application.Current.MainWindow).DestroyBlockReasonForShutdown();
				}
			}

			// The completion sound plays after every written disc, including intermediate discs of
			// a set.
			BurnTaskHelper.PlaybackDINGSound();
		}

		/// <summary>
		/// A cancelled job also ends any spanning set: spreading is switched off and the catalog
		/// released before controls return.
		/// </summary>
		private void discTask_OnCancelled()
		{
			_DataTask.EnableSpreading = false;
			_DataTask.UnsetupCatalog();
			TaskUIState = TaskUIState.Ready;
			EnableControls();
			((MainWindow) Application.Current.MainWindow).DestroyBlockReasonForShutdown();
		}

		/// <summary>
		/// Copies the engine's speeds, percent, time left and size text to the progress view, names
		/// the drive or image file, and picks the status text. Span and copy numbers are zero-based
		/// counters shown one-based: copy index 1 of 3 on span disc 0 of 2 reads as copy 2 of 3,
		/// disc 1 of 2.
		/// </summary>
		private void discTask_OnProgress(TaskProgressPx progress)
		{
			var discTask = _DataTask as DiscTaskPx;

			// Set caption for Current Speed
			ProgressData.CurrentSpeed = progress.CurrentSpeed;

			// Set caption for Target Speed
			ProgressData.TargetSpeed = progress.TargetSpeed;

			// Set percent complete
			ProgressData.Percent = progress.Percent;

			// Set caption for time left
			ProgressData.SecondsLeft = progress.TimeLeft;

			// Set for file size progress.

			ProgressData.AdditionalText = DiscTaskHelper.FormatProgressTextKB(progress);

			// Set recorder text.

			if (_IsImageJob)
			{
				ProgressData.DriveText = string.Empty;
				if (_DriveList != null && _DriveList.GetSelectedItem() != null)
				{
					ProgressData.DriveText = _DriveList.GetSelectedItem().Description;
				}
			}
			else
			{
				ProgressData.DriveText = discTask.drive.GetDescription(PluginMgr.Current.Language);
			}

			//Refresh the display if the UIState is not already set to progress.
			if (TaskUIState != TaskUIState.InProgress)
			{
				TaskUIState = TaskUIState.InProgress;
			}

			if (_CancelBurn)
			{
				ProgressData.Text = FxResources.RcsCanceling;
			}
			else if (_IsImageJob)
			{
				ProgressData.Text = FxResources.RcsSavingImage;
			}
			else
			{
				// Set progress status
				switch (progress.Phase)
				{
					case ProgressPhaseType.ePhaseWriting:

						// BD discs with hardware verify not disabled are written and verified in
						// one pass, so the writing text says recording and verifying.
						if (!IsHardwareVerifyDisabled() && discTask.DiscAtStart.BD)
						{
							if (MultipleCopySpinner.Value == 1 && EnableSpanning)
							{
								ProgressData.Text = _TotalSpanDiscCount > 1 ? DataResources.StrRecordingAndVerifyingSingleCopyAndSpanningDiscFormat(_CurrentSpanDisc + 1, _TotalSpanDiscCount) : FxResources.RcsRecordingAndVerifying;
							}

							if (MultipleCopySpinner.Value == 1 && !EnableSpanning)
							{
								ProgressData.Text = FxResources.RcsRecordingAndVerifying;
							}

							if (MultipleCopySpinner.Value > 1)
							{
								ProgressData.Text = EnableSpanning && _TotalSpanDiscCount > 1 ? DataResources.StrRecordingAndVerifyingMultipleCopyAndSpanningDiscFormat(_CurrentSpanDisc + 1, _TotalSpanDiscCount, _CurrentCopyIndex + 1, MultipleCopySpinner.Value) : FxResources.RcsRecordingAndVerifyingMultipleCopyFormat(_CurrentCopyIndex + 1, MultipleCopySpinner.Value);
							}
						}
						else
						{
							if (MultipleCopySpinner.Value == 1 && EnableSpanning)
							{
								ProgressData.Text = _TotalSpanDiscCount > 1 ? DataResources.StrRecordingSingleCopyAndSpanningDiscFormat(_CurrentSpanDisc + 1, _TotalSpanDiscCount) : FxResources.RcsRecording;
							}

							if (MultipleCopySpinner.Value == 1 && !EnableSpanning)
							{
								ProgressData.Text = FxResources.RcsRecording;
							}

							if (MultipleCopySpinner.Value > 1)
							{
								ProgressData.Text = EnableSpanning && _TotalSpanDiscCount > 1 ? DataResources.StrRecordingMultipleCopyAndSpanningDiscFormat(_CurrentSpanDisc + 1, _TotalSpanDiscCount, _CurrentCopyIndex + 1, MultipleCopySpinner.Value) : FxResources.RcsRecordingMultipleCopyFormat(_CurrentCopyIndex + 1, MultipleCopySpinner.Value);
							}
						}

						break;
					case ProgressPhaseType.ePhaseVerify:
						ProgressData.Text = FxResources.RcsVerifying;
						break;
					case ProgressPhaseType.ePhaseSave:
						ProgressData.Text = FxResources.RcsSavingImage;
						break;
				}
			}
		}

		private void OptionsBtn_Click(object sender, RoutedEventArgs e)
		{
			PluginMgr.Current.ShowOptionsDlg(TaskInfo);
		}

		/// <summary>
		/// With a loaded disc, eject means leaving that disc, which ConfirmNewProject does after
		/// asking.
		/// </summary>
		private void EjectButton_Click(object sender, RoutedEventArgs e)
		{
			if (!Busy)
			{
				var drive = _DriveList.GetSelectedDrive();
				if (!IsDiscLoaded)
				{
					CommonBurnDlg.HandleEjectButtonClick(drive, this);
				}
				else
				{
					ConfirmNewProject();
				}
			}
		}

		private void AddFileContext_Click(object sender, RoutedEventArgs e)
		{
			_AddFile_ClickEx(true);
		}

		/// <summary>
		/// A left click on the name of the already selected row, while the mouse is over it, starts
		/// renaming it.
		/// </summary>
		private void Filename_PreviewMouseLeftButtonDown(object sender, RoutedEventArgs e)
		{
			if (FileBurnList.SelectedItem != null)
			{
				var elt = FileBurnList.ItemContainerGenerator.ContainerFromItem(FileBurnList.SelectedItem) as ListBoxItem;
				if (elt.IsMouseOver && (FileBurnList.SelectedItem is FileInfoItem))
				{
					(FileBurnList.SelectedItem as FileInfoItem).IsEdit = true;
					FileBurnList.Items.Refresh();
				}
			}
		}

		private void AddFile_Click(object sender, RoutedEventArgs e)
		{
			_AddFile_ClickEx(false);
		}

		/// <summary>
		/// On Windows NT version 6 or later the newer common file dialog is used, and any exception
		/// from it falls back to the older dialog.
		/// </summary>
		private void _AddFile_ClickEx(bool isContextMenu)
		{
			// If on Vista, try to use vista style file chooser. Fallback if something unexpected happens.
			if ((Environment.OSVersion.Platform == PlatformID.Win32NT) && (Environment.OSVersion.Version.Major >= 6))
			{
				try
				{
					_AddFile_ClickVistaStyle(isContextMenu);
				}
				catch (Exception ex)
				{
					UTrace.TraceOut.Error(ex);
					_AddFile_ClickXPStyle(isContextMenu);
				}
			}
			else
			{
				_AddFile_ClickXPStyle(isContextMenu);
			}
		}

		/// <summary>
		/// The all-files resource is "name|pattern", split here into the filter's two arguments.
		/// The last browse folder is remembered from the first chosen file.
		/// </summary>
		private void _AddFile_ClickVistaStyle(bool isContextMenu)
		{
			var dialog = new CommonOpenFileDialog();

			dialog.MultiSelect = true;
			dialog.InitialDirectory = SavedBrowsePath;
			var extensionListArray = FxResources.RcsAllFilesFilter.Split('|');
			dialog.Filters.Add(new CommonFileDialogFilter(extensionListArray[0], extensionListArray[1]));
			dialog.NoPreviewPane = false;
			dialog.DereferenceLinks = true;
			dialog.CheckValidNames = true;

			dialog.ShowDialog();

			if (dialog.FileNames.Count > 0)
			{
				SavedBrowsePath = dialog.FileNames.Count == 1 ? Path.GetDirectoryName(dialog.FileName) : Path.GetDirectoryName(dialog.FileNames[0]);

				var selectedFiles = new string[dialog.FileNames.Count];

				for (var i = 0; i < dialog.FileNames.Count; i++)
				{
					selectedFiles[i] = dialog.FileNames[i];
				}

				// From the context menu, files go into the selected folder; otherwise they go into
				// the current folder.
				if (isContextMenu && FileBurnList.SelectedItem != null && (FileBurnList.SelectedItem as FileInfoItem).IsDirectory)
				{
					_FileItems.AddFiles((FileBurnList.SelectedItem as FileInfoItem).MediaPath, selectedFiles);
				}
				else
				{
					_FileItems.AddFiles(_FileItems.CurrentMediaPath, selectedFiles);
				}

				ProjectModified = true;
			}
		}

		/// <summary>
		/// A cancelled dialog leaves FileNames empty, so nothing is added.
		/// </summary>
		private void _AddFile_ClickXPStyle(bool isContextMenu)
		{
			var dialog = new System.Windows.Forms.OpenFileDialog();

			dialog.Multiselect = true;
			dialog.InitialDirectory = SavedBrowsePath;
			dialog.Filter = FxResources.RcsAllFilesFilter;

			dialog.ShowDialog();

			if (dialog.FileNames.Length > 0)
			{
				SavedBrowsePath = Path.GetDirectoryName(dialog.FileName);

				if (isContextMenu && FileBurnList.SelectedItem != null && (FileBurnList.SelectedItem as FileInfoItem).IsDirectory)
				{
					_FileItems.AddFiles((FileBurnList.SelectedItem as FileInfoItem).MediaPath, dialog.FileNames);
				}
				else
				{
					_FileItems.AddFiles(_FileItems.CurrentMediaPath, dialog.FileNames);
				}

				ProjectModified = true;
			}
		}

		private void AddFolderContext_Click(object sender, RoutedEventArgs e)
		{
			_AddFolder_Click(true);
		}

		private void AddFolder_Click(object sender, RoutedEventArgs e)
		{
			_AddFolder_Click(false);
		}

		/// <summary>
		/// From the context menu a folder goes into the selected folder if one is selected; from
		/// the toolbar it always goes into the current folder. The footer is refreshed even when
		/// the dialog is cancelled.
		/// </summary>
		private void _AddFolder_Click(bool isContextMenu)
		{
			var browseFolderDlg = new System.Windows.Forms.FolderBrowserDialog();

			browseFolderDlg.ShowNewFolderButton = false;
			browseFolderDlg.RootFolder = Environment.SpecialFolder.DesktopDirectory;
			browseFolderDlg.ShowDialog();

			if (!string.IsNullOrEmpty(browseFolderDlg.SelectedPath))
			{
				var paths = new string[1];
				paths[0] = browseFolderDlg.SelectedPath;

				if (isContextMenu)
				{
					if (FileBurnList.SelectedItem != null && (FileBurnList.SelectedItem as FileInfoItem).IsDirectory)
					{
						_FileItems.AddFiles((FileBurnList.SelectedItem as FileInfoItem).MediaPath, paths);
					}
					else
					{
						_FileItems.AddFiles(_FileItems.CurrentMediaPath, paths);
					}
				}
				else
				{
					_FileItems.AddFiles(_FileItems.CurrentMediaPath, paths);
				}

				ProjectModified = true;
			}

			UpdateBitBudgetKBUsed();
			UpdateMultipleCopyBurningInfo();
		}

		private void OpenProject_Click(object sender, RoutedEventArgs e)
		{
			((MainWindow) Application.Current.MainWindow).OnOpenProject();
		}

		private void RemoveFile_Click(object sender, RoutedEventArgs e)
		{
			FileBurnList_RemoveSelectedItems();
		}

		private void BackBtn_Click(object sender, RoutedEventArgs e)
		{
			PathGoBack();
		}

		private void UpOneLevel_Click(object sender, RoutedEventArgs e)
		{
			PathGoUp();
		}

		private void Open_Click(object sender, RoutedEventArgs e)
		{
			FileBurnList_OpenSelected();
		}

		/// <summary>
		/// Finds a free name by numbering: "New Folder", then "New Folder (2)", "(3)" and so on,
		/// since the index starts at 1 and is raised before the first retry. After creating the
		/// folder the list is refreshed, and the new item, matched by its path with a trailing
		/// separator, is selected and put into rename mode.
		/// </summary>
		private void NewFolder_Click(object sender, RoutedEventArgs e)
		{
			var folderNameTmp = string.Format("{0}{1}", _FileItems.CurrentMediaPath, DataResources.StrNewFolder);

			// find a directory name that is not in use

			var newFolderName = new StringBuilder(folderNameTmp);

			var index = 1;
			while (_FileItems.Exists(newFolderName.ToString()))
			{
				index++;

				newFolderName = new StringBuilder(String.Format("{0} ({1})", folderNameTmp, index));
			}

			_FileItems.CreateFolder(newFolderName.ToString());
			ProjectModified = true;

			_FileItems.Refresh();

			newFolderName.Append(Path.DirectorySeparatorChar);

			foreach (FileInfoItem item in FileBurnList.Items)
			{
				if (item.MediaPath == newFolderName.ToString())
				{
					FileBurnList.SelectedItem = (item);
					item.IsEdit = true;

					FileBurnList.Items.Refresh();
					FileBurnList.ScrollIntoView(FileBurnList.SelectedItem);

					break;
				}
			}

			UpdateBitBudgetKBUsed();
			UpdateMultipleCopyBurningInfo();
		}

		private void NewProject_Click(object sender, RoutedEventArgs e)
		{
			PluginCommands.FileNewCommand.Execute(null, this);
		}

		private void SaveProject_Click(object sender, RoutedEventArgs e)
		{
			UTrace.TraceOut.Info("--Entering SaveProject_Click()");
			PluginCommands.FileSaveCommand.Execute(null, this);
			UTrace.TraceOut.Info("--Leaving SaveProject_Click()");
		}

		private void ConfigureNewProject()
		{
			// Unloads a loaded disc first, then the project starts over on an empty container,
			// shown as after a disc load.
			IsDiscLoaded = false;
			_DataTask.fileContainer = new FileContainerPx();
			_DataTask_OnLoadDisc(_DataTask.fileContainer);
			BitBudgetFooter.ProjectType = BitBudgetFooterControl.ProjectTypes.eProjNoneSelected;

			VolumeLabelText.Text = string.Empty;
			ProjectFileName = string.Empty;
			// Clearing bootable and the scan categories resets state tied to the old project.
			IsBootable = false;
			ClearPathHistory();
			_QSCategoriesScanned.Clear();
			_DataTask.ClearScanCategories();

			DisplayPathTreeControl();
			UpdateBitBudgetKBUsed();
			UpdateMultipleCopyBurningInfo();
			// Set last because earlier steps, such as the bootable change, mark the project as
			// modified.
			ProjectModified = false;
		}

		/// <summary>
		/// Entries without an engine drive are image files and hold no path lock.
		/// </summary>
		private void UnlockPaths()
		{
			// Releases every drive path this task holds; PathLocker leaves paths held by other
			// tasks alone.
			foreach (DriveItem item in _DriveList)
			{
				if (item.EngineIndex >= 0)
				{
					PathLocker.UnlockPath(TaskInfo.Key, item.Path);
				}
			}
		}

		/// <summary>
		/// Returns false when busy or when the user declines. With a loaded disc the disc is
		/// unloaded and, if the drive path can be locked, ejected and unlocked again before the
		/// empty project is set up.
		/// </summary>
		private bool ConfirmNewProject()
		{
			if (Busy)
			{
				return false;
			}

			var result = false;

			if (PluginMgr.Current.ShowMessageBox(this, FxResources.RcsCancelConfirm, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
			{
				result = true;
				if (IsDiscLoaded)
				{
					_DataTask.UnloadDisc();
					IsDiscLoaded = false;
					if (_DriveList != null)
					{
						var drive = _DriveList.GetSelectedDrive();
						if (drive != null && CommonBurnDlg.TryLockPath(drive, this))
						{
							drive.Eject(false);
							PathLocker.UnlockPath(TaskInfo.Key, drive.Path);
						}
					}
				}

				ConfigureNewProject();
			}

			return result;
		}

		/// <summary>
		/// Checks the inserted disc before writing and cancels if any check fails. Dual-layer, BD
		/// and removable or hard disk types get their own checks, two types are always refused, and
		/// other types pass. A missing disc passes unchanged. When MTR recording is set and the
		/// drive lacks the DVDMinus9Fmt4Recorder ability, the extra record-once prompt below is
		/// skipped, because IsDLDashOK has already asked for that case.
		/// </summary>
		private void discTask_OnCheckMedia(DrivePx drive, out bool cancel)
		{
			var isOk = true;
			var show9WriteWarning = false;

			var disc = drive.get_Disc(0);

			if (disc != null)
			{
				switch (disc.PhysicalType)
				{
					case MediaPhysicalType.ePhysicalRWL:
						// dual layer plus
						isOk = IsDLPlusOK(drive);
						break;
					case MediaPhysicalType.ePhysicalDWL:
						// dual layer minus
						isOk = IsDLDashOK(drive);
						break;
					case MediaPhysicalType.ePhysicalBDRE:
					case MediaPhysicalType.ePhysicalBDR:
						isOk = IsBDOK(drive);
						break;
					case MediaPhysicalType.ePhysicalCD:
					case MediaPhysicalType.ePhysicalHD:
					case MediaPhysicalType.ePhysicalOpticalHD:
					case MediaPhysicalType.ePhysicalRemovable:
						isOk = IsHDOK(drive);
						break;
					case MediaPhysicalType.ePhysicalBD:
					case MediaPhysicalType.ePhysicalPSUDF:
						isOk = false;
						break;
				}

				if ((_DataTask.RecordModeDVD & RecordModeType.eRecordModeDVDMTR) == RecordModeType.eRecordModeDVDMTR && !drive.DVDMinus9Fmt4Recorder)
				{
					show9WriteWarning = true;
				}

				// For dual-layer minus discs with the dual-layer DAO option on, Yes switches to
				// DAO and No refuses the disc; other answers keep the current mode.
				if (disc.PhysicalType == MediaPhysicalType.ePhysicalDWL && MyPlugin.EnableDaoForDualLayer && !show9WriteWarning)
				{
					var msgBoxResult = PluginMgr.Current.ShowMessageBox(this, DataResources.StrWarnRecordOnce, MessageBoxButton.YesNo, MessageBoxImage.Question);
					switch (msgBoxResult)
					{
						case MessageBoxResult.Yes:
							_DataTask.RecordModeDVD = RecordModeType.eRecordModeDVDDAO;
							break;
						case MessageBoxResult.No:
							isOk = false;
							break;
						default:
							break;
					}
				}
			}

			cancel = !isOk;
		}

		/// <summary>
		/// Hard disk and removable targets cannot hold the boot image: Yes clears bootable and
		/// continues, No refuses the target.
		/// </summary>
		private bool IsHDOK(DrivePx drive)
		{
			var isOk = true;

			if (IsBootable)
			{
				var msgBoxResult = PluginMgr.Current.ShowMessageBox(this, DataResources.StrNonBootablePrompt, MessageBoxButton.YesNo, MessageBoxImage.Question);
				if (msgBoxResult == MessageBoxResult.Yes)
				{
					_DataTask.ClearBootable();
				}
				else
				{
					isOk = false;
				}
			}

			return isOk;
		}

		/// <summary>
		/// BD discs pass with no further checks.
		/// </summary>
		private bool IsBDOK(DrivePx drive)
		{
			var isOk = true;
			return isOk;
		}

		/// <summary>
		/// Only MTR mode is checked. Without the DVDMinus9Fmt4Recorder ability the user may switch
		/// to DAO or refuse; with it, a bootable project must drop its boot image to continue.
		/// </summary>
		private bool IsDLDashOK(DrivePx drive)
		{
			var isOk = true;
			if ((_DataTask.RecordModeDVD & RecordModeType.eRecordModeDVDMTR) == RecordModeType.eRecordModeDVDMTR)
			{
				if (!drive.DVDMinus9Fmt4Recorder)
				{
					var msgBoxResult = PluginMgr.Current.ShowMessageBox(this, DataResources.StrWarnRecordOnce, MessageBoxButton.YesNo, MessageBoxImage.Question);
					if (msgBoxResult == MessageBoxResult.Yes)
					{
						_DataTask.RecordModeDVD = RecordModeType.eRecordModeDVDDAO;
					}
					else
					{
						isOk = false;
					}
				}
				else
				{
					isOk = CheckAndPromptUserNonBootable(isOk);
				}
			}

			return isOk;
		}

		/// <summary>
		/// With MTR mode, Yes switches to DAO, No keeps MTR and Cancel refuses the disc; any other
		/// answer keeps the disc.
		/// </summary>
		private bool IsDLPlusOK(DrivePx drive)
		{
			var isOk = true;
			if ((_DataTask.RecordModeDVD & RecordModeType.eRecordModeDVDMTR) == RecordModeType.eRecordModeDVDMTR)
			{
				var msgBoxResult = PluginMgr.Current.ShowMessageBox(this, DataResources.StrDLFinalizeWarning, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
				switch (msgBoxResult)
				{
					case MessageBoxResult.Yes:
						_DataTask.RecordModeDVD = RecordModeType.eRecordModeDVDDAO;
						break;
					case MessageBoxResult.No:
						break;
					case MessageBoxResult.Cancel:
						isOk = false;
						break;
				}
			}

			return isOk;
		}

		/// <summary>
		/// Keeps the incoming result unless the project is bootable and the user refuses to drop
		/// the boot image.
		/// </summary>
		private bool CheckAndPromptUserNonBootable(bool isOk)
		{
			if (IsBootable)
			{
				var msgBoxResult = PluginMgr.Current.ShowMessageBox(this, DataResources.StrNonBootablePrompt, MessageBoxButton.YesNo, MessageBoxImage.Question);
				if (msgBoxResult == MessageBoxResult.Yes)
				{
					_DataTask.ClearBootable();
				}
				else
				{
					isOk = false;
				}
			}

			return isOk;
		}

		/// <summary>
		/// Container busy begin and end events from FileInfoItems map to the counted busy state;
		/// the end also refreshes the footer and copy controls.
		/// </summary>
		private void _FileItems_OnContainerBusyBegin()
		{
			ContainerBusy(true);
		}

		private void _FileItems_OnContainerBusyEnd()
		{
			ContainerBusy(false);
			UpdateBitBudgetKBUsed();
			UpdateMultipleCopyBurningInfo();
		}

		/// <summary>
		/// Every begin disables controls and bumps the count; only the end that returns the count
		/// to zero re-enables them. Example: two nested begins followed by one end leave the count
		/// at 1 and the view locked.
		/// </summary>
		private void ContainerBusy(bool busy)
		{
			if (busy)
			{
				Interlocked.Increment(ref _ContainerBusyCount);
				DisableControls();
			}
			else
			{
				if (Interlocked.Decrement(ref _ContainerBusyCount) == 0)
				{
					EnableControls();
				}
			}
		}

		/// <summary>
		/// Asks once per run whether to record despite files in error: for a single unspanned copy,
		/// on the first disc of a spanned single copy, or on the first copy of a multiple-copy run
		/// when it is unspanned or on its first disc. Any answer but Yes cancels the job.
		/// </summary>
		private void _DataTask_OnFileCheckEnd(out bool cancel)
		{
			cancel = false;

			// show file list dialog.
			if (_FilesInError.Count > 0)
			{
				if (_FilesInError.Count > 0)
				{
					var isSpanning = EnableSpanning && _TotalSpanDiscCount > 1;

					if ((MultipleCopySpinner.Value == 1 && !isSpanning) || (MultipleCopySpinner.DecimalValue == 1 && isSpanning != false && _CurrentSpanDisc == 0) || (MultipleCopySpinner.DecimalValue > 1 && _CurrentCopyIndex == 0) && (!isSpanning || (isSpanning && _CurrentSpanDisc == 0)))
					{
						var Result = FileListDlg.Show(FxResources.RcsErrFilesNotRecorded + " " + FxResources.RcsContinue, _FilesInError, FileListDlgButtons.eYesNo);
						if (Result != FileListDlgResult.eYes)
						{
							cancel = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Asks for the next disc of a spanned set, ejecting first when the drive still holds a
		/// blank disc. A Cancel in the media prompt needs a confirming Yes; a No returns to the
		/// media prompt, so only a confirmed cancel stops the set.
		/// </summary>
		private void _DataTask_OnInsertNextMedia(DrivePx drive, NeedMediaType mediaType, out bool cancel)
		{
			var disc = drive.get_Disc(0);
			if (disc.Blank)
			{
				drive.Eject(false);
			}

			var msg = DataResources.StrSpanningInsertNextFormat(GetDiscType());

			// Loop until user inserts media or cancels
			var retry = false;
			var ret = MessageBoxResult.Cancel;
			while (!retry)
			{
				ret = CommonBurnDlg.PromptForMediaWithText(this, drive, msg, mediaType);
				if (ret == MessageBoxResult.Cancel)
				{
					var msgBoxRes = PluginMgr.Current.ShowMessageBox(this, FxResources.RcsConfirmCancel, MessageBoxButton.YesNo, MessageBoxImage.Asterisk);
					if (msgBoxRes == MessageBoxResult.Yes)
					{
						retry = true;
					}
				}
				else
				{
					retry = true;
				}
			}

			if (ret == MessageBoxResult.Cancel)
			{
				cancel = true;
			}
			else
			{
				cancel = false;
			}
		}

		/// <summary>
		/// Collects catalog errors. Too-large files are listed, and the media that could hold the
		/// file is judged from its size and the drive's abilities, trying DVD, then DVD9, then BD.
		/// Example: 5,000,000 KB is not below DVD_KB_SIZE but is below DVD9_KB_SIZE, so on a DVD9
		/// recorder it sets the DVD9 flag. A file that fits none clears all flags and stops further
		/// judging; other errors are added once each.
		/// </summary>
		private void _DataTask_OnCatalogFileError(FileErrorType reason, FileInfoPx file, out bool cancel)
		{
			cancel = false;
			var discTask = _DataTask as DiscTaskPx;
			if (reason == FileErrorType.eFileTooLarge)
			{
				_LargeFilesInError.Add(new FileListItem(file.SourcePath, reason));
				if (!_SomeCatalogFilesTooLarge)
				{
					// Need to report on 1st large file.
					var fileSizeKB = file.FileSizeKB;
					if (fileSizeKB < DVD_KB_SIZE && discTask.drive.DVDRecorder)
					{
						_CatalogFilesFitOnDVD = true;
					}
					else if (fileSizeKB < DVD9_KB_SIZE && discTask.drive.DVD9Recorder)
					{
						_CatalogFilesFitOnDVD9 = true;
					}
					else if (fileSizeKB < BD_KB_SIZE && discTask.drive.BDRecorder)
					{
						_CatalogFilesFitOnBD = true;
					}
					else
					{
						_CatalogFilesFitOnDVD = false;
						_CatalogFilesFitOnDVD9 = false;
						_CatalogFilesFitOnBD = false;
						_SomeCatalogFilesTooLarge = true;
					}
				}
			}
			else
			{
				var flist = new FileListItem(file.SourcePath, reason);
				if (!_FilesInError.Exist(flist))
				{
					_FilesInError.Add(new FileListItem(file.SourcePath, reason));
				}
			}
		}

		/// <summary>
		/// The listed name falls back from source path to name to media path, and an error already
		/// listed is not added again.
		/// </summary>
		private void _DataTask_OnFileError(FileErrorType reason, FileInfoPx file, out bool cancel)
		{
			cancel = false;

			var str = string.Empty;
			if (!string.IsNullOrEmpty(file.SourcePath))
			{
				str = file.SourcePath;
			}
			else if (!string.IsNullOrEmpty(file.Name))
			{
				str = file.Name;
			}
			else
			{
				str = file.MediaPath;
			}

			var flist = new FileListItem(str, reason);
			if (!_FilesInError.Exist(flist))
			{
				_FilesInError.Add(flist);
			}
		}

		/// <summary>
		/// The host UI is locked for the start sequence only; the first copy resets the copy
		/// counter, while retry and continue keep it.
		/// </summary>
		private void StartRecord(bool isFirstCopy)
		{
			PluginMgr.Current.LockUI(true);

			if (isFirstCopy)
			{
				_CurrentCopyIndex = 0;
			}

			StartRecordCore();

			PluginMgr.Current.LockUI(false);
		}

		/// <summary>
		/// Starts a job. The shutdown block is taken first and released by EnableControls when the
		/// start fails or is declined. Real drives must be path-locked; ConfigureJob then prepares
		/// the task, a named and modified project is saved, and the job starts as an image save, a
		/// plain recording, or the first disc of a spanned set. A non-OK result is shown by
		/// ShowStartupError, which re-enables controls for cancel-type results.
		/// </summary>
		private void StartRecordCore()
		{
			((MainWindow) Application.Current.MainWindow).CreateBlockReasonForShutdown();
			DisableControls();

			if (_DriveList.GetSelectedItem().EngineIndex >= 0 && !CommonBurnDlg.TryLockPath(_DriveList.GetSelectedDrive(), this))
			{
				EnableControls();
				return;
			}

			if (ConfigureJob(EnableSpanning, false))
			{
				var hr = ProjectResultType.eProjOK;
				var item = _DriveList.GetSelectedItem();

				if (ProjectModified && !string.IsNullOrEmpty(ProjectFileName))
				{
					SaveProjectFile();
				}

				if (_IsImageJob)
				{
					var discTask = _DataTask;
					discTask.SaveToImage(_ImageType, item.Path, ref hr);
				}
				else
				{
					var discTask = _DataTask as DiscTaskPx;

					// Locks the drive and picks software verify or none from the verify setting.
					var startType = StartDiscTaskType.eStartLockDrive | (IsSoftwareVerifyEnabled() ? StartDiscTaskType.eStartVerify : StartDiscTaskType.eStartNoVerify);

					int fileCount;
					int folderCount;
					int trackCount;
					_DataTask.fileContainer.GetCounts(out fileCount, out folderCount, out trackCount);
					// Counts and start time for the labeller are captured now, before the
					// container can change.
					_LabellerData = new LabellerData();
					_LabellerData.StartDate = DateTime.Now;
					_LabellerData.FolderCount = folderCount;
					_LabellerData.FileCount = fileCount;

					// With hardware verify disabled, BD writing uses no spare area and does not
					// require verify; BD verify follows the software verify setting.
					_DataTask.EnableBDNoSparingArea = IsHardwareVerifyDisabled();
					_DataTask.EnableBDVerifyNotRequired = IsHardwareVerifyDisabled();
					discTask.AllowBDVerify = IsSoftwareVerifyEnabled();

					// A zero total means SetupSpanning did not set up a spanned set, so a normal
					// start is used.
					if (_TotalSpanDiscCount == 0 || !EnableSpanning)
					{
						hr = discTask.Start(startType);
					}
					else
					{
						var changeMedia = true;
						// The user is told how many extra discs are needed only on the first copy;
						// declining drops spanning, unlocks the drive and returns to idle without
						// an error.
						if (_TotalSpanDiscCount > 1 && _CurrentCopyIndex == 0)
						{
							var msg = DataResources.StrSpanningNeedMultipleDiscsFormat(_TotalSpanDiscCount - 1, GetDiscType());
							var msgBoxResult = PluginMgr.Current.ShowMessageBox(this, msg, MessageBoxButton.YesNo, MessageBoxImage.Asterisk);
							if (msgBoxResult == MessageBoxResult.No)
							{
								changeMedia = false;
							}
						}

						if (changeMedia)
						{
							_CurrentSpanDisc = 0;
							hr = _DataTask.RecordDisc(startType, _CurrentSpanDisc);
						}
						else
						{
							_DataTask.EnableSpreading = false;
							_DataTask.UnsetupCatalog();
							discTask.drive.Lock = false;
							EnableControls();
						}
					}
				}

				if (hr != ProjectResultType.eProjOK)
				{
					ShowStartupError(hr);
				}
			}
			else
			{
				EnableControls();
			}
		}

		/// <summary>
		/// The bootable dialog stores the chosen image in LastImageFile; only OK with a stored path
		/// makes the project bootable, and any other outcome unchecks the button.
		/// </summary>
		private void _MakeBootableButton_Check(object sender, RoutedEventArgs e)
		{
			var makeBootableDlg = new MakeBootableDlg();
			makeBootableDlg.ShowDialog();

			if (makeBootableDlg.Result == MessageBoxResult.OK && !string.IsNullOrEmpty(Settings.Default.LastImageFile))
			{
				_DataTask.BootablePath = Settings.Default.LastImageFile;
				_DataTask.BootableType = GetBootableType(Settings.Default.LastImageFile);
				MakeBootableButton.IsChecked = true;
				IsBootable = true;
			}
			else
			{
				MakeBootableButton.IsChecked = false;
				IsBootable = false;
			}

			UpdateBitBudgetKBUsed();
			UpdateMultipleCopyBurningInfo();
		}

		private void _MakeBootableButton_Uncheck(object sender, RoutedEventArgs e)
		{
			_DataTask.ClearBootable();
			IsBootable = false;
			UpdateBitBudgetKBUsed();
			UpdateMultipleCopyBurningInfo();
		}

		/// <summary>
		/// Picks the boot emulation from the image's byte length: above SIZE_2_88MB is a hard disk
		/// image, up to SIZE_1_44MB a 1.44 floppy, up to SIZE_2_88MB a 2.88 floppy. For example a
		/// length of exactly 1,474,560 bytes gives the 1.44 type.
		/// </summary>
		private BootImageType GetBootableType(string imagePath)
		{
			BootImageType type;

			FileInfo fi = new FileInfo(imagePath);

			if (fi.Length > SIZE_2_88MB)
			{
				type = BootImageType.eHardDiskImage;
			}
			else if (fi.Length <= SIZE_1_44MB)
			{
				type = BootImageType.eFloppyDiskImage144;
			}
			else if (fi.Length <= SIZE_2_88MB)
			{
				type = BootImageType.eFloppyDiskImage288;
			}
			else
			{
				type = BootImageType.eNECFDImage;
			}

			return type;
		}

		/// <summary>
		/// Binds a container to the view, both for a new empty project and for a disc loaded by the
		/// engine. Replace prompts are hooked to the container, and a new FileInfoItems wrapper and
		/// collection view are created with FolderSorter as the sort, so earlier wrappers stop
		/// feeding the list.
		/// </summary>
		private void _DataTask_OnLoadDisc(FileContainerPx loadedContainer)
		{
			loadedContainer.OnReplace += fileContainer_OnReplace;
			_FileItems = new FileInfoItems(loadedContainer);
			_FileItemsView = new CollectionViewSource();
			_FileItemsView.Source = _FileItems.DisplayedFiles;
			_FileItems.ContainerSizeKBChanged += _FileItems_ContainerSizeKBChanged;
			_FileItems.OnContainerBusyBegin += _FileItems_OnContainerBusyBegin;
			_FileItems.OnContainerBusyEnd += _FileItems_OnContainerBusyEnd;

			BitBudgetFooter.ProjectType = BitBudgetFooterControl.ProjectTypes.eProjDataDVD;

			var view = _FileItemsView.View as ListCollectionView;
			view.CustomSort = new FolderSorter();

			FileBurnList.ItemsSource = _FileItemsView.View;
		}

		/// <summary>
		/// Without a drive list only the disc estimate is refreshed.
		/// </summary>
		private void UpdateDiscTypeInfo()
		{
			if (_DriveList != null)
			{
				UpdateDiscTypeInfo(_DriveList.GetSelectedDrive());
			}
			else
			{
				BitBudgetFooter.NumberOfDiscs = EstimateSpanningDiscCount();
			}
		}

		/// <summary>
		/// Only an event for the selected drive changes the disc text: a recognised disc shows its
		/// type, otherwise the text asks for a disc. A missing drive clears the text, and the disc
		/// estimate is recomputed in every case.
		/// </summary>
		private void UpdateDiscTypeInfo(DrivePx drive)
		{
			if (_DriveList != null && _DriveList.GetSelectedDrive() != null && drive != null)
			{
				if (drive.index == _DriveList.GetSelectedDrive().index)
				{
					var disc = _DriveList.GetSelectedDrive().get_Disc(0);

					var desc = DiscTaskHelper.GetBasicDiscTypeString(disc);

					BitBudgetFooter.DiscTypeInfo = (string.IsNullOrEmpty(desc)) ? FxResources.RcsPleaseInsertDisc : Valletra.RCPlugin.RcBurnSupport.Properties.Resources.BurnSupport_DiscTypeLabel + " " + desc;
				}
			}
			else
			{
				BitBudgetFooter.DiscTypeInfo = string.Empty;
			}

			BitBudgetFooter.NumberOfDiscs = EstimateSpanningDiscCount();
		}

		private void _Engine_OnNoMedia(DrivePx drive)
		{
			if (_DriveList.GetSelectedDrive() != null && (drive.index == _DriveList.GetSelectedDrive().index))
			{
				UpdateDiscTypeInfo(drive);
				UpdateMultipleCopyBurningInfo();
			}
		}

		/// <summary>
		/// A new disc in the selected drive, while no disc is loaded, resets the footer and, when
		/// idle and the drive path can be locked, checks whether the disc is formatted with free
		/// space and can be appended to. Such a disc is offered through a background worker that
		/// posts the prompt back to the UI thread; otherwise the lock is released at once. Events
		/// for other drives only refresh the estimate and copy controls.
		/// </summary>
		private void _Engine_OnNewMedia(DrivePx drive)
		{
			if (!_DataTask.DiscLoaded && _DriveList != null && _DriveList.GetSelectedDrive() != null && drive.index == _DriveList.GetSelectedDrive().index)
			{
				BitBudgetFooter.ProjectType = BitBudgetFooterControl.ProjectTypes.eProjNoneSelected;
				UpdateDiscTypeInfo(drive);
				UpdateMultipleCopyBurningInfo();

				if (!Busy)
				{
					var target = string.Empty;
					if (PathLocker.LockPath(TaskInfo.Key, drive.Path, ref target))
					{
						var curDisc = drive.get_Disc(0);
						if (curDisc.Valid && curDisc.LogicalType == MediaLogicalType.eMLFormatted && curDisc.Free > 0)
						{
							UTrace.TraceOut.Info("_Engine_OnNewMedia - Creating background worker to load disc");
							var csWorker = new BackgroundWorker();
							csWorker.DoWork += CheckAppendableWorker;
							csWorker.RunWorkerAsync();
							UTrace.TraceOut.Info("_Engine_OnNewMedia - Background worker created and run");
						}
						else
						{
							PathLocker.UnlockPath(TaskInfo.Key, drive.Path);
						}
					}
				}
			}
			else
			{
				BitBudgetFooter.NumberOfDiscs = EstimateSpanningDiscCount();
				UpdateMultipleCopyBurningInfo();
			}
		}

		/// <summary>
		/// The worker only hands the prompt to the UI thread with Dispatcher.Invoke, so the prompt
		/// and any load start on the UI thread after the media event returns.
		/// </summary>
		private void CheckAppendableWorker(object sender, DoWorkEventArgs e)
		{
			var del = new CheckAppendableDelegate(PromptForAppendableLoad);
			Dispatcher.Invoke(DispatcherPriority.Normal, del);
		}

		private delegate void CheckAppendableDelegate();

		/// <summary>
		/// Decides whether to load an appendable disc. A pending erase or finalize skips the prompt
		/// and releases locks; with auto-load set the disc loads at once; with the prompt
		/// suppressed the selected drive's lock is released. Otherwise the user is asked: Yes
		/// loads, No unlocks. A ticked box with Yes also turns on auto-load, and a ticked box with
		/// either answer turns on suppression, so after a ticked No later appendable discs are
		/// released without asking.
		/// </summary>
		private void PromptForAppendableLoad()
		{
			UTrace.TraceOut.Info("PromptForAppendableLoad - Entering Function");
			if (Busy == false)
			{
				var checkBoxResponse = false;

				if (_LoadAppendableBlock || PluginMgr.Current.GoToErase || PluginMgr.Current.GoToFinalize)
				{
					// Recording has been requested.
					// Don't need UI - Cancel.
					// Unlock the drive we selected.
					if (PluginMgr.Current.GoToErase || PluginMgr.Current.GoToFinalize)
					{
						UnlockPaths();
					}

					return;
				}

				_LoadAppendableBlock = true;

				if (Settings.Default.AutoLoadAppendable)
				{
					if (checkBoxResponse)
					{
						Settings.Default.AutoLoadAppendable = true;
					}

					LoadDisc();
				}
				else if (!Settings.Default.SuppressLoadAppendablePrompt)
				{
					var prompt = string.Empty;
					var msgBoxResult = MessageBoxResult.No;

					if (PluginMgr.Current.GoToErase == false)
					{
						msgBoxResult = PluginMgr.Current.ShowMessageBox(this, DataResources.StrInsertedAppendableMedia, MessageBoxButton.YesNo, MessageBoxImage.Question, ref checkBoxResponse);

						if (msgBoxResult == MessageBoxResult.Yes)
						{
							if (checkBoxResponse)
							{
								Settings.Default.AutoLoadAppendable = true;
							}

							LoadDisc();
						}
						else
						{
							UnlockPaths();
						}
					}
				}
				else
				{
					if (_DriveList.GetSelectedDrive() != null)
					{
						PathLocker.UnlockPath(TaskInfo.Key, _DriveList.GetSelectedDrive().Path);
					}
				}

				_LoadAppendableBlock = false;

				if (checkBoxResponse)
				{
					Settings.Default.SuppressLoadAppendablePrompt = true;
					Settings.Default.Save();
				}
			}

			UTrace.TraceOut.Info("PromptForAppendableLoad - Leaving Function");
		}

		/// <summary>
		/// Loads the inserted disc's contents as the project. ConfigureJob runs without spanning
		/// and without inventing a volume label, the drive path is locked, and the engine load runs
		/// on a background worker whose completion handler runs on the UI thread.
		/// </summary>
		private void LoadDisc()
		{
			UTrace.TraceOut.Info("LoadDisc - Entering Function");

			if (Busy == false && IsDiscLoaded == false)
			{
				DisableControls();

				if (ConfigureJob(false, true))
				{
					// Time to lock it down.
					if (!CommonBurnDlg.TryLockPath((_DataTask as DiscTaskPx).drive, this))
					{
						EnableControls();
						PluginMgr.Current.LockUI(false);
						return;
					}

					UTrace.TraceOut.Info("LoadDisc - Creating background worker to load disc");
					var csWorker = new BackgroundWorker();
					csWorker.DoWork += loadDiscWorker_DoWork;
					csWorker.RunWorkerCompleted += loadDiscWorker_RunWorkerCompleted;
					csWorker.RunWorkerAsync();
					UTrace.TraceOut.Info("LoadDisc - Background worker created and run");
				}
				else
				{
					IsDiscLoaded = false;
				}
			}

			UTrace.TraceOut.Info("LoadDisc - Leaving Function");
		}

		private void loadDiscWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			UTrace.TraceOut.Info("loadDiscWorker_RunWorkerCompleted - Entering Function");

			// If LoadDisc threw, the worker gives eProjErrAborted, so the load is undone below.
			var res = (ProjectResultType) e.Result;
			// Cancel and abort results re-enable controls inside ShowStartupError; other failures
			// leave a warning view whose commands re-enable them.
			if (res != ProjectResultType.eProjOK)
			{
				ShowStartupError(res);
				IsDiscLoaded = false;
				UnlockPaths();
			}
			else
			{
				// Setting the loaded flag runs its callback, which turns off bootable and spanning
				// and blocks project saving.
				IsDiscLoaded = true;
				EnableSpanning = false;
				_FileItems.Refresh();
				FileBurnList.Items.Refresh();
				EnableControls();
			}

			// The volume label always shows the disc's label, and it is editable only when the
			// disc did not load.
			var disc = _DriveList.GetSelectedDrive().get_Disc(0);
			VolumeLabelText.Text = disc.VolumeLabel;
			VolumeLabelText.IsEnabled = !IsDiscLoaded;

			UTrace.TraceOut.Info("loadDiscWorker_RunWorkerCompleted - Leaving Function");
		}

		/// <summary>
		/// Runs off the UI thread; the engine's result is passed through e.Result to the completion
		/// handler.
		/// </summary>
		private void loadDiscWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			UTrace.TraceOut.Info("loadDiscWorker_DoWork - Entering Function");
			try
			{
				UTrace.TraceOut.Info("loadDiscWorker_DoWork - _DataTask.LoadDisc() call");
				e.Result = _DataTask.LoadDisc();
				UTrace.TraceOut.Info("loadDiscWorker_DoWork - _DataTask.LoadDisc() finished");
			}
			catch (Exception ex)
			{
				UTrace.TraceOut.Error(ex);
				if (ex.InnerException != null)
				{
					UTrace.TraceOut.Error(ex.InnerException);
				}

				e.Result = ProjectResultType.eProjErrAborted;
			}

			UTrace.TraceOut.Info("loadDiscWorker_DoWork - Leaving Function");
		}

		/// <summary>
		/// Only requests cancellation; the engine reports the end through discTask_OnCancelled.
		/// </summary>
		private void cmdBindingProgressCancel_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			_CancelBurn = true;
			DiscTaskPx discTask = _DataTask as DiscTaskPx;
			discTask.cancel();
		}

		private void cmdBindingErrorCancel_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			TaskUIState = TaskUIState.Ready;
			EnableControls();
		}

		private void cmdBindingErrorExplain_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			Help.LaunchHelp("RC_Online_Help.chm::/RC_main_recording_error.html");
		}

		private void cmdBindingErrorOk_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			TaskUIState = TaskUIState.Ready;
			EnableControls();
		}

		/// <summary>
		/// Retry starts again with StartRecord(false), so a multiple-copy run keeps its copy
		/// counter.
		/// </summary>
		private void cmdBindingErrorRetry_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			TaskUIState = TaskUIState.Ready;
			StartRecord(false);
		}

		/// <summary>
		/// After writing to a loaded disc the project starts over, since its contents now match the
		/// disc.
		/// </summary>
		private void cmdBindingDone_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			if (IsDiscLoaded)
			{
				ConfigureNewProject();
			}

			TaskUIState = TaskUIState.Ready;
			EnableControls();
		}

		/// <summary>
		/// Passes the volume label, the start time captured at the last recording start, the task
		/// size and the counts to the labeller; _LabellerData is set only when a disc recording
		/// starts.
		/// </summary>
		private void cmdBindingDiscLabeler_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			var labelerSrv = PluginMgr.Current.ServiceList["RcLabeller"];
			if (labelerSrv != null)
			{
				var discLabeler = labelerSrv.GetService(typeof (DiscLabeller)) as DiscLabeller;
				if (discLabeler != null)
				{
					if (discLabeler.IsInstalled)
					{
						discLabeler.DiscTitle = VolumeLabelText.Text;
						discLabeler.Description = _LabellerData.StartDate.ToString();
						discLabeler.DiscSize = _DataTask.TaskKBSize;
						discLabeler.FolderCount = _LabellerData.FolderCount;
						discLabeler.FileCount = _LabellerData.FileCount;
						discLabeler.RunData();
					}
				}
			}
		}

		/// <summary>
		/// Continues a spanned set with the saved start flags and the next disc index; a failed
		/// start tears down spreading and the catalog and shows the error. Outside a set, a
		/// non-zero copy count means a copy finished, so the next copy starts.
		/// </summary>
		private void cmdBindingContinue_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			if ((_CurrentSpanDisc < _TotalSpanDiscCount) && EnableSpanning)
			{
				TaskUIState = TaskUIState.Ready;
				DisableControls();
				var hr = _DataTask.RecordDisc(_SpanningStartFlags, _CurrentSpanDisc);

				if (hr != ProjectResultType.eProjOK)
				{
					_DataTask.EnableSpreading = false;
					_DataTask.UnsetupCatalog();
					TaskUIState = TaskUIState.Ready;
					ShowStartupError(hr);
					return;
				}
			}
			else if (_CurrentCopyIndex > 0)
			{
				// we are done with an iteration, so begin a new copy
				TaskUIState = TaskUIState.Ready;
				StartRecord(false);
			}
		}

		/// <summary>
		/// Cancelling mid-set also switches off spreading and releases the catalog before returning
		/// to idle.
		/// </summary>
		private void cmdBindingCancel_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			if ((_CurrentSpanDisc < _TotalSpanDiscCount) && (EnableSpanning))
			{
				_DataTask.EnableSpreading = false;
				_DataTask.UnsetupCatalog();
				TaskUIState = TaskUIState.Ready;
				EnableControls();
				return;
			}

			TaskUIState = TaskUIState.Ready;
			EnableControls();
		}

		/// <summary>
		/// Refuses when busy or with nothing selected, reports the no-drive marker, and reports a
		/// drive another task is using, before starting the first copy.
		/// </summary>
		private void Burn_Click(object sender, RoutedEventArgs e)
		{
			var selectedDriveItem = _DriveList.GetSelectedItem();

			if (Busy || selectedDriveItem == null)
			{
				return;
			}

			if (_DriveList.GetSelectedDrive() == null && string.Compare(selectedDriveItem.Description, FxResources.RcsNoDrives, true) == 0)
			{
				MessageBoxWindow.Show(RxCertificates.ProductName, FxResources.RcsNoDriveDetected, MessageBoxButton.OK, MessageBoxImage.Stop);
				return;
			}

			var drive = _DriveList.GetSelectedDrive();
			if (drive != null)
			{
				string currentTask;
				var driveName = drive.GetDescription(PluginMgr.Current.Language);
				var status = drive.IsAvailable(out currentTask);
				if (!status)
				{
					var statusMsg = string.Format(FxResources.RcsErrorDriveBusy, driveName, currentTask);
					MessageBoxWindow.Show(RxCertificates.ProductName, statusMsg, MessageBoxButton.OK, MessageBoxImage.Stop);
					return;
				}
			}

			StartRecord(true);
		}

		private void cmdBindingHelp_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			// Handle the help event.
			if (e.Parameter != null && (e.Parameter is HelpArgs))
			{
				(e.Parameter as HelpArgs).Handled = Help.LaunchHelp("Data_data_disc.chm::/rc_ddisc_making.html");
			}
		}

		private void cmdBindingTutorial_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			if (e.Parameter != null && (e.Parameter is HelpArgs))
			{
				(e.Parameter as HelpArgs).Handled = Help.LaunchTutorial("Data_Disc.htm");
			}
		}

		/// <summary>
		/// Saves under the current project name, asking for one if there is none; the command's
		/// FileArgs reports cancelled when no name was chosen.
		/// </summary>
		private void cmdBindingFileSave_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			e.Handled = true;
			var result = (string.IsNullOrEmpty(ProjectFileName) == false);
			if (!result)
			{
				result = PromptForProjectSaveFileName();
			}

			if (result)
			{
				SaveProjectFile();
			}

			if (e.Parameter != null && e.Parameter is FileArgs)
			{
				(e.Parameter as FileArgs).Cancelled = !result;
			}
		}

		private void cmdBindingFileSaveAs_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			e.Handled = true;
			// result is true when the dialog was declined, so the file is saved only when it is
			// false and that value is reported as Cancelled.
			var result = !PromptForProjectSaveFileName();
			if (!result)
			{
				SaveProjectFile();
			}

			if (e.Parameter != null && e.Parameter is FileArgs)
			{
				(e.Parameter as FileArgs).Cancelled = result;
			}
		}

		/// <summary>
		/// A changed project asks before starting over; an unchanged one starts over at once.
		/// </summary>
		private void cmdBindingFileNew_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			if (!Busy)
			{
				e.Handled = true;
				if (ProjectModified)
				{
					ConfirmNewProject();
				}
				else
				{
					ConfigureNewProject();
				}
			}
		}

		/// <summary>
		/// Opens a saved project: an empty project is set up, then folders and files are added
		/// inside a container busy period. Every 500 entries (at entries 0, 500, 1000 and so on)
		/// the footer is refreshed and the UI pumped so the window stays responsive. Files that
		/// could not be added are listed at the end; an invalid project shows a load error.
		/// </summary>
		private void cmdBindingFileOpen_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			e.Handled = true;
			if (Busy)
			{
				return;
			}

			Busy = true;
			_FilesInError.Clear();

			var info = new ProjectFileInfo();
			if (e.Parameter != null && e.Parameter is ProjectFileInfo)
			{
				info = e.Parameter as ProjectFileInfo;
			}

			if (info != null && info.Valid)
			{
				var proj = info.GetDataObject<DataProjectInfo>();
				if (proj != null && proj.Valid)
				{
					// configure for loading data disc version
					ConfigureNewProject();
					ContainerBusy(true);
					ProjectFileName = info.FileName;
					VolumeLabelText.Text = proj.VolumeName;

					for (var counter = 0; counter < proj.Files.Items.Length; counter++)
					{
						var file = proj.Files.Items[counter] as DataSaveFileInfo;
						if (file != null)
						{
							if (file.IsDirectory)
							{
								_FileItems.AddFolder(file.MediaPath, 0, 0, 0);
							}
							else
							{
								_FileItems.AddFile(file.MediaPath, file.SourcePath, ref _FilesInError);
							}
						}

						// call DoEvents
						if (counter % 500 == 0)
						{
							UpdateBitBudgetKBUsed();
							UpdateMultipleCopyBurningInfo();
							(Application.Current as ApplicationBase).DoEvents();
						}
					}

					ContainerBusy(false);
					ProjectModified = false;

					_CheckFileListDlg();
				}
				else
				{
					PluginMgr.Current.ShowMessageBox(this, FxResources.RcsProjectLoadErrorFormat(ProjectFileName), MessageBoxButton.OK, MessageBoxImage.Error);
					ProjectFileName = string.Empty;
				}
			}

			Busy = false;
		}

		/// <summary>
		/// Reads the older binary project format: the header and one 32-bit value are skipped, and
		/// only versions above 2 are read, giving an entry count, the volume label and source and
		/// media path pairs. Wildcard suffixes are cut from source paths, and an empty source means
		/// a folder, stamped with the current local file time. Older versions leave the project
		/// unchanged.
		/// </summary>
		private void cmdBindingFileOpenLegacy_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			e.Handled = true;
			if (Busy)
			{
				return;
			}

			Busy = true;

			LegacyProjectFileInfo info = null;
			if (e.Parameter != null && e.Parameter is LegacyProjectFileInfo)
			{
				info = e.Parameter as LegacyProjectFileInfo;
			}

			_FilesInError.Clear();
			// configure for loading for data disc version
			if (info != null && info.Valid)
			{
				var file = File.OpenRead(info.FileName);
				BinaryReader br = new BinaryReader(file);
				br.ReadBytes(LegacyProjectFileInfo.FileHeaderSize);
				br.ReadUInt32();
				var version = br.ReadUInt32();
				if (version > 2)
				{
					ConfigureNewProject();
					var count = br.ReadUInt32();
					VolumeLabelText.Text = LegacyProjectFileInfo.ReadString(ref br);
					for (var i = 0u; i < count; i++)
					{
						var src = LegacyProjectFileInfo.ReadString(ref br);
						var media = LegacyProjectFileInfo.ReadString(ref br);
						src = src.Replace(@"\*.*", string.Empty);
						src = src.Replace(@"\*", string.Empty);

						if (string.IsNullOrEmpty(src))
						{
							System.Runtime.InteropServices.ComTypes.FILETIME LocalOut = new System.Runtime.InteropServices.ComTypes.FILETIME();
							System.Runtime.InteropServices.ComTypes.FILETIME Out = new System.Runtime.InteropServices.ComTypes.FILETIME();
							Win32.GetSystemTimeAsFileTime(ref Out);
							Win32.FileTimeToLocalFileTime(ref Out, ref LocalOut);
							_FileItems.AddFolder(media, (int) (FileAttributePx.eFileAttributeIsDir | FileAttributePx.eFileAttributeNormal), LocalOut.dwLowDateTime, LocalOut.dwHighDateTime);
						}
						else
						{
							_FileItems.AddFile(media, src, ref _FilesInError);
						}
					}

					// This is a fairly new file, so we handle all.
					ProjectModified = false;

					_CheckFileListDlg();
				}

				br.Close();
			}

			Busy = false;
		}

		/// <summary>
		/// On the first activation a valid disc already in the selected drive is handled as if just
		/// inserted, so appendable discs are offered.
		/// </summary>
		private void cmdBindingActivate_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			e.Handled = true;
			AddFile.Focus();

			if (_firstActivate)
			{
				_firstActivate = false;
				var drive = _DriveList.GetSelectedDrive();
				if (drive != null)
				{
					var disc = drive.get_Disc(0);
					if (disc != null && disc.Valid)
					{
						UTrace.TraceOut.Info("cmdBindingActivate_Executed - call on new media");
						_Engine_OnNewMedia(drive);
					}
				}
			}
		}

		/// <summary>
		/// Resets per-job state and prepares the task for the selected destination. Entries without
		/// an engine drive are image jobs, and an existing image file must be confirmed and deleted
		/// first; a drive records the recorder as last used and applies the shared burn settings.
		/// An empty label gets a timestamp unless a disc is loaded or being loaded, and spanning is
		/// set up only when allowed and not an image job; otherwise the normal record settings are
		/// applied. Returns false when the user declines or setup fails.
		/// </summary>
		private bool ConfigureJob(bool allowSpanning, bool loadingDisc)
		{
			var ret = true;
			var discTask = _DataTask as DiscTaskPx;
			var recorderTask = _DataTask as RecordDiscTaskPx;

			_DataTask.EnableSpreading = false;
			_LargeFilesInError.Clear();
			_FilesInError.Clear();
			_CancelBurn = false;
			_TotalSpanDiscCount = 0;
			_CurrentSpanDisc = 0;

			if ((Settings.Default.VerifyDiscs == 1) && (DriveList.HasBDRecorder == false)) // 1 = Hardware verify enabled, no Software verify enabled
			{
				Settings.Default.VerifyDiscs = 2; // 2 = Hardware and Software verify disabled							
			}

			_VerifyEnabled = Settings.Default.VerifyDiscs;

			if (_DriveList.GetSelectedItem().EngineIndex < 0)
			{
				// Customized Device.
				var ImagePath = _DriveList.GetSelectedItem().Path;
				_IsImageJob = true;
				// Check file existing...

				if ((File.Exists(ImagePath)))
				{
					var msgBoxResult = PluginMgr.Current.ShowMessageBox(this, FxResources.RcsReplaceConfirmFormat(ImagePath), MessageBoxButton.YesNo, MessageBoxImage.Question);
					if (msgBoxResult != MessageBoxResult.Yes)
					{
						return false;
					}

					try
					{
						File.Delete(ImagePath);
					}
					catch (Exception ex)
					{
						UTrace.TraceOut.Error(ex);
						return false;
					}
				}
			}
			else
			{
				_IsImageJob = false;
				// Normal recorder.
				discTask.drive = _DriveList.GetSelectedDrive();
				Settings.Default.LastRecorder = discTask.drive.Description;
				Settings.Default.Save();

				// The burn settings helper is looked up by this fixed key and applies the user's
				// recorder options to the task.
				var BurnSettingsConfiger = PluginMgr.Current.ReadOnlySettings["1A14564C-FB05-4017-BAD9-B57D8D5B9FF7"] as IBurnSettingsConfigHelper;
				BurnSettingsConfiger.ConfigTaskWithSettings(recorderTask);
			}

			if (ret)
			{
				discTask.EjectWhenDone = true;
				discTask.UnlockWhenDone = true;
				discTask.mediaType = NeedMediaType.eNeedBlankMedia | NeedMediaType.eNeedAnotherMedia;

				if (!IsDiscLoaded && !loadingDisc && string.IsNullOrEmpty(VolumeLabelText.Text))
				{
					VolumeLabelText.Text = string.Format("{0:D2}-{1:D2}-{2:D2}_{3:D2}{4:D2}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute);
				}

				_DataTask.VolumeLabel = VolumeLabelText.Text;
				_DataTask.ApplicationID = Settings.Default.ApplicationID;
				_DataTask.DataPreparer = Settings.Default.DataPreparer;
				_DataTask.Publisher = Settings.Default.PublisherID;
				_DataTask.UseMasteringDate = Settings.Default.MasteringDateTime;

				var spanNeeded = false;
				if (allowSpanning && !_IsImageJob)
				{
					ret = SetupSpanning(out spanNeeded);
				}

				if (!spanNeeded)
				{
					ConfigureNonSpanningSettings();
				}
			}

			return ret;
		}

		/// <summary>
		/// Verify setting value 0 means software verify is on.
		/// </summary>
		private bool IsSoftwareVerifyEnabled()
		{
			return (_VerifyEnabled == 0);
		}

		/// <summary>
		/// Verify setting value 2 means hardware verify is disabled as well.
		/// </summary>
		private bool IsHardwareVerifyDisabled()
		{
			return (_VerifyEnabled == 2);
		}

		/// <summary>
		/// Builds the spanning catalog with the drive locked. SetupCatalog reports the per-disc
		/// size and disc count and, through _DataTask_OnCatalogFileError, fills the error lists.
		/// Too-large files are shown with a suggested larger media; accepting it restricts the
		/// media type and builds the catalog again. Zero discs means nothing is left to burn, one
		/// disc needs no spanning, and more discs need spanning, after confirming file errors on
		/// the first copy. Any failure releases the catalog and unlocks the drive.
		/// </summary>
		private bool SetupSpanning(out bool spanNeeded)
		{
			if (_IsImageJob)
			{
				spanNeeded = false;
				return false;
			}

			_TotalSpanDiscCount = 0;
			_CurrentSpanDisc = 0;
			_SpanningMediaKBSize = 0;
			spanNeeded = false;
			var ret = true;

			_SomeCatalogFilesTooLarge = false;
			_CatalogFilesFitOnBD = false;
			_CatalogFilesFitOnDVD9 = false;
			_CatalogFilesFitOnDVD = false;

			ConfigureSpanningSettings();

			var discTask = _DataTask as DiscTaskPx;
			// lock down the drive for the duration
			discTask.drive.Lock = true;

			var hr = _DataTask.SetupCatalog(out _SpanningMediaKBSize, out _TotalSpanDiscCount);

			if (hr != ProjectResultType.eProjOK)
			{
				ShowStartupError(hr);
				ret = false;
				// Handle it.
			}
			else if (_LargeFilesInError.Count > 0)
			{
				string DescStr = null;
				var mediaTypeNeeded = default(NeedMediaType);

				// The suggestion tries BD, then DVD9, then DVD, using the fit flags and the
				// drive's abilities; without a match the dialog gets no suggestion text.
				if (discTask.drive.BDRecorder && _CatalogFilesFitOnBD)
				{
					DescStr = DataResources.StrUseBD;
					mediaTypeNeeded = NeedMediaType.eBdWritable | NeedMediaType.eBdRewritable | NeedMediaType.eNeedAnotherMedia;
				}
				else if (discTask.drive.DVD9Recorder && _CatalogFilesFitOnDVD9)
				{
					DescStr = DataResources.StrUseDVD9;
					mediaTypeNeeded = NeedMediaType.eDvdWritable9 | NeedMediaType.eNeedAnotherMedia;
				}
				else if (discTask.drive.DVDRecorder && _CatalogFilesFitOnDVD)
				{
					DescStr = DataResources.StrUseDVD;
					mediaTypeNeeded = NeedMediaType.eDvdWritable | NeedMediaType.eNeedAnotherMedia;
				}

				var SpannedLargeFileStr = DataResources.StrSpanningWithTooLargeFiles;
				var LargeFileResult = FileListDlg.Show(SpannedLargeFileStr, _LargeFilesInError, FileListDlgButtons.eYesNoWithHelp, DescStr, false, true, "RC_Online_Help.chm::/rc_main_disc_space.html");
				// Accepting the suggestion rebuilds the catalog for that media; if files are still
				// too large they are listed once more and recording goes ahead. eYes records as
				// is, eNoNext stops, and other results leave the setup standing.
				switch (LargeFileResult)
				{
					case FileListDlgResult.eYesNext:
					case FileListDlgResult.eYesWithHelp:
						discTask.mediaType = mediaTypeNeeded;
						_DataTask.UnsetupCatalog();
						_LargeFilesInError.Clear();
						_FilesInError.Clear();
						hr = _DataTask.SetupCatalog(out _SpanningMediaKBSize, out _TotalSpanDiscCount);
						if (hr != ProjectResultType.eProjOK || (_LargeFilesInError.Count > 0))
						{
							if (hr != ProjectResultType.eProjOK)
							{
								ShowStartupError(hr);
								ret = false;
							}
							else
							{
								// User choosed to burn as is on recordable media
								FileListDlg.Show(SpannedLargeFileStr, _LargeFilesInError, FileListDlgButtons.eOk, DescStr, false);
							}
						}

						break;
					case FileListDlgResult.eYes:
						ret = true;
						break;
					case FileListDlgResult.eNoNext:
						ret = false;
						break;
				}
			}

			if (ret)
			{
				if (_TotalSpanDiscCount == 0)
				{
					// hr was eProjOK, but no work to do. All files were in error and ignored.
					ret = false;
					_LargeFilesInError.Clear();
					_FilesInError.Clear();
					var msg = FxResources.RcsErrorNoFilesToBurnAfterErrorFormat(DataResources.StrDataDiscTaskTitle);
					PluginMgr.Current.ShowMessageBox(this, msg, MessageBoxButton.OK, MessageBoxImage.None);
				}
				else if (_TotalSpanDiscCount == 1)
				{
					// no spanning needed
					_DataTask.UnsetupCatalog();
				}
				else
				{
					// spanning needed
					// If there are some large files for a non-burnable recordable type, and the media doesn't fit, we will never get here.
					if ((_FilesInError.Count > 0) && (_CurrentCopyIndex == 0))
					{
						// This may cause issue for multi copy burning. Only the first copy takes place.
						var fileListDlgResult = FileListDlg.Show(FxResources.RcsErrFilesNotRecorded + " " + FxResources.RcsContinue, _FilesInError, FileListDlgButtons.eYesNo);

						if (fileListDlgResult == FileListDlgResult.eYes)
						{
							spanNeeded = true;
						}
						else
						{
							ret = false;
						}
					}
					else
					{
						spanNeeded = true;
					}
				}
			}

			if (!ret)
			{
				spanNeeded = false;
				_DataTask.UnsetupCatalog();
				discTask.drive.Lock = false;
			}

			// Set our NeedMediaType
			if (!spanNeeded)
			{
				discTask.mediaType = NeedMediaType.eNeedBlankMedia | NeedMediaType.eNeedAnotherMedia;
				_TotalSpanDiscCount = 0;
			}
			else if (ret)
			{
				// The disc in the drive sets the media asked for in every later disc of the set:
				// DVD, DVD9, BD-R, BD-RE, or CD otherwise.
				var disc = discTask.drive.get_Disc(0);
				var physicalMediaType = disc.PhysicalType;

				_UsingDVD = disc.DVD;
				_UsingBD = disc.BD;

				// select best fit
				NeedMediaType mediaType = NeedMediaType.eNeedAnotherMedia;
				if (_UsingDVD && (!disc.DVD9))
				{
					mediaType = (NeedMediaType.eDvdWritable | NeedMediaType.eNeedAnotherMedia);
				}
				else if (disc.DVD9)
				{
					mediaType = (NeedMediaType.eDvdWritable9 | NeedMediaType.eNeedAnotherMedia);
				}
				else if (_UsingBD && physicalMediaType == MediaPhysicalType.ePhysicalBDR)
				{
					mediaType = (NeedMediaType.eBdWritable | NeedMediaType.eNeedAnotherMedia);
				}
				else if (_UsingBD && physicalMediaType == MediaPhysicalType.ePhysicalBDRE)
				{
					mediaType = (NeedMediaType.eBdRewritable | NeedMediaType.eNeedAnotherMedia);
				}
				else
				{
					mediaType = (NeedMediaType.eCdWritable | NeedMediaType.eNeedAnotherMedia);
				}

				discTask.mediaType = mediaType;
				_DataTask.EnableSpreading = true;
				// Spreading makes the engine write the set and a report named after the volume
				// label plus "_Files.htm".
				_DataTask.ReportFileName = string.Format("{0}_Files.htm", VolumeLabelText.Text);
			}

			return ret;
		}

		/// <summary>
		/// Names the spanning media with its size in MB, dividing the KB size by 1024; a CD-size
		/// value of 716800 KB shows as 700.
		/// </summary>
		private string GetDiscType()
		{
			string discTypeString;
			if (_UsingBD)
			{
				discTypeString = DataResources.StrBDSizeFormat((_SpanningMediaKBSize/1024));
			}
			else if (_UsingDVD)
			{
				discTypeString = DataResources.StrDVDSizeFormat((_SpanningMediaKBSize/1024));
			}
			else
			{
				discTypeString = DataResources.StrCDSizeFormat((_SpanningMediaKBSize/1024));
			}

			return discTypeString;
		}

		/// <summary>
		/// Maps the user's options to record modes for recording without spanning: CD is always
		/// mode 1, with session and write modes from the settings; DVD is multisession unless discs
		/// are closed; HD follows DVD, and BD uses UDF 2.60 in multisession mode.
		/// </summary>
		private void ConfigureNonSpanningSettings()
		{
			// recordable CD is always mode1
			var flags = RecordModeType.eRecordModeCDMode1;
			switch (Settings.Default.RecordType)
			{
				case (uint) CommonChoice.Option2:
					flags |= RecordModeType.eRecordModeCDMulti;
					break;
				case (uint) CommonChoice.Option3:
					flags |= RecordModeType.eRecordModeCDClose;
					break;
				case (uint) CommonChoice.Option1:
				default:
					flags |= RecordModeType.eRecordModeCDNull;
					break;
			}

			switch (Settings.Default.RecordMode)
			{
				case (uint) CommonChoice.Option2:
					flags |= RecordModeType.eRecordModeCDTAO;
					break;
				case (uint) CommonChoice.Option1:
				default:
					flags |= RecordModeType.eRecordModeCDDAO;
					break;
			}

			_DataTask.RecordModeCD = flags;

			switch (Settings.Default.FileSystem)
			{
				case (uint) CommonChoice.Option2:
					_DataTask.FileSystemCD = FileSystemTypePx.eFSUDF102;
					break;
				case (uint) CommonChoice.Option3:
					_DataTask.FileSystemCD = FileSystemTypePx.eFSHFSHybrid;
					break;
				case (uint) CommonChoice.Option1:
				default:
					_DataTask.FileSystemCD = FileSystemTypePx.eFSJoliet;
					break;
			}

			if (!Settings.Default.CloseDiscs)
			{
				_DataTask.RecordModeDVD = RecordModeType.eRecordModeDVDMulti;
			}
			else
			{
				_DataTask.RecordModeDVD = RecordModeType.eRecordModeDVDDAO;
			}

			// FileSystem
			_DataTask.FileSystemDVD = FileSystemTypePx.eFSUDF102;
			_DataTask.FileSystemHD = FileSystemTypePx.eFSUDF150;

			// HD
			_DataTask.RecordModeHD = _DataTask.RecordModeDVD;

			// BD
			_DataTask.FileSystemBD = FileSystemTypePx.eFSUDF260;
			_DataTask.RecordModeBD = RecordModeType.eRecordModeDVDMulti;
		}

		/// <summary>
		/// Spanned sets always use fixed settings: DAO for DVD, HD and BD, Joliet on CD, and start
		/// flags kept for later discs with software verify when enabled.
		/// </summary>
		private void ConfigureSpanningSettings()
		{
			_DataTask.RecordModeCD = RecordModeType.eRecordModeCDUnk;

			_DataTask.FileSystemCD = FileSystemTypePx.eFSJoliet;
			_DataTask.FileSystemDVD = FileSystemTypePx.eFSUDF102;
			_DataTask.RecordModeDVD = RecordModeType.eRecordModeDVDDAO;

			// HD
			_DataTask.FileSystemHD = FileSystemTypePx.eFSUDF150;
			_DataTask.RecordModeHD = _DataTask.RecordModeDVD;

			// BD
			_DataTask.FileSystemBD = FileSystemTypePx.eFSUDF260;
			_DataTask.RecordModeBD = _DataTask.RecordModeDVD;

			if (IsSoftwareVerifyEnabled())
			{
				_SpanningStartFlags = StartDiscTaskType.eStartLockDrive | StartDiscTaskType.eStartVerify;
			}
			else
			{
				_SpanningStartFlags = StartDiscTaskType.eStartLockDrive;
			}
		}

		/// <summary>
		/// Lists files that could not be added, after a project has been opened.
		/// </summary>
		private void _CheckFileListDlg()
		{
			UTrace.TraceOut.Info("--Entering _CheckFileListDlg");

			// show file list dialog.
			if (_FilesInError.Count > 0)
			{
				var str = FxResources.RcsErrFilesNotAdded;

				FileListDlg.Show(str, _FilesInError, FileListDlgButtons.eOk, string.Empty, true);
			}

			UTrace.TraceOut.Info("--Leaving _CheckFileListDlg");
		}

		/// <summary>
		/// Fills the error view for a failed job. A failure during verify gets its own text, known
		/// codes get their own text and buttons, and other codes show a general write error, with
		/// the code except for power and general buffer errors. For image jobs the partial image
		/// file is deleted. A loaded disc allows Retry or Cancel; otherwise only Retry is offered.
		/// </summary>
		private void ShowErrorInfo(TaskErrorPx Error)
		{
			ErrorData.Reset();

			var discTask = _DataTask as DiscTaskPx;

			if (discTask.CurrentPhase == StartDiscTaskType.eStartVerify)
			{
				// This was a verify.
				ErrorData.Text = DataResources.StrErrorDiscVerify;
			}
			else
			{
				switch (Error.Error)
				{
					case ProjectResultType.eProjErrIBMLowPower:
						ErrorData.Text = FxResources.RcsErrorNoPowerIBM;
						ErrorData.ErrorButtons = ErrorButtons.eRetryCancel;
						break;

					case ProjectResultType.eProjErrBUR:
						ErrorData.Text = FxResources.RcsErrorBUR;
						ErrorData.ShowAdvanced = true;
						ErrorData.AdvancedText = DiscTaskHelper.GetSenseError(Error);
						ErrorData.ShowExplain = true;
						if (IsDiscLoaded)
						{
							ErrorData.ErrorButtons = ErrorButtons.eRetryCancel;
						}
						else
						{
							ErrorData.ErrorButtons = ErrorButtons.eRetryOnly;
						}

						break;

					case ProjectResultType.eProjErrInfoRecorderFilesLimit:
						ErrorData.Text = DataResources.StrErrorGIFilesLimitReached;
						ErrorData.ErrorButtons = ErrorButtons.eRetryCancel;
						break;

					default:
						var msg = new StringBuilder();
						if (_IsImageJob)
						{
							msg.Append(FxResources.RcsErrorWriteHDD);

							try
							{
								var selectedDriveItem = _DriveList.GetSelectedItem();
								if ((selectedDriveItem != null && File.Exists(selectedDriveItem.Path)))
								{
									File.Delete(selectedDriveItem.Path);
								}
							}
							catch (Exception ex)
							{
								UTrace.TraceOut.Error(ex);
							}
						}
						else
						{
							msg.Append(FxResources.RcsErrWriteErrorRetry);
							// we do not want to display error code for insufficient power error, it is being handled through new strings
							if (Error.Error != ProjectResultType.eProjErrNoPower && Error.Error != ProjectResultType.eProjErrBURGeneral)
							{
								msg.AppendLine();
								msg.AppendLine();
								msg.Append(Error.Error);
							}

							ErrorData.ShowAdvanced = true;
							ErrorData.AdvancedText = DiscTaskHelper.GetSenseError(Error);
							ErrorData.ShowExplain = true;
						}

						ErrorData.Text = msg.ToString();
						if (IsDiscLoaded)
						{
							ErrorData.ErrorButtons = ErrorButtons.eRetryCancel;
						}
						else
						{
							ErrorData.ErrorButtons = ErrorButtons.eRetryOnly;
						}

						break;
				}
			}

			TaskUIState = TaskUIState.Error;
		}

		/// <summary>
		/// Fills the warning view for a job that failed to start. Cancel and abort results just
		/// return to idle. A too-full destination during a later copy lists the media types the
		/// project would fit, for example "DVD, DVD+R9, DVD-R9" (resource texts) when it fits DVD
		/// and DVD9; on the first copy it reports the required size instead.
		/// </summary>
		private void ShowStartupError(ProjectResultType error)
		{
			ErrorData.Reset();

			switch (error)
			{
				case ProjectResultType.eProjErrNoDrive:
				case ProjectResultType.eProjErrNoRecorder:
					ErrorData.Text = FxResources.RcsNoDriveDetected;
					ErrorData.ErrorButtons = ErrorButtons.eOkOnly;
					TaskUIState = TaskUIState.Warning;
					break;

				case ProjectResultType.eProjErrDriveBusy:
					ErrorData.Text = DiscTaskHelper.CreateDriveBusyString(_DataTask as DiscTaskPx);
					ErrorData.ErrorButtons = ErrorButtons.eRetryOnly;
					TaskUIState = TaskUIState.Warning;
					break;

				case ProjectResultType.eProjErrNoFiles:
				case ProjectResultType.eProjErrNoFilesAfterError:
					ErrorData.Text = FxResources.RcsErrorNoFilesToBurn;
					ErrorData.ErrorButtons = ErrorButtons.eOkOnly;
					TaskUIState = TaskUIState.Warning;
					break;
				case ProjectResultType.eProjErrCanceled:
				case ProjectResultType.eProjErrAborted:
				case ProjectResultType.eProjErrUserCanceled:
				case ProjectResultType.eProjErrScanCanceled:
				case ProjectResultType.eProjErrCatalogCanceled:
					EnableControls();
					break;
				case ProjectResultType.eProjErrTooFull:
					if (_CurrentCopyIndex > 0)
					{
						var discTask = _DataTask as DiscTaskPx;
						if (discTask.drive.TrayState == TrayStateType.eTrayOpen)
						{
							discTask.drive.Eject(false);
						}

						bool fitsDVD;
						bool fitsDVD9;
						bool fitsBD;

						DecideMediaTypeBySizeAndDrive(_DataTask.TaskKBSize, discTask.drive, out fitsDVD, out fitsDVD9, out fitsBD);

						var fitStr = new StringBuilder();

						if (fitsDVD)
						{
							fitStr.Append(FxResources.RcsDTS_DVD);
						}

						if (fitsDVD9)
						{
							if (fitsDVD)
							{
								fitStr.Append(", ");
							}

							fitStr.Append(FxResources.RcsMPT_DVDPR9);
							fitStr.Append(", ");
							fitStr.Append(FxResources.RcsMPT_DVDMR9);
						}

						if (fitsBD)
						{
							if (fitsDVD || fitsDVD9)
							{
								fitStr.Append(", ");
							}

							fitStr.Append(FxResources.RcsDTS_BD);
						}

						ErrorData.Text = DataResources.StrErrorDestNotLargeEnoughInsertDiscFormat(fitStr.ToString());
						ErrorData.ErrorButtons = ErrorButtons.eRetryOnly;
					}
					else
					{
						ErrorData.Text = DataResources.StrErrorDestNotLargeEnoughFormat(DiscTaskHelper.FormatKB(_DataTask.TaskKBSizeFromTooFullError));
						ErrorData.ErrorButtons = ErrorButtons.eOkOnly;
					}

					TaskUIState = TaskUIState.Warning;
					break;
				case ProjectResultType.eProjErrNoDriveNoBurn:
					ErrorData.Text = FxResources.RcsNoDriveDetected;
					ErrorData.ErrorButtons = ErrorButtons.eOkOnly;
					TaskUIState = TaskUIState.Warning;
					break;
				case ProjectResultType.eProjErrIsoFAT32:
					ErrorData.Text = DataResources.StrErrImgFAT32;
					ErrorData.ErrorButtons = ErrorButtons.eOkOnly;
					TaskUIState = TaskUIState.Warning;
					break;
				case ProjectResultType.eProjErrIsoNotWritable:
					ErrorData.Text = DataResources.StrErrNotWritableFormat(RxCertificates.ProductName);
					ErrorData.ErrorButtons = ErrorButtons.eRetryCancel;
					TaskUIState = TaskUIState.Warning;
					break;

				default:
					var msg = new StringBuilder();
					msg.Append(FxResources.RcsErrWriteErrorRetry);
					if (error != ProjectResultType.eProjErrNoPower && error != ProjectResultType.eProjErrBURGeneral)
					{
						msg.AppendLine();
						msg.AppendLine();
						msg.Append(FxResources.RcsErrorCode);
						msg.Append(error);
					}

					ErrorData.ErrorButtons = ErrorButtons.eOkOnly;
					ErrorData.Text = msg.ToString();
					TaskUIState = TaskUIState.Warning;
					break;
			}
		}

		/// <summary>
		/// Folder for the add-files dialog, defaulting to the user's documents folder when none is
		/// stored.
		/// </summary>
		private string SavedBrowsePath
		{
			get
			{
				var path = Settings.Default.SaveDataAddFilesPath;
				if (string.IsNullOrEmpty(path))
				{
					path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				}

				return path;
			}

			set { Settings.Default.SaveDataAddFilesPath = value; }
		}

		/// <summary>
		/// Folder for the image save dialog, with the same documents-folder default.
		/// </summary>
		private string SavedImagePath
		{
			get
			{
				var path = Settings.Default.LastImageDir;
				if (string.IsNullOrEmpty(path))
				{
					path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				}

				return path;
			}

			set { Settings.Default.LastImageDir = value; }
		}

		/// <summary>
		/// Sets each flag on its own: the size must be strictly below that media's capacity and the
		/// drive must record that media. Example: 5,000,000 KB on a drive with all three abilities
		/// gives DVD false, DVD9 true and BD true.
		/// </summary>
		private void DecideMediaTypeBySizeAndDrive(int KBSize, DrivePx drive, out bool fitOnDVD, out bool fitOnDVD9, out bool fitOnBD)
		{
			fitOnBD = false;
			fitOnDVD = false;
			fitOnDVD9 = false;

			if (KBSize < DVD_KB_SIZE && drive.DVDRecorder)
			{
				fitOnDVD = true;
			}

			if (KBSize < DVD9_KB_SIZE && drive.DVD9Recorder)
			{
				fitOnDVD9 = true;
			}

			if (KBSize < BD_KB_SIZE && drive.BDRecorder)
			{
				fitOnBD = true;
			}
		}

		/// <summary>
		/// A pending rename is committed before the current folder changes, because
		/// FileBurnList_Rename builds the new path from the current folder.
		/// </summary>
		private void PreUpdateCurrentMediaPath()
		{
			if (FileBurnList.SelectedItem != null)
			{
				var fi = FileBurnList.SelectedItem as FileInfoItem;
				if (fi.IsEdit)
				{
					FileBurnList_HandleRename((FileBurnList.SelectedItem as FileInfoItem));
				}
			}
		}

		/// <summary>
		/// Saves every item from the root down in a version 1 project file; on success the save
		/// folder and recent project list are updated and the project counts as unchanged.
		/// </summary>
		private void SaveProjectFile()
		{
			{
				var info = new DataProjectInfo();
				info.VolumeName = VolumeLabelText.Text;
				info.Version = 1;
				PopulateSaveFileList(Path.DirectorySeparatorChar.ToString(), ref info.Files);
				var file = RcProjectFile.ProjectSaveFile(ProjectFileName, TaskInfo.Key, info);
				if (file.Valid)
				{
					(Application.Current.MainWindow as MainWindow).ProjectSavePath = Path.GetDirectoryName(ProjectFileName);
					(Application.Current.MainWindow as MainWindow).AddRecentProject(ProjectFileName);
					ProjectModified = false;
				}
				else
				{
					PluginMgr.Current.ShowMessageBox(this, FxResources.RcsProjectSaveError, MessageBoxButton.OK, MessageBoxImage.Error);
				}
			}
		}

		/// <summary>
		/// Suggests the current project name or a generated default, starting in the main window's
		/// project folder.
		/// </summary>
		private bool PromptForProjectSaveFileName()
		{
			var result = false;
			var dlg = new SaveFileDialog();
			dlg.OverwritePrompt = true;
			dlg.RestoreDirectory = true;
			dlg.ValidateNames = true;
			dlg.FilterIndex = 0;
			if (string.IsNullOrEmpty(ProjectFileName))
			{
				dlg.FileName = GenerateDefaultProjectFileName();
			}
			else
			{
				dlg.FileName = ProjectFileName;
			}

			dlg.InitialDirectory = (Application.Current.MainWindow as MainWindow).ProjectSavePath;
			dlg.Filter = FxResources.RcsProjectSaveFilter;
			var ret = dlg.ShowDialog(System.Windows.Application.Current.MainWindow);
			if ((ret == true))
			{
				ProjectFileName = dlg.FileName;
				result = true;
			}

			return result;
		}

		/// <summary>
		/// Default name is the task title without spaces, then month-day-year_hourminutesecond,
		/// with the "rox" extension.
		/// </summary>
		private string GenerateDefaultProjectFileName()
		{
			var dt = DateTime.Now;
			return string.Format("{0}_{1:D2}-{2:D2}-{3:D2}_{4:D2}{5:D2}{6:D2}.{7}", DataResources.StrDataDiscTaskTitle.Replace(" ", ""), dt.Month, dt.Day, dt.Year, dt.Hour, dt.Minute, dt.Second, "rox");
		}

		/// <summary>
		/// Walks the container depth first from a media path, adding each folder before its
		/// contents so loading recreates folders before their files. Each level closes its own
		/// search handle after its loop ends.
		/// </summary>
		private void PopulateSaveFileList(string mediaPath, ref DataFileInfoList fileItems)
		{
			// Go through the file container.
			FileInfoPx fileInfo;
			int handle;

			var ret = _DataTask.fileContainer.FindFirstFile(mediaPath, out fileInfo, out handle);

			if (ret)
			{
				do
				{
					if ((fileInfo.Attributes & FileAttributePx.eFileAttributeIsDir) != 0)
					{
						fileItems.AddItem(new DataSaveFileInfo(fileInfo.MediaPath, fileInfo.SourcePath, true));
						PopulateSaveFileList(fileInfo.MediaPath, ref fileItems);
					}
					else
					{
						// Create the file item.
						fileItems.AddItem(new DataSaveFileInfo(fileInfo.MediaPath, fileInfo.SourcePath, false));
					}

					ret = _DataTask.fileContainer.FindNextFile(handle, out fileInfo);
				} while (ret);

				_DataTask.fileContainer.FindClose(handle);
			}
		}

		/// <summary>
		/// Builds the quick-scan categories from fixed extension lists, each searching the user's
		/// documents, music or pictures folder, and for video a sibling of the documents folder
		/// named by a resource when it exists. When the shell library API is present, the folders
		/// of each loaded library replace the include paths, and an empty library leaves them
		/// unchanged. The list is then filled, the scan button state set and the last archive time
		/// loaded.
		/// </summary>
		private void QS_Initialize()
		{
			// start off with email category since this is the category for which there will be a progress bar
			var emailAttributes = new[]
								  {
									  ".pst", ".msg", ".att", ".mbx", ".mim", ".mime", ".mlm", ".wcm", ".dbx", ".pfc"
								  };
			var emailCategory = new QS_CategoryItem(DataResources.StrCatEmail, emailAttributes, new[] {Environment.GetFolderPath(Environment.SpecialFolder.Personal)});

			var financialAttributes = new[]
									  {
										  ".qdb", ".qmd", ".mn4", ".mny", ".tax", ".txf", ".qbw"
									  };
			var financialCategory = new QS_CategoryItem(DataResources.StrCatFinancial, financialAttributes, new[] {Environment.GetFolderPath(Environment.SpecialFolder.Personal)});

			// beginning of music category attributes
			var musicAttributes = new[]
								  {
									  ".wav", ".mp3", ".wma", ".ogg", ".aac", ".m4a", ".m4p", ".wpl", ".asx", ".m3u", ".flac"
								  };
			var musicCategory = new QS_CategoryItem(DataResources.StrCatMusic, musicAttributes, new[] {Environment.GetFolderPath(Environment.SpecialFolder.MyMusic)});

			// beginning of photos category attributes
			var photosAttributes = new[]
								   {
									   ".jpg", ".jpeg", ".tif", ".tiff", ".bmp", ".gif"
								   };
			var photosCategory = new QS_CategoryItem(DataResources.StrCatPhotos, photosAttributes, new[] {Environment.GetFolderPath(Environment.SpecialFolder.MyPictures)});

			// beginning of productivity category attributes
			var productivityAttributes = new[]
										 {
											 ".xls", ".doc", ".ppt", ".pps", ".pdf", ".rtf", ".mpp", ".wps", ".wks", ".wp", ".wpd", ".wp6",
											 ".xmlx", ".xlsm", ".xlsb", ".dotx",
											 ".oft", ".msg",
											 ".docx", ".xlsx", ".pptx", ".ppsx"
										 };
			var productivityCategory = new QS_CategoryItem(DataResources.StrCatProductivity, productivityAttributes, new[] {Environment.GetFolderPath(Environment.SpecialFolder.Personal)});

			//Default to the my documents folder, we'll check back for a vista video directory
			string videoPath = string.Format(@"{0}{1}{2}", Path.GetDirectoryName(Environment.GetFolderPath(Environment.SpecialFolder.Personal).TrimEnd(Path.DirectorySeparatorChar)), Path.DirectorySeparatorChar, DataResources.StrVistaVideosFolder);
			if (!Directory.Exists(videoPath))
			{
				videoPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			}

			//beginning of video category attributes
			var videoAttributes = new[]
								  {
									  ".asf", ".avi", ".dv", ".m1p", ".m1v", ".m2p", ".m2v", ".mov", ".mp2", ".mp4", ".mpg", ".mpeg",
									  ".mpv", ".qt", ".vbs", ".wmv", ".xtl"
								  };
			var videoCategory = new QS_CategoryItem(DataResources.StrCatVideo, videoAttributes, new[] {videoPath});

			//beginning of recorded TV category attributes
			var recordedTVAttributes = new[]
									   {
										   ".dvr-ms"
									   };
			var recordedTVCategory = new QS_CategoryItem(DataResources.StrCatMyRecordedTV, recordedTVAttributes, new[] {Environment.GetFolderPath(Environment.SpecialFolder.Personal)});

			//If the library API is present, get the library folders for each library type and update the category IncludePaths
			if (ShellLibrary.IsLibraryAPIPresent())
			{
				using (var libraryTemplate = ShellLibrary.Load(new Guid("7b0db17d-9cd2-4a93-9733-46cc89022e7c")))
				{
					var libraryFolders = libraryTemplate.GetFolders() as List<string>;
					if (libraryFolders.Count > 0)
					{
						emailCategory.IncludePaths = libraryFolders.ToArray();
						financialCategory.IncludePaths = libraryFolders.ToArray();
						productivityCategory.IncludePaths = libraryFolders.ToArray();
					}
				}

				using (var libraryTemplate = ShellLibrary.Load(new Guid("2112AB0A-C86A-4ffe-A368-0DE96E47012E")))
				{
					var libraryFolders = libraryTemplate.GetFolders() as List<string>;
					if (libraryFolders.Count > 0)
					{
						musicCategory.IncludePaths = libraryFolders.ToArray();
					}
				}

				using (var libraryTemplate = ShellLibrary.Load(new Guid("A990AE9F-A03B-4e80-94BC-9912D7504104")))
				{
					var libraryFolders = libraryTemplate.GetFolders() as List<string>;
					if (libraryFolders.Count > 0)
					{
						photosCategory.IncludePaths = libraryFolders.ToArray();
					}
				}

				using (var libraryTemplate = ShellLibrary.Load(new Guid("491E922F-5643-4af4-A7EB-4E7A138D8174")))
				{
					var libraryFolders = libraryTemplate.GetFolders() as List<string>;
					if (libraryFolders.Count > 0)
					{
						videoCategory.IncludePaths = libraryFolders.ToArray();
					}
				}

				using (var libraryTemplate = ShellLibrary.Load(new Guid("1A6FDBA2-F42D-4358-A798-B74D745926C5")))
				{
					var libraryFolders = libraryTemplate.GetFolders() as List<string>;
					if (libraryFolders.Count > 0)
					{
						recordedTVCategory.IncludePaths = libraryFolders.ToArray();
					}
				}
			}

			QS_CategoryView.Items.Clear();

			QS_CategoryView.Items.Add(emailCategory);
			QS_CategoryView.Items.Add(financialCategory);
			QS_CategoryView.Items.Add(musicCategory);
			QS_CategoryView.Items.Add(photosCategory);
			QS_CategoryView.Items.Add(productivityCategory);
			QS_CategoryView.Items.Add(videoCategory);
			QS_CategoryView.Items.Add(recordedTVCategory);

			QS_PopulateSearchCombo();
			QS_SetDateTimeVisibility();

			QS_ShowSelection();

			QS_CategoryView.SelectionChanged += QS_CategoryView_SelectionChanged;
			// Called directly so the scan button starts disabled with no category selected.
			QS_CategoryView_SelectionChanged(null, null); //To Disable the Search button

			_QSLastScanTime = new DateTime(Settings.Default.LastArchiveTime);
			QS_SetDateTimeVisibility();
		}

		/// <summary>
		/// Picking the browse entry detaches this handler, resets the selection and opens the
		/// folder dialog; QS_Browse rebuilds the combo and re-attaches the handler.
		/// </summary>
		private void QS_SourceCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if ((string) QS_SourceCombo.SelectedItem == DataResources.StrDefaultLocations)
			{
				Settings.Default.QuickFindPath = string.Empty;
			}
			else if ((string) QS_SourceCombo.SelectedItem == FxResources.RcsBrowse)
			{
				QS_SourceCombo.SelectionChanged -= QS_SourceCombo_SelectionChanged;
				QS_SourceCombo.SelectedIndex = 0;
				QS_Browse();
			}
			else if (!string.IsNullOrEmpty((string) QS_SourceCombo.SelectedItem))
			{
				Settings.Default.QuickFindPath = (string) QS_SourceCombo.SelectedItem;
			}
		}

		private void QS_CategoryView_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (QS_CategoryView.SelectedItems.Count == 0)
			{
				QS_ScanBtn.IsEnabled = false;
			}
			else
			{
				QS_ScanBtn.IsEnabled = true;
			}
		}

		private void QS_Browse()
		{
			var browseFolderDlg = new System.Windows.Forms.FolderBrowserDialog();

			browseFolderDlg.ShowNewFolderButton = false;
			browseFolderDlg.RootFolder = Environment.SpecialFolder.DesktopDirectory;
			browseFolderDlg.ShowDialog();

			if (!string.IsNullOrEmpty(browseFolderDlg.SelectedPath))
			{
				Settings.Default.QuickFindPath = browseFolderDlg.SelectedPath;
				Settings.Default.Save();
			}

			QS_PopulateSearchCombo();
		}

		private void QS_CancelClick(object sender, RoutedEventArgs e)
		{
			var Result = PluginMgr.Current.ShowMessageBox(this, FxResources.RcsConfirmCancel, MessageBoxButton.YesNo, MessageBoxImage.Question);
			if (Result == MessageBoxResult.Yes)
			{
				_QS_Cancel = true;
			}
		}

		private void QS_ChangedSince_Click(object sender, RoutedEventArgs e)
		{
			QS_SetDateTimeVisibility();
		}

		/// <summary>
		/// Rebuilds the location combo with the default entry, the saved custom path when one
		/// exists (then selected), and the browse entry, with the handler detached while filling.
		/// </summary>
		private void QS_PopulateSearchCombo()
		{
			QS_SourceCombo.SelectionChanged -= QS_SourceCombo_SelectionChanged;
			QS_SourceCombo.Items.Clear();
			QS_SourceCombo.Items.Add(DataResources.StrDefaultLocations);
			QS_SourceCombo.SelectedItem = DataResources.StrDefaultLocations;
			if (!string.IsNullOrEmpty(Settings.Default.QuickFindPath))
			{
				QS_SourceCombo.Items.Add(Settings.Default.QuickFindPath);
				QS_SourceCombo.SelectedItem = Settings.Default.QuickFindPath;
			}

			QS_SourceCombo.Items.Add(FxResources.RcsBrowse);

			QS_SourceCombo.SelectionChanged += QS_SourceCombo_SelectionChanged;
		}

		/// <summary>
		/// The date picker shows only when "changed since" is ticked and the selection pane is
		/// visible; an empty date starts at today's midnight or at the last scan time.
		/// </summary>
		private void QS_SetDateTimeVisibility()
		{
			if ((QS_ChangedSinceCheck.IsChecked == true) && (SelectionContainer.Visibility == Visibility.Visible))
			{
				QS_DateTimeCombo.Visibility = Visibility.Visible;
				if (QS_DateTimeCombo.Value == null)
				{
					if (_QSLastScanTime.Ticks == 0)
					{
						var currentDt = DateTime.Now;
						var todaysDate = new DateTime(currentDt.Year, DateTime.Now.Month, DateTime.Now.Day);
						QS_DateTimeCombo.Value = todaysDate;
					}
					else
					{
						QS_DateTimeCombo.Value = _QSLastScanTime;
					}
				}
			}
			else
			{
				QS_DateTimeCombo.Visibility = Visibility.Hidden;
			}
		}

		/// <summary>
		/// Scans the selected categories into the project. Categories already scanned and still
		/// present as root folders may be removed and rescanned; if the user keeps them, nothing is
		/// scanned. Each category is registered alone and scanned in its own include paths, or in
		/// the custom path when one is set, and only when its first include path exists. Categories
		/// that produce no root folder of their name are reported and dropped from the scanned
		/// list.
		/// </summary>
		private void QS_Scan_Click(object sender, RoutedEventArgs e)
		{
			_QS_Cancel = false;

			if (QS_CategoryView.SelectedItems.Count > 0)
			{
				// if category was scanned before, offer option to remove it and rescan
				var catScannedAndSelected = new List<string>();
				foreach (var cat in _QSCategoriesScanned)
				{
					foreach (QS_CategoryItem item in QS_CategoryView.SelectedItems)
					{
						if (item.CategoryName == cat && _FileItems.Exists(Path.DirectorySeparatorChar + cat))
						{
							catScannedAndSelected.Add(item.CategoryName);
							break;
						}
					}
				}

				if (catScannedAndSelected.Count > 0)
				{
					var ret = PluginMgr.Current.ShowMessageBox(this, DataResources.StrResetScanCategories, MessageBoxButton.YesNo, MessageBoxImage.Question);
					if (ret == MessageBoxResult.Yes)
					{
						var catList = new List<string>();

						foreach (var cat in catScannedAndSelected)
						{
							if (_FileItems.Exists(Path.DirectorySeparatorChar + cat))
							{
								_FileItems.Remove(Path.DirectorySeparatorChar + cat);
							}

							catList.Add(cat);
						}

						foreach (var cat in catList)
						{
							_QSCategoriesScanned.Remove(cat);
							catScannedAndSelected.Remove(cat);
						}

						DisplayPathTreeControl();
					}
				}

				var discTask = _DataTask;
				if (catScannedAndSelected.Count == 0)
				{
					discTask.ClearScanCategories();
					var excludePaths = new string[0];

					var bUseQuickPath = string.IsNullOrEmpty(Settings.Default.QuickFindPath); // don't use the slow MyDocs path option

					string[] QuickPathArray;
					if (bUseQuickPath)
					{
						QuickPathArray = new[] {string.Empty};
					}
					else
					{
						QuickPathArray = new[] {Settings.Default.QuickFindPath};
					}

					var excludeArray = QS_GetExcludePaths();
					uint uLo = 0;
					uint uHi = 0;
					// The "changed since" date becomes a Windows file time: ticks since 1601,
					// split into low and high 32-bit halves by dividing by 2^32.
					if ((QS_ChangedSinceCheck.IsChecked == true) && (QS_DateTimeCombo.Value.HasValue))
					{
						var lt = QS_DateTimeCombo.Value.GetValueOrDefault().ToLocalTime();
						long win32FileTime = lt.Ticks - new DateTime(1601, 1, 1).Ticks;
						uLo = Convert.ToUInt32(win32FileTime % 4294967296);
						uHi = Convert.ToUInt32(win32FileTime/4294967296);
					}

					_QSCurrentCategory = 0;
					var notFound = new List<string>();
					foreach (QS_CategoryItem cat in QS_CategoryView.SelectedItems)
					{
						if (_QS_Cancel)
						{
							break;
						}

						_QSCategoriesScanned.Add(cat.CategoryName);

						discTask.AddScanCategory(cat.CategoryName, cat.CategoryExtensions, excludePaths, excludeArray);

						if (System.IO.Directory.Exists(cat.IncludePaths[0]))
						{
							_QSCurrentCategory++;
							if (bUseQuickPath)
							{
								discTask.Scan(ScanFlagType.eNoScanFlag, cat.IncludePaths, (int) uLo, (int) uHi);
							}
							else
							{
								discTask.Scan(ScanFlagType.eNoScanFlag, QuickPathArray, (int) uLo, (int) uHi);
							}

							discTask.ClearScanCategories();
						}

						if (!_FileItems.Exists(Path.DirectorySeparatorChar + cat.CategoryName))
						{
							notFound.Add(cat.CategoryName);
						}
					}

					//Reset the currently scanning category
					_QSCurrentCategory = 0;
					if (!_QS_Cancel && notFound.Count > 0)
					{
						var sb = new StringBuilder();
						foreach (var cat in notFound)
						{
							sb.AppendFormat("{0}, ", cat);
							_QSCategoriesScanned.Remove(cat);
						}

						// The names are joined as "Music, Photos, " and the trailing comma and
						// space are cut before display.
						PluginMgr.Current.ShowMessageBox(this, DataResources.StrScanCategoriesNotFoundFormat(sb.ToString().TrimEnd(' ').TrimEnd(',')), MessageBoxButton.OK, MessageBoxImage.Information);
					}

					QS_ShowSelection();
				}
			}
		}

		/// <summary>
		/// Excludes the recycle folders on each logical drive, so "C:\" adds "C:\RECYCLER" and
		/// "C:\RECYCLED".
		/// </summary>
		private string[] QS_GetExcludePaths()
		{
			Stack<string> excludeStack = new Stack<string>();
			foreach (var drive in Environment.GetLogicalDrives())
			{
				excludeStack.Push(drive + @"RECYCLER");
				excludeStack.Push(drive + @"RECYCLED");
			}

			return excludeStack.ToArray();
		}

		/// <summary>
		/// The progress pane replaces the selection pane and the view counts as busy until
		/// QS_ShowSelection.
		/// </summary>
		private void QS_ShowProgress()
		{
			ProgressContainer.Visibility = Visibility.Visible;
			SelectionContainer.Visibility = Visibility.Collapsed;
			QS_SetDateTimeVisibility();
			Busy = true;
		}

		private void QS_ShowSelection()
		{
			ProgressContainer.Visibility = Visibility.Collapsed;
			SelectionContainer.Visibility = Visibility.Visible;
			QS_SetDateTimeVisibility();
			Busy = false;
		}

		/// <summary>
		/// At the end of each category the bar snaps to its share of the total: with 4 selected
		/// categories, finishing the second gives 2 × 25 = 50. The list is refreshed to show the
		/// new files.
		/// </summary>
		private void _DataTask_OnScanEnd()
		{
			if (_QSCurrentCategory != 0)
			{
				// make progress bar snap to a value based on number of categories
				var catScale = 0f;
				if (QS_CategoryView.SelectedItems.Count > 0)
				{
					catScale = 100f/QS_CategoryView.SelectedItems.Count;
				}

				QS_ProgressBar.Value = (_QSCurrentCategory*catScale);
			}

			_FileItems.Refresh();
		}

		private void _DataTask_OnScanStart(bool bHaveProgress)
		{
			QS_ProgressStatus.Text = DataResources.StrScanning;
			_QS_Cancel = false;

			_QSLastScanTime = DateTime.Now;
			QS_ShowProgress();
		}

		/// <summary>
		/// Progress inside a category is scaled into its share: 4 categories, second category at 40
		/// percent gives 25 + 40 × 0.25 = 35.
		/// </summary>
		private void _DataTask_OnScanProgress(int filesFound, int sizeFoundKB, int Percent, out bool cancel)
		{
			// calculate progress based on number of categories
			if (_QSCurrentCategory > 0)
			{
				if (QS_CategoryView.SelectedItems.Count > 0)
				{
					var catScale = 100f/QS_CategoryView.SelectedItems.Count;
					QS_ProgressBar.Value = (((_QSCurrentCategory - 1)*catScale) + (Percent*(catScale/100)));
				}
			}

			cancel = _QS_Cancel;
		}

		/// <summary>
		/// A loaded disc allows one copy only, and an image destination hides the spinner with one
		/// copy; a drive shows and enables it.
		/// </summary>
		private void UpdateMultipleCopyBurningInfo()
		{
			if (IsDiscLoaded)
			{
				MultipleCopySpinner.Value = 1;
				MultipleCopySpinner.IsEnabled = false;
			}
			else if (_DriveList.GetSelectedItem().EngineIndex < 0)
			{
				MultipleCopySpinner.Visibility = Visibility.Hidden;
				MultipleCopySpinner.Value = 1;
			}
			else
			{
				MultipleCopySpinner.Visibility = Visibility.Visible;
				MultipleCopySpinner.IsEnabled = true;
			}

			NotifyPropertyChanged("MultipleCopySpinnerVisility");
		}

		public Visibility MultipleCopySpinnerVisility
		{
			get { return MultipleCopySpinner.Visibility; }
			set
			{
				MultipleCopySpinner.Visibility = value;
				NotifyPropertyChanged("MultipleCopySpinnerVisility");
			}
		}

		public string DiscTypeInfo
		{
			get { return _DiscTypeInfo; }
			set
			{
				_DiscTypeInfo = value;
				NotifyPropertyChanged("DiscTypeInfo");
			}
		}

		/// <summary>
		/// Refreshes the drive filter so image entries hide or reappear, and mirrors the value on
		/// the button. Bootable turns spanning off and blocks saving the project; clearing it
		/// restores the spanning setting. Both ways the project is marked changed.
		/// </summary>
		private static void OnIsBootableChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			((DataTask) obj)._DriveList.View.Refresh();
			((DataTask) obj).MakeBootableButton.IsChecked = ((bool) e.NewValue);
			if ((bool) e.NewValue)
			{
				((DataTask) obj).EnableSpanning = false;
				((DataTask) obj).UnableToSaveProject = true;
				((DataTask) obj).ProjectModified = true;
			}
			else
			{
				((DataTask) obj).EnableSpanning = Settings.Default.EnableSpanning;
				((DataTask) obj).UnableToSaveProject = false;
				((DataTask) obj).ProjectModified = true;
			}
		}

		private bool IsBootable
		{
			get { return (bool) GetValue(IsBootableProperty); }
			set { SetValue(IsBootableProperty, value); }
		}

		/// <summary>
		/// The footer mirrors the spanning state and recomputes the disc estimate.
		/// </summary>
		private static void OnEnableSpanningChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			((DataTask) obj).BitBudgetFooter.EnableAutoDiscSpanning = ((bool) e.NewValue);
			((DataTask) obj).BitBudgetFooter.NumberOfDiscs = ((DataTask) obj).EstimateSpanningDiscCount();
		}

		private bool EnableSpanning
		{
			get { return (bool) GetValue(EnableSpanningProperty); }
			set { SetValue(EnableSpanningProperty, value); }
		}

		/// <summary>
		/// A loaded disc turns off bootable and spanning, disables the bootable button and blocks
		/// saving. Clearing the flag restores those, and unloads the disc if the engine still holds
		/// it.
		/// </summary>
		private static void OnIsDiscLoadedChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			if ((bool) e.NewValue)
			{
				((DataTask) obj).IsBootable = false;
				((DataTask) obj).EnableSpanning = false;
				((DataTask) obj).MakeBootableButton.IsEnabled = false;
				((DataTask) obj).UnableToSaveProject = true;
			}
			else
			{
				((DataTask) obj).EnableSpanning = Settings.Default.EnableSpanning;
				((DataTask) obj).MakeBootableButton.IsEnabled = true;
				((DataTask) obj).UnableToSaveProject = false;
				if (((DataTask) obj)._DataTask.DiscLoaded)
				{
					((DataTask) obj)._DataTask.UnloadDisc();
				}
			}
		}

		private bool IsDiscLoaded
		{
			get { return (bool) GetValue(IsDiscLoadedProperty); }
			set { SetValue(IsDiscLoadedProperty, value); }
		}
	}
}
