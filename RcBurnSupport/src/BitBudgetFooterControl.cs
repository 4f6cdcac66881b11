/*
 * Shows how much of the disc in the selected drive a burn project would fill, as a fill
 * percentage, a capacity text and error and invalid-disc flags for the control's template. Disc
 * facts flow one way: a drive selection change, a media event on the selected drive, an
 * advanced-option change, Loaded or a project type change calls RefreshDiscInfo. RefreshDiscInfo
 * clears the disc fields and reads the selected drive's disc, and LoadDiscInfo copies its sizes
 * into plain properties before calling UpdateBitBudget. Project size changes call UpdateBitBudget
 * alone, combining the project's KB (or sectors, for audio) with the cached disc figures. The disc
 * count for spanning separately rebuilds a shared resource list of full-disc entries.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using RCEngineLib;
using PelvaNia.Properties;

namespace Valletra.RCPlugin.RcBurnSupport
{
    public class BitBudgetFooterControl : Control
    {
        public static readonly RoutedCommand BurnCommand = new RoutedCommand("BurnCommand", typeof(BitBudgetFooterControl));

        #region ProjectType DP

        /// <summary>
        /// BBBC_Data and BBBC_DataLoaded differ in the checks below: a non-blank, non-erasable disc
        /// is rejected for Data, Audio and Jukebox but accepted for DataLoaded, whose capacity then
        /// keeps the disc's own used and free figures.
        /// </summary>
        public enum ProjectTypes
        {
            BBBC_Data,
            BBBC_DataLoaded,
            BBBC_Audio,
            BBBC_Jukebox,
            // The data task's names: a fresh data project, and one over a loaded disc
            eProjNoneSelected = BBBC_Data,
            eProjDataDVD = BBBC_DataLoaded,
        };

        public static readonly DependencyProperty ProjectTypeProperty =
            DependencyProperty.Register("ProjectType", typeof(ProjectTypes), typeof(BitBudgetFooterControl),
            new PropertyMetadata(ProjectTypes.BBBC_Data, OnProjectTypeChanged));

        /// <summary>
        /// Changing the project type re-reads the disc rather than only recalculating, because
        /// whether a disc is valid and whether its existing content counts both depend on the type.
        /// </summary>
        private static void OnProjectTypeChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            BitBudgetFooterControl _this = obj as BitBudgetFooterControl;
            _this.RefreshDiscInfo();
        }

        public ProjectTypes ProjectType
        {
            get { return (ProjectTypes)GetValue(ProjectTypeProperty); }
            set { SetValue(ProjectTypeProperty, value); }
        }

        #endregion

        #region Command Target

        public static readonly DependencyProperty CommandTargetProperty =
            DependencyProperty.Register("CommandTarget", typeof(UIElement), typeof(BitBudgetFooterControl), new PropertyMetadata(null));

        public UIElement CommandTarget
        {
            get { return (UIElement)GetValue(CommandTargetProperty); }
            set { SetValue(CommandTargetProperty, value); }
        }

        #endregion

        #region Disc Info

        public static readonly DependencyProperty MediaTypeBtnTextProperty =
            DependencyProperty.Register("MediaTypeBtnText", typeof(String), typeof(BitBudgetFooterControl), new PropertyMetadata(string.Empty));

        public String MediaTypeBtnText
        {
            get { return (String)GetValue(MediaTypeBtnTextProperty); }
            set { SetValue(MediaTypeBtnTextProperty, value); }
        }

        #endregion

        #region Disc/Project Usage

        public static readonly DependencyProperty ProjectUsedKBProperty =
            DependencyProperty.Register("ProjectUsedKB", typeof(long), typeof(BitBudgetFooterControl), new PropertyMetadata((long)0, OnProjectUsedKBChanged));

        /// <summary>
        /// A project size change only recomputes the display from the cached disc figures; the disc
        /// itself is not read again.
        /// </summary>
        private static void OnProjectUsedKBChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            BitBudgetFooterControl _this = obj as BitBudgetFooterControl;
            _this.UpdateBitBudget();
        }

        public long ProjectUsedKB
        {
            get { return (long)GetValue(ProjectUsedKBProperty); }
            set { SetValue(ProjectUsedKBProperty, value); }
        }

        public static readonly DependencyProperty ProjectUsedSectorsProperty =
            DependencyProperty.Register("ProjectUsedSectors", typeof(long), typeof(BitBudgetFooterControl), new PropertyMetadata((long)0, OnProjectUsedSectorsChanged));

        /// <summary>
        /// Sectors are what the audio branch of UpdateBitBudget measures; the other project types
        /// use ProjectUsedKB instead.
        /// </summary>
        private static void OnProjectUsedSectorsChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            BitBudgetFooterControl _this = obj as BitBudgetFooterControl;
            _this.UpdateBitBudget();
        }

        public long ProjectUsedSectors
        {
            get { return (long)GetValue(ProjectUsedSectorsProperty); }
            set { SetValue(ProjectUsedSectorsProperty, value); }
        }

        /// <summary>
        /// The disc figures below are plain properties, not dependency properties, so assigning
        /// them notifies nothing; they take effect only when UpdateBitBudget runs next, and
        /// ClearDiscInfo resets them to zero before each load.
        /// </summary>
        private Int64 _DiscUsedKB = 0;
        public Int64 DiscUsedKB
        {
            get { return _DiscUsedKB; }
            set { _DiscUsedKB = value; }
        }

        private Int64 _DiscUsedSectors = 0;
        public Int64 DiscUsedSectors
        {
            get { return _DiscUsedSectors; }
            set { _DiscUsedSectors = value; }
        }

        private Int64 _DiscFreeKB = 0;
        public Int64 DiscFreeKB
        {
            get { return _DiscFreeKB; }
            set { _DiscFreeKB = value; }
        }

        private Int64 _DiscFreeSectors = 0;
        public Int64 DiscFreeSectors
        {
            get { return _DiscFreeSectors; }
            set { _DiscFreeSectors = value; }
        }

        private Int64 _DiscCapacityKB = 0;
        public Int64 DiscCapacityKB
        {
            get { return _DiscCapacityKB; }
            set { _DiscCapacityKB = value; }
        }

        private Int64 _DiscCapacitySectors = 0;
        public Int64 DiscCapacitySectors
        {
            get { return _DiscCapacitySectors; }
            set { _DiscCapacitySectors = value; }
        }

        public static DependencyProperty DiscTypeInfoProperty =
            DependencyProperty.Register("DiscTypeInfo", typeof(String), typeof(BitBudgetFooterControl), new PropertyMetadata(null));

        public String DiscTypeInfo
        {
            get { return (String)GetValue(DiscTypeInfoProperty); }
            set { SetValue(DiscTypeInfoProperty, value); }
        }

        public static readonly DependencyProperty HasDiscProperty =
            DependencyProperty.Register("HasDisc", typeof(Boolean), typeof(BitBudgetFooterControl), new PropertyMetadata(false));

        public Boolean HasDisc
        {
            get { return (Boolean)GetValue(HasDiscProperty); }
            set { SetValue(HasDiscProperty, value); }
        }

        public static readonly DependencyProperty SpaceDisplayTextProperty =
            DependencyProperty.Register("SpaceDisplayText", typeof(String), typeof(BitBudgetFooterControl), new PropertyMetadata(String.Empty));

        public String SpaceDisplayText
        {
            get { return (String)GetValue(SpaceDisplayTextProperty); }
            set { SetValue(SpaceDisplayTextProperty, value); }
        }

        public static readonly DependencyProperty FillPercentProperty =
            DependencyProperty.Register("FillPercent", typeof(double), typeof(BitBudgetFooterControl), new PropertyMetadata((double)0, OnFillPercentChanged));

        /// <summary>
        /// A fill of zero hides the spanning area; the callback runs only when the value actually
        /// changes, so setting zero again leaves ShowSpanningArea as it is.
        /// </summary>
        private static void OnFillPercentChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            BitBudgetFooterControl _this = obj as BitBudgetFooterControl;

            if (((double)e.NewValue == 0) && _this.ShowSpanningArea)
            {
                _this.ShowSpanningArea = false;
            }
        }

        public double FillPercent
        {
            get { return (double)GetValue(FillPercentProperty); }
            set
            {
                SetValue(FillPercentProperty, value);
            }
        }

        public static readonly DependencyProperty ShowErrorProperty =
            DependencyProperty.Register("ShowError", typeof(bool), typeof(BitBudgetFooterControl), new PropertyMetadata(false));

        public bool ShowError
        {
            get { return (bool)GetValue(ShowErrorProperty); }
            set { SetValue(ShowErrorProperty, value); }
        }

        public static readonly DependencyProperty DiscInvalidForProjectProperty =
            DependencyProperty.Register("DiscInvalidForProject", typeof(bool), typeof(BitBudgetFooterControl), new PropertyMetadata(false));

        public bool DiscInvalidForProject
        {
            get { return (bool)GetValue(DiscInvalidForProjectProperty); }
            set { SetValue(DiscInvalidForProjectProperty, value); }
        }

        #endregion

        #region Disc Spanning

        public static readonly DependencyProperty NumberOfDiscsProperty =
            DependencyProperty.Register("NumberOfDiscs", typeof(int), typeof(BitBudgetFooterControl), new PropertyMetadata(1, OnNumberOfDiscsChanged));

        /// <summary>
        /// Rebuilds the SpanningFullDiscSpace resource with one entry for every disc but one. At
        /// most MaxNumFullDiscDisplayed entries are kept; beyond that the highest-numbered ones are
        /// listed and ShowMoreDiscLabel is set.
        /// </summary>
        private static void OnNumberOfDiscsChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            BitBudgetFooterControl _this = obj as BitBudgetFooterControl;
            // FindResource throws when no resource with this key is in scope, so the null test
            // only covers a resource of another type.
            SpanningFullDiscSpace fds = _this.FindResource("SpanningFullDiscSpace") as SpanningFullDiscSpace;
            if (fds != null)
            {
                // NumberOfDiscs 1 gives 0 full discs; 0 or less gives a negative count, which
                // never equals Count, so the list is cleared and no entries are added.
                int addedFullDiscs = ((int)e.NewValue) - 1;
                // The list is rebuilt when the count differs or the "more" label is shown, so
                // setting the same disc count within the limit again leaves it as it is.
                if (addedFullDiscs != fds.Count || _this.ShowMoreDiscLabel)
                {
                    fds.Clear();

                    if (addedFullDiscs > SpanningFullDiscSpace.MaxNumFullDiscDisplayed)
                    {
                        for (int i = 0; i < SpanningFullDiscSpace.MaxNumFullDiscDisplayed; i++)
                        {
                            // Numbers the last full discs. Example: NumberOfDiscs 7 gives
                            // addedFullDiscs 6, and i from 0 to 3 plus 6 - 4 + 1 = 3 yields discs
                            // 3, 4, 5 and 6.
                            SpanningFullDisc sfd = new SpanningFullDisc(i + (addedFullDiscs - SpanningFullDiscSpace.MaxNumFullDiscDisplayed + 1));
                            fds.Add(sfd);
                        }

                        _this.ShowMoreDiscLabel = true;
                    }
                    else
                    {
                        for (int i = 0; i < addedFullDiscs; i++)
                        {
                            // Disc numbers start at 1 here: with NumberOfDiscs 3 the entries are 1
                            // and 2.
                            SpanningFullDisc sfd = new SpanningFullDisc(i + 1);
                            fds.Add(sfd);
                        }

                        _this.ShowMoreDiscLabel = false;
                    }
                }
            }
        }

        public int NumberOfDiscs
        {
            get { return (int)GetValue(NumberOfDiscsProperty); }
            set
            {
                SetValue(NumberOfDiscsProperty, value);
            }
        }

        public static readonly DependencyProperty ShowSpanningAreaProperty =
            DependencyProperty.Register("ShowSpanningArea", typeof(bool), typeof(BitBudgetFooterControl), new PropertyMetadata(false));

        public bool ShowSpanningArea
        {
            get { return (bool)GetValue(ShowSpanningAreaProperty); }
            set { SetValue(ShowSpanningAreaProperty, value); }
        }

        public static readonly DependencyProperty EnableAutoDiscSpanningProperty =
            DependencyProperty.Register("EnableAutoDiscSpanning", typeof(bool), typeof(BitBudgetFooterControl), new PropertyMetadata(false));

        public bool EnableAutoDiscSpanning
        {
            get { return (bool)GetValue(EnableAutoDiscSpanningProperty); }
            set { SetValue(EnableAutoDiscSpanningProperty, value); }
        }

        public static readonly DependencyProperty ShowMoreDiscLabelProperty =
            DependencyProperty.Register("ShowMoreDiscLabel", typeof(bool), typeof(BitBudgetFooterControl), new PropertyMetadata(false));

        public bool ShowMoreDiscLabel
        {
            get { return (bool)GetValue(ShowMoreDiscLabelProperty); }
            set { SetValue(ShowMoreDiscLabelProperty, value); }
        }

        #endregion

        #region Engine

        private RCEngineLib.EnginePx _EnginePx = null;
        private DriveList _DriveList = null;
        private RCEngineService _EngineService = null;

        /// <summary>
        /// Points the default style key at this type, so the control's look comes from a theme
        /// style keyed by BitBudgetFooterControl.
        /// </summary>
        static BitBudgetFooterControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BitBudgetFooterControl), new FrameworkPropertyMetadata(typeof(BitBudgetFooterControl)));
        }

        public BitBudgetFooterControl()
        {
            // Both engine objects come from the plugin framework's service list; either can end up
            // null through the as casts, and each event hookup below is skipped for a null object.
            IServiceProvider engineService = Valletra.PluginFramework.PluginMgr.Current.ServiceList["RCEngine"];
            _EngineService = engineService.GetService(typeof(RCEngineService)) as RCEngineService;
            _EnginePx = engineService.GetService(typeof(EnginePxClass)) as RCEngineLib.EnginePx;

            // Loaded also triggers a refresh, so a control that is shown with no later event still
            // reads the current disc.
            this.Loaded += new RoutedEventHandler(BitBudgetFooterControl_Loaded);
            if (null != _EnginePx)
            {
                _EnginePx.OnNoMedia += _EnginePx_OnNoMedia;
                _EnginePx.OnNewMedia += _EnginePx_OnNewMedia;
            }
            if (null != _EngineService)
            {
                _EngineService.OnAdvancedOptionsChanged += _EngineService_OnAdvancedOptionsChanged;
            }
        }

        private void _EngineService_OnAdvancedOptionsChanged()
        {
            // When the setting is changed, refresh the disc info based upon the settings.
            RefreshDiscInfo();
        }

        private void BitBudgetFooterControl_Loaded(object sender, RoutedEventArgs e)
        {
            RefreshDiscInfo();
        }

        /// <summary>
        /// Media events can name any drive; only one for the drive selected in the current drive
        /// list, matched by index, triggers a refresh, and nothing happens before SetDriveList has
        /// supplied a list.
        /// </summary>
        private void _EnginePx_OnNoMedia(RCEngineLib.DrivePx drive)
        {
            if (_DriveList != null && drive != null)
            {
                RCEngineLib.DrivePx selectedDrive = _DriveList.GetSelectedDrive();
                if (selectedDrive != null && selectedDrive.index == drive.index)
                {
                    RefreshDiscInfo();
                }
            }
        }

        /// <summary>
        /// Uses the same selected-drive filter as the no-media handler.
        /// </summary>
        private void _EnginePx_OnNewMedia(RCEngineLib.DrivePx drive)
        {
            if (_DriveList != null && drive != null)
            {
                RCEngineLib.DrivePx selectedDrive = _DriveList.GetSelectedDrive();
                if (selectedDrive != null && selectedDrive.index == drive.index)
                {
                    RefreshDiscInfo();
                }
            }
        }

        /// <summary>
        /// Resets every cached disc figure and the media label so that a null, invalid or rejected
        /// disc in LoadDiscInfo leaves zero sizes behind; FillPercent and SpaceDisplayText are left
        /// for UpdateBitBudget to set.
        /// </summary>
        void ClearDiscInfo()
        {
            HasDisc = false;
            DiscInvalidForProject = false;
            DiscFreeKB = 0;
            DiscFreeSectors = 0;
            DiscUsedKB = 0;
            DiscUsedSectors = 0;
            DiscCapacityKB = 0;
            DiscCapacitySectors = 0;
            MediaTypeBtnText = String.Empty;
        }

        /// <summary>
        /// Fills the cached disc figures from a valid disc and ends in UpdateBitBudget in every
        /// case, also for a null or invalid disc. It relies on ClearDiscInfo having run first,
        /// because the null, invalid and rejected paths set none of the size figures;
        /// RefreshDiscInfo keeps that order.
        /// </summary>
        void LoadDiscInfo(RCEngineLib.DiscPx disc)
        {
            if ((disc != null) && (disc.Valid))
            {
                HasDisc = true;

                // discSize stays 0 when none of the media flags match, and it is used only when
                // the disc reports no free space.
                long discSize = 0;
                if (disc.BD) // Make this check for BD first because BD disc is seemed to HD
                {
                    MediaTypeBtnText = PelvaNia.Properties.Resources.RcsDTS_BD;
                    discSize = _EnginePx.GetDefaultMediaSize(DefaultMediaSizeType.eStandardBD);
                }
                else if (disc.HD)
                {
                    MediaTypeBtnText = PelvaNia.Properties.Resources.RcsDTS_HD;
                    discSize = _EnginePx.GetDefaultMediaSize(DefaultMediaSizeType.eStandardHD);
                }
                else if (disc.DVD)
                {
                    MediaTypeBtnText = PelvaNia.Properties.Resources.RcsDTS_DVD;
                    discSize = _EnginePx.GetDefaultMediaSize(DefaultMediaSizeType.eStandardDVD);
                }
                else if (disc.CD)
                {
                    MediaTypeBtnText = PelvaNia.Properties.Resources.RcsDTS_CD;
                    discSize = _EnginePx.GetDefaultMediaSize(DefaultMediaSizeType.eStandardCD);
                }
                else if (disc.DVD9)
                {
                    MediaTypeBtnText = PelvaNia.Properties.Resources.RcsDTS_DVDRDL;
                    discSize = _EnginePx.GetDefaultMediaSize(DefaultMediaSizeType.eStandardDVDDL);
                }

                // A disc that is neither blank nor erasable is flagged invalid for a Data, Jukebox
                // or Audio project and its media label is cleared; BBBC_DataLoaded is not in this
                // list and passes on to the size logic.
                if ((ProjectType == ProjectTypes.BBBC_Data ||
                    ProjectType == ProjectTypes.BBBC_Jukebox ||
                    ProjectType == ProjectTypes.BBBC_Audio) &&
                    !disc.Blank && !disc.Erasable)
                {
                    DiscInvalidForProject = true;
                    MediaTypeBtnText = String.Empty;
                }
                else if (ProjectType == ProjectTypes.BBBC_Audio &&
                    (disc.PhysicalType != MediaPhysicalType.eMPTCDDASingle &&
                    disc.PhysicalType != MediaPhysicalType.eMPTCDDADual))
                {
                    // Audio projects also reject any disc whose physical type is not one of the
                    // two CDDA types, even a blank or erasable one.
                    DiscInvalidForProject = true;
                    MediaTypeBtnText = String.Empty;
                }
                else
                {
                    // A free size of 0 is taken as unreported, so the engine's default size for
                    // the media type is used and sectors are derived by halving the KB: a default
                    // of 4,000,000 KB gives 2,000,000 sectors.
                    if (disc.FreeKB == 0)
                    {
                        // The size is not reported, use the default media size from the engine.
                        DiscCapacityKB = discSize;
                        DiscCapacitySectors = DiscCapacityKB / 2;
                    }
                    else
                    {
                        // The disc size is reported by the disc.
                        DiscCapacityKB = disc.FreeKB + disc.UsedKB;
                        // Capacity is free plus used, in KB and in sectors separately, so both
                        // units come from the disc rather than one being derived from the other.
                        DiscCapacitySectors = disc.Free + disc.Used;
                    }

                    // For Audio, Data and Jukebox the rejection above means a non-blank disc here
                    // is erasable, and its whole capacity is counted as free with nothing used.
                    // Blank discs and BBBC_DataLoaded keep the disc's own figures, so existing
                    // content on a loaded disc counts against the budget.
                    if ((ProjectType == ProjectTypes.BBBC_Audio ||
                        ProjectType == ProjectTypes.BBBC_Data ||
                        ProjectType == ProjectTypes.BBBC_Jukebox) &&
                        !disc.Blank && disc.Erasable)
                    {
                        DiscFreeKB = DiscCapacityKB;
                        DiscFreeSectors = DiscCapacitySectors;
                        DiscUsedKB = 0;
                        DiscUsedSectors = 0;
                    }
                    else
                    {
                        DiscFreeKB = disc.FreeKB;
                        DiscFreeSectors = disc.Free;
                        DiscUsedKB = disc.UsedKB;
                        DiscUsedSectors = disc.Used;
                    }
                }
            }

            UpdateBitBudget();
        }

        #endregion

        #region SpanningProject

        /// <summary>
        /// Clamps at 0, so NumberOfDiscs of 0 or 1 both give no full discs, and NumberOfDiscs 3
        /// gives 2.
        /// </summary>
        public int NumberOfFullDisc
        {
            get
            {
                int fullDiscs = NumberOfDiscs - 1;
                if (fullDiscs <= 0)
                {
                    fullDiscs = 0;
                }

                return fullDiscs;
            }
        }

        #endregion

        #region Bit Budget Update

        /// <summary>
        /// Turns the cached disc figures and the project size into FillPercent (0 to 100),
        /// SpaceDisplayText and ShowError. Audio projects are measured in sectors and formatted as
        /// time, the other types in KB. Only the KB path assigns ShowSpanningArea directly.
        /// </summary>
        private void UpdateBitBudget()
        {
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            // Checked before HasDisc because a disc rejected for the project still has HasDisc set
            // to true.
            if (DiscInvalidForProject)
            {
                this.FillPercent = 0;
                this.SpaceDisplayText = Properties.Resources.BurnSupport_InvalidDisc;
                return;
            }

            if (!this.HasDisc)
            {
                this.FillPercent = 0;
                this.SpaceDisplayText = String.Empty;
                return;
            }

            // ShowError is cleared only once a usable disc is present; the overflow branches below
            // set it again.
            this.ShowError = false;

            // TotalFurther shows only the capacity and is used when the disc has no free space;
            // the two resource formats receive the excess or remaining amount first and the
            // capacity second.
            const string TotalFurther = "{0}";
            string SpaceOver = Properties.Resources.BurnSupport_FmtCapOver;
            string SpaceLeft = Properties.Resources.BurnSupport_FmtCapFree;
            if (this.ProjectType == ProjectTypes.BBBC_Audio)
            {
                // A proportional fill needs both a non-empty project and free space on the disc;
                // otherwise the bar is empty and the text describes the disc alone.
                if (this.ProjectUsedSectors > 0 && DiscFreeSectors > 0)
                {
                    // Overflow is tested against the whole capacity, including sectors already
                    // used, while the excess shown is the project minus the free sectors. Example:
                    // capacity 100, used 20, free 80, project 90 gives 110, which is over 100, so
                    // the bar is full and the excess shown is 10.
                    if ((this.ProjectUsedSectors + DiscUsedSectors) > DiscCapacitySectors)
                    {
                        this.FillPercent = 100;
                        this.ShowError = true;
                        string cap = DiscTaskHelper.FormatTime(DiscCapacitySectors);
                        string over = DiscTaskHelper.FormatTime(this.ProjectUsedSectors - DiscFreeSectors);
                        this.SpaceDisplayText = String.Format(SpaceOver, over, cap);
                    }
                    else
                    {
                        // Example: used 20, project 50 and capacity 100 give a fill of 70 and 30
                        // shown as remaining.
                        this.FillPercent = (float)(this.ProjectUsedSectors + DiscUsedSectors) / (float)DiscCapacitySectors * 100d;
                        string cap = DiscTaskHelper.FormatTime(DiscCapacitySectors);
                        string avail = DiscTaskHelper.FormatTime(DiscFreeSectors - this.ProjectUsedSectors);
                        this.SpaceDisplayText = String.Format(SpaceLeft, avail, cap);
                    }
                }
                else
                {
                    this.FillPercent = 0;

                    // A disc with no free sectors shows just its capacity.
                    if (DiscFreeSectors <= 0)
                    {
                        string cap = DiscTaskHelper.FormatTime(DiscCapacitySectors);
                        this.SpaceDisplayText = String.Format(TotalFurther, cap);
                    }
                    else
                    {
                        string cap = DiscTaskHelper.FormatTime(DiscCapacitySectors);
                        string avail = DiscTaskHelper.FormatTime(DiscFreeSectors);
                        this.SpaceDisplayText = String.Format(SpaceLeft, avail, cap);
                    }
                }
            }
            else
            {
                if (this.ProjectUsedKB > 0 && DiscFreeKB > 0)
                {
                    // The project plus what the disc already holds exceeds its capacity.
                    if ((this.ProjectUsedKB + DiscUsedKB) > DiscCapacityKB)
                    {
                        // bit budget more than the capacity
                        if (EnableAutoDiscSpanning)
                        {
                            // With spanning on, each full capacity goes to a separate disc and
                            // only the remainder fills the bar, without counting the disc's
                            // existing use. Example: capacity 4,000,000 KB and a 9,000,000 KB
                            // project leave 1,000,000 KB, a 25 percent fill and 3,000,000 KB shown
                            // as free.
                            long spanningUsedKB = this.ProjectUsedKB % DiscCapacityKB;  // the amount belongs to the spanning disc(s).
                            this.FillPercent = ((float)spanningUsedKB / (float)DiscCapacityKB) * 100d;
                            string cap = DiscTaskHelper.FormatKB(DiscCapacityKB);
                            string avail = DiscTaskHelper.FormatKB(DiscCapacityKB - spanningUsedKB);
                            this.SpaceDisplayText = String.Format(SpaceLeft, avail, cap);
                        }
                        else
                        {
                            // Without spanning, the bar is pinned full and the excess over
                            // capacity is reported, counting existing use. Example: capacity
                            // 4,000,000, used 500,000 and project 4,000,000 give 500,000 over.
                            this.FillPercent = 100;
                            this.ShowError = true;
                            string cap = DiscTaskHelper.FormatKB(DiscCapacityKB);
                            string over = DiscTaskHelper.FormatKB(this.ProjectUsedKB + DiscUsedKB - DiscCapacityKB);
                            this.SpaceDisplayText = String.Format(SpaceOver, over, cap);
                        }
                        // This is set after FillPercent. A project that is an exact multiple of
                        // the capacity gives a zero fill, and OnFillPercentChanged then hides the
                        // area. Setting it here afterwards shows it again when spanning is on.
                        ShowSpanningArea = EnableAutoDiscSpanning;
                    }
                    else
                    {
                        // Example: used 1,000,000 KB, project 2,000,000 KB and capacity 4,000,000
                        // KB give a 75 percent fill and 1,000,000 KB remaining.
                        this.FillPercent = ((float)(this.ProjectUsedKB + DiscUsedKB) / (float)DiscCapacityKB) * 100d;
                        string cap = DiscTaskHelper.FormatKB(DiscCapacityKB);
                        string remaining = DiscTaskHelper.FormatKB(DiscCapacityKB - this.ProjectUsedKB - DiscUsedKB);
                        this.SpaceDisplayText = String.Format(SpaceLeft, remaining, cap);

                        if (ShowSpanningArea) { ShowSpanningArea = false; }
                    }
                }
                else
                {
                    // With an empty project the bar shows only the disc's existing use, while a
                    // project on a disc with no free space gets an empty bar.
                    if (this.ProjectUsedKB == 0)
                    {
                        this.FillPercent = (float)DiscUsedKB / (float)DiscCapacityKB * 100d;
                    }
                    else
                    {
                        this.FillPercent = 0;
                    }

                    if (DiscFreeKB <= 0)
                    {
                        string cap = DiscTaskHelper.FormatKB(DiscCapacityKB);
                        this.SpaceDisplayText = String.Format(TotalFurther, cap);
                    }
                    else
                    {
                        string cap = DiscTaskHelper.FormatKB(DiscCapacityKB);
                        string avail = DiscTaskHelper.FormatKB(DiscFreeKB);
                        this.SpaceDisplayText = String.Format(SpaceLeft, avail, cap);
                    }
                }
            }
        }

        /// <summary>
        /// Accepts a new drive list, which may be null, and moves the CurrentChanged subscription
        /// from the old list's view to the new one so the old list stops triggering refreshes, then
        /// re-reads the disc. Removing with a fresh delegate works because delegates to the same
        /// method on the same instance compare equal.
        /// </summary>
        public void SetDriveList(DriveList driveList)
        {
            // Unregister from old driveList
            if (_DriveList != null && _DriveList.View != null)
            {
                _DriveList.View.CurrentChanged -= new EventHandler(_DriveList_CurrentChanged);
            }

            // Save and register new DriveList
            _DriveList = driveList;
            if (_DriveList != null && _DriveList.View != null)
            {
                _DriveList.View.CurrentChanged += new EventHandler(_DriveList_CurrentChanged);
            }

            RefreshDiscInfo();
        }

        /// <summary>
        /// Selecting another drive in the list re-reads that drive's disc.
        /// </summary>
        private void _DriveList_CurrentChanged(object sender, EventArgs e)
        {
            RefreshDiscInfo();
        }

        /// <summary>
        /// The path that re-reads the disc: clear first, then load the selected drive's disc, or
        /// pass null when there is no list or selection so LoadDiscInfo ends in the no-disc
        /// display.
        /// </summary>
        private void RefreshDiscInfo()
        {
            ClearDiscInfo();

            RCEngineLib.DiscPx disc = null;
            if (_DriveList != null)
            {
                RCEngineLib.DrivePx selDrive = _DriveList.GetSelectedDrive();
                if (selDrive != null)
                {
                    disc = selDrive.get_Disc(DiscInfoType.eDiscOnDrive);
                }
            }

            LoadDiscInfo(disc);
        }

        #endregion

    }
}
