/*
 * Event data for the WizardFrame Navigated and Navigating events: both carry the WizardItem being
 * navigated to, which is null when the frame navigated without one, and the navigating form adds a
 * Cancel flag.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;

namespace Valletra.WPF.Windows.Controls
{
    public class WizardFrameNavigatedEventArgs : EventArgs
    {
        #region Private Variables
        private WizardItem _Item; 
        #endregion

        public WizardFrameNavigatedEventArgs(WizardItem item)
            : base()
            {
                _Item = item;
            }

        #region Public Properties
        public WizardItem Item
        {
            get
            {
                return _Item;
            }
        }
        #endregion
    }

    public class WizardFrameNavigatingEventArgs : WizardFrameNavigatedEventArgs
    {
            #region Private Variables
            private bool _Cancel; 
            #endregion

            public WizardFrameNavigatingEventArgs(WizardItem item)
                :base(item)
            {
                _Cancel = false;
            }

            #region Public Properties
            /// <summary>
            /// Starts false; WizardFrame reads it only after every Navigating handler has run, so
            /// the last handler to set it decides whether the frame navigation is canceled.
            /// </summary>
            public bool Cancel
            {
                get
                {
                    return _Cancel;
                }

                set
                {
                    _Cancel = value;
                }
            }
            #endregion
    }

}
