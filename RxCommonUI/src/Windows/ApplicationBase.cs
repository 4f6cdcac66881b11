/*
 * WPF Application base. Its settings hooks return false until a subclass overrides them, and
 * DoEvents pumps pending dispatcher work.
 */
using System.Windows;
using System.Windows.Threading;

namespace Valletra.WPF.Windows
{
    /// Base class for WpfApplications
    public class ApplicationBase : Application
    {
        #region Constructors

        public ApplicationBase()
            : base()
        {

        }

        #endregion

        #region Virtual methods
        public virtual bool SaveSettings()
        {
            return false;
        }

        public virtual bool ReloadSettings()
        {
            return false;
        }

        public virtual bool RestoreDefaultSettings()
        {
            return false;
        }
        #endregion

        /// <summary>
        /// Synchronously invokes an empty delegate at Background priority. The call returns only
        /// after queued work of higher priority has run.
        /// </summary>
        public virtual void DoEvents()
        {
            this.Dispatcher.Invoke(DispatcherPriority.Background, new System.Threading.ThreadStart(delegate { }));
        }
    }
}
