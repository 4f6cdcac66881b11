/*
 * Wizard-style navigation host: wraps one Frame as its only visual and logical child and steps
 * through an ordered list of WizardItem entries by index. Navigate passes the chosen WizardItem as
 * navigation extra data, either with its Uri or with content loaded once through
 * Application.LoadComponent and cached on the item, and on success updates CurrentIndex and the
 * read-only CanNavigateBack and CanNavigateNext flags. The frame's Navigating event is forwarded
 * so listeners can cancel, and its Navigated event is forwarded before the item's DataContext is
 * applied to the new page. NavigateBack, NavigateNext and the CurrentIndex and CurrentItem setters
 * all go through Navigate.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Navigation;
using System.Windows.Controls;
using System.Collections.Generic;

namespace Valletra.WPF.Windows.Controls
{
    public class WizardFrame : FrameworkElement
    {
        #region Public Events

        public delegate void WizardFrameNavigatedEventHandler(object sender, WizardFrameNavigatedEventArgs e);

        public event WizardFrameNavigatedEventHandler Navigated;

        public delegate void WizardFrameNavigatingEventHandler(object sender, WizardFrameNavigatingEventArgs e);

        public event WizardFrameNavigatingEventHandler Navigating;

        #endregion

        #region DependencyProperties

        internal static readonly DependencyPropertyKey CanNavigateBackPropertyKey =
            DependencyProperty.RegisterReadOnly("CanNavigateBack", typeof(bool), typeof(WizardFrame),
            new PropertyMetadata(false));

        internal static readonly DependencyPropertyKey CanNavigateNextPropertyKey =
            DependencyProperty.RegisterReadOnly("CanNavigateNext", typeof(bool), typeof(WizardFrame),
            new PropertyMetadata(false));

        public static DependencyProperty ContentTemplateProperty;

        #endregion

        #region Private Variables
        /// <summary>
        /// Stays -1 until the first successful navigation and changes only inside Navigate.
        /// </summary>
        private int _CurrentIndex;
        /// <summary>
        /// Handed out directly by WizardItems; adding or removing items does not refresh the
        /// CanNavigate flags until the next navigation.
        /// </summary>
        private List<WizardItem> _WizardItems;
        private bool _CachePages;
        private System.Windows.Controls.Frame _Frame;
        #endregion

        #region constructor/destructor
        /// <summary>
        /// Default WizardFrame Constructor
        /// </summary>
        public WizardFrame()
            : base()
        {
            _CachePages = true;
            _CurrentIndex = -1;
            _WizardItems = new List<WizardItem>();

            // JournalOwnership.OwnsJournal gives the frame its own back and forward journal
            // instead of sharing the host window's, and the built-in navigation bar is hidden.
            _Frame = new System.Windows.Controls.Frame();
            _Frame.NavigationUIVisibility = NavigationUIVisibility.Hidden;
            _Frame.Navigated += new NavigatedEventHandler(_Frame_Navigated);
            _Frame.Navigating += new NavigatingCancelEventHandler(_Frame_Navigating);
            _Frame.JournalOwnership = JournalOwnership.OwnsJournal;
            // The frame is registered as both logical and visual child; VisualChildrenCount,
            // GetVisualChild and LogicalChildren report the same single child.
            AddLogicalChild(_Frame);
            AddVisualChild(_Frame);
            InvalidateMeasure();
            #endregion
        }

        #region private methods

        /// <summary>
        /// ExtraData holds the WizardItem passed by Navigate and is null for navigations started
        /// any other way. With no subscribers the navigation goes ahead; otherwise the Cancel value
        /// left after all handlers have run is copied to the frame.
        /// </summary>
        void _Frame_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            WizardItem NavigationItem = e.ExtraData as WizardItem;
            if (Navigating != null)
            {
                WizardFrameNavigatingEventArgs NavigatingArgs = new WizardFrameNavigatingEventArgs(NavigationItem);
                Navigating(this, NavigatingArgs);
                e.Cancel = NavigatingArgs.Cancel;
            }

        }

        /// <summary>
        /// Listeners are told before DataContext is assigned, so a Navigated handler does not yet
        /// see the item's DataContext on the page. A cached page gets it reassigned on every visit;
        /// an item with a null DataContext leaves the page's own.
        /// </summary>
        void _Frame_Navigated(object sender, NavigationEventArgs e)
        {
            WizardItem NavigationItem = e.ExtraData as WizardItem;
            //notify any listeners that the navigation is complete
            if (Navigated != null)
            {
                Navigated(this, new WizardFrameNavigatedEventArgs(NavigationItem));
            }

            //if there is an existing data context the is passed in with the item then set the new content data context to the passed item
            if (NavigationItem != null && NavigationItem.DataContext != null)
            {
                FrameworkElement FrameElement = e.Content as FrameworkElement;

                if (FrameElement != null)
                {
                    FrameElement.DataContext = NavigationItem.DataContext;
                }
            }
        }
        #endregion

        #region Protected Functions

        /// <summary>
        /// Sizes to the frame's desired size and gives the frame the whole arranged area.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            _Frame.Measure(constraint);
            return _Frame.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeSize)
        {
            _Frame.Arrange(new Rect(arrangeSize));
            return arrangeSize;
        }

        /// <summary>
        /// Only index 0, the frame, exists.
        /// </summary>
        protected override Visual GetVisualChild(int index)
        {
            if (index != 0)
            {
                throw new ArgumentOutOfRangeException("index", index, "WizardFrame.GetVisualChild index is out of range");
            }

            return _Frame;
        }

        protected override System.Collections.IEnumerator LogicalChildren
        {
            get
            {
                return new Valletra.WPF.Helpers.SingleItemEnumerator(_Frame);
            }
        }



        protected override int VisualChildrenCount
        {
            get
            {
                return 1;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// this is the main list of items used to navigate forward and backward
        /// </summary>
        public List<WizardItem> WizardItems
        {
            get
            {
                return _WizardItems;
            }
        }

        /// <summary>
        /// Setting goes through Navigate and discards its result, so an out-of-range index is
        /// ignored silently and a failed or canceled navigation keeps the old index.
        /// </summary>
        public int CurrentIndex
        {
            get
            {
                return _CurrentIndex;
            }

            set
            {
                Navigate(value);
            }
        }

        /// <summary>
        /// Getter returns null before the first navigation. Setter uses IndexOf, so an item not in
        /// WizardItems, or null, gives -1 and nothing happens.
        /// </summary>
        public WizardItem CurrentItem
        {
            get
            {
                if (CurrentIndex >= 0)
                {
                    return _WizardItems[CurrentIndex];
                }

                return null;
            }
            set
            {
                Navigate(WizardItems.IndexOf(value));
            }
        }

        /// <summary>
        /// Read on each Navigate; turning it off does not clear content already cached on items.
        /// </summary>
        public bool CachePages
        {
            get
            {
                return _CachePages;
            }

            set
            {
                _CachePages = value;
            }
        }

        public bool CanNavigateBack
        {
            get
            {
                return (bool)GetValue(CanNavigateBackPropertyKey.DependencyProperty);
            }
        }

        internal void SetCanNavigateBack(bool enable)
        {
            SetValue(CanNavigateBackPropertyKey, enable);
        }

        public bool CanNavigateNext
        {
            get
            {
                return (bool)GetValue(CanNavigateNextPropertyKey.DependencyProperty);
            }
        }

        internal void SetCanNavigateNext(bool enable)
        {
            SetValue(CanNavigateNextPropertyKey, enable);
        }

        /// <summary>
        /// Stored on the inner Frame through ContentControl.ContentTemplateProperty, which applies
        /// because Frame derives from ContentControl.
        /// </summary>
        public DataTemplate ContentTemplate
        {
            get
            {
                return _Frame.GetValue(ContentControl.ContentTemplateProperty) as DataTemplate;
            }
            set
            {
                _Frame.SetValue(ContentControl.ContentTemplateProperty, value);
            }
        }

        #endregion

        #region public functions

        /// <summary>
        /// Returns true without navigating when index is already current, false for an out-of-range
        /// index or a failed or canceled navigation.
        /// </summary>
        public bool Navigate(int index)
        {
            bool RetVal = false;

            //make sure the index is within the range of the wizarditems collection
            if (index >= 0 && index < WizardItems.Count)
            {
                //if the index is not the current index then navigation should continue
                if (index != CurrentIndex)
                {
                    WizardItem NewItem = WizardItems[index] as WizardItem;

                    // Uncached: navigates by Uri every time, so the page is built anew on each
                    // visit.
                    if (!CachePages)
                    {
                        //do not cache pages then navigate to the new item
                        RetVal = _Frame.Navigate(NewItem.Uri, NewItem);
                    }
                    else
                    {
                        //if the content of the wizarditem is not already loaded then load it
                        if (WizardItems[index]._Content == null)
                        {
                            // Cached: the loaded object is kept on the item and reused, so a page
                            // keeps its state between visits. A load failure is only written to
                            // the console and the content stays null, so the next visit tries to
                            // load it again.
                            try
                            {
                                NewItem._Content = System.Windows.Application.LoadComponent(NewItem.Uri);
                            }
                            catch (Exception e)
                            {
                                System.Console.WriteLine(e.Message);
                            }
                        }

                        //if the content was loaded successfully then navigate to it
                        if (NewItem._Content != null)
                        {
                            RetVal = _Frame.Navigate(NewItem._Content, NewItem);
                        }
                        else
                        {
                            RetVal = false;
                        }
                    }

                    // _Frame.Navigate returns false when the navigation is canceled, including by
                    // a Navigating handler, and then the index and flags keep their old values.
                    if (RetVal)
                    {
                        //if navigation was successful then change the current index
                        _CurrentIndex = index;

                        // With 3 items, index 0 gives next true and back false, index 2 gives next
                        // false and back true; with a single item both are false.
                        if (_CurrentIndex < WizardItems.Count - 1)
                        {
                            SetCanNavigateNext(true);
                        }
                        else
                        {
                            SetCanNavigateNext(false);
                        }

                        if (_CurrentIndex > 0 && WizardItems.Count > 1)
                        {
                            SetCanNavigateBack(true);
                        }
                        else
                        {
                            SetCanNavigateBack(false);
                        }
                    }
                }
                else
                {
                    RetVal = true;
                }
            }
            else
            {
                RetVal = false;
            }
            return RetVal;
        }

        public bool NavigateBack()
        {
            bool RetVal = false;

            // From index 0, or before any navigation at -1, returns false without navigating.
            if (CurrentIndex > 0)
            {
                RetVal = Navigate(CurrentIndex - 1);
            }

            return RetVal;
        }

        /// <summary>
        /// At -1 with at least one item this navigates to index 0; at the last index it returns
        /// false.
        /// </summary>
        public bool NavigateNext()
        {
            bool RetVal = false;

            if (CurrentIndex < WizardItems.Count - 1)
            {
                RetVal = Navigate(CurrentIndex + 1);
            }

            return RetVal;
        }

        #endregion
    }
}
