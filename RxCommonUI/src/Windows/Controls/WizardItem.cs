using System;

namespace Valletra.WPF.Windows.Controls
{
    public class WizardItem
    {
        /// <summary>
        /// This is where the content is kept when the wizard pages are cached
        /// </summary>
        internal object _Content;

        //Private Variables
        private Uri _Uri;
        private object _DataContext;

        #region Public Properties

        public Uri Uri
        {
            get
            {
                return _Uri;
            }
            set
            {
                _Uri = value;
            }
        }

        public object DataContext
        {
            get
            {
                return _DataContext;
            }

            set
            {
                _DataContext = value;
            }
        }

        /// <summary>
        /// This is null until the page is visited with CachePages on and loads successfully.
        /// </summary>
        public object Content
        {
            get
            {
                return _Content;
            }
        }

        #endregion
    }
}
