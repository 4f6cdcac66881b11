/*
 * Runs an erase or format tool task from the disc engine on one drive, shows its progress in this
 * window and records how it ended. Initialize builds the engine task, sets the drive and the eject
 * and unlock flags, and subscribes to the task's callbacks. The task starts only once the window
 * content has rendered. Progress callbacks fill the bar and the time text, and a media request can
 * cancel the task. The end or error callback releases the COM task and closes the window, after
 * which callers read the result properties.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RCEngineLib;

using Valletra.WPF.Windows.Interop;
using System.Windows.Interop;
using Valletra.PluginFramework;

namespace Valletra.RCPlugin.RcBurnSupport
{
    /// <summary>
    /// Interaction logic for DiscToolsDlg.xaml
    /// </summary>
    public partial class DiscToolsDlg : Window
    {
        /// <summary>
        /// The engine task object. _discTask refers to the same object through the DiscTaskPx
        /// interface, which carries the drive, the completion flags and the events.
        /// </summary>
        private DiscToolTaskPx _toolTask;
        /// <summary>
        /// Outcome for the caller: set on a startup failure, a cancel or an engine error, and left
        /// at its default value when the task simply ends.
        /// </summary>
        private DiscToolsDlgResult _result;
        private ProjectResultType _projectResult;
        private DiscTaskPx _discTask;
        /// <summary>
        /// Handed to CommonBurnDlg.PromptForMedia whenever the engine asks for a disc.
        /// </summary>
        private TaskUI _taskUI;

        //////////////////////////////////////////////////////////////////////
        // Constructor for disk erase
        //////////////////////////////////////////////////////////////////////
        public DiscToolsDlg(TaskUI taskUI, DrivePx drive, ToolTaskType taskType)
        {
            // Any exception from initialization is logged and swallowed, so the constructor never
            // throws. A task that was never assigned is reported as StartupError once the content
            // renders.
            try
            {
                this.Owner = System.Windows.Application.Current.MainWindow;
                Initialize(taskUI, drive, taskType, false, false);
            }
            catch(Exception e)
            {
                UTrace.TraceOut.Error(e);
            }
        }

        //////////////////////////////////////////////////////////////////////
        // Constructor for disk erase and optional eject or unlock
        //////////////////////////////////////////////////////////////////////
        public DiscToolsDlg(TaskUI taskUI, DrivePx drive, ToolTaskType taskType,
            bool eject, bool unlock)
        {
            try
            {
                this.Owner = System.Windows.Application.Current.MainWindow;
                Initialize(taskUI, drive, taskType, eject, unlock);
            }
            catch (Exception e)
            {
                UTrace.TraceOut.Error(e);
            }
        }

        //////////////////////////////////////////////////////////////////////
        // Creates the erase or format task for the drive; it starts once the
        // dialog has been rendered
        //////////////////////////////////////////////////////////////////////
        private void Initialize(TaskUI taskUI, DrivePx drive, ToolTaskType taskType, bool eject, bool unlock)
        {
            InitializeComponent();
            this.Title = Properties.Resources.BurnSupport_EraseDlgTitle;
            _taskUI = taskUI;
            // Attached before the engine task is made, so a failure there still closes the dialog.
            this.ContentRendered += new EventHandler(DiscToolsDlg_ContentRendered);

            _toolTask = new DiscToolTaskPxClass();
            _toolTask.ToolTask = taskType;
            // If this cast yields null, the next line throws and the constructor's catch logs it.
            // _discTask then stays null, and ContentRendered reports StartupError.
            _discTask = _toolTask as DiscTaskPx;
            _discTask.drive = drive;
            _discTask.EjectWhenDone = eject;
            _discTask.UnlockWhenDone = unlock;
            // All handlers are attached here, before Start is called in ContentRendered, so the
            // task has them from its first callback.
            _discTask.OnInsertMedia += discTask_OnInsertMedia;
            _discTask.OnError += discTask_OnError;
            _discTask.OnEnd += discTask_OnEnd;
            _discTask.OnProgress += discTask_OnProgress;
        }

        //////////////////////////////////////////////////////////////////////
        // Event handlers
        //////////////////////////////////////////////////////////////////////
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            // Set the window style (GWL_STYLE) to WS_CAPTION
            var wih = new System.Windows.Interop.WindowInteropHelper(this);
            // The whole style is replaced with the caption bit only, so the window has a title
            // bar but no system menu or sizing border.
            Valletra.WPF.Windows.Interop.Win32.SetWindowLong(
                wih.Handle, Valletra.WPF.Windows.Interop.Win32.GWL_STYLE,
                0x00C00000);
        }

        private void DiscToolsDlg_ContentRendered(object sender, EventArgs e)
        {
            if (_discTask == null)
            {
                _result = DiscToolsDlgResult.StartupError;
                Close();
                return;
            }
            // Starting after render means the progress controls exist before the first progress
            // callback. ResultNone means the task is running, and the window stays open until
            // OnEnd or OnError closes it. kE_USER_CANCEL maps to UserCancelled, and any other code
            // maps to StartupError.
            _projectResult = _discTask.Start(StartDiscTaskType.StartDiscTaskModeg_secure);
            if (ProjectResultType.ResultNone != _projectResult)
            {
                if (ProjectResultType.kE_USER_CANCEL == _projectResult)
                {
                    _result = DiscToolsDlgResult.UserCancelled;
                }
                else
                {
                    _result = DiscToolsDlgResult.StartupError;
                }
                Close();
            }
        }

        //////////////////////////////////////////////////////////////////////
        // Engine callback handlers
        //////////////////////////////////////////////////////////////////////
        private void discTask_OnInsertMedia(DrivePx Drive, NeedMediaType iMediaType, out bool bCancel)
        {
            MessageBoxResult result = CommonBurnDlg.PromptForMedia(_taskUI,Drive,iMediaType);
            // Only an OK answer continues. Cancel, or any other result from the prompt, sets
            // bCancel to true.
            if (result == MessageBoxResult.OK)
            {
                bCancel = false;
            }
            else
            {
                bCancel = true;
            }
        }

        private void discTask_OnError(TaskErrorPx Error)
        {
            try
            {
                // ASC 0x30 with ASCQ 0x00, 0x02, 0x04, 0x05 or 0x06 becomes IncompatibleMedia.
                // Every other pair, for example ASC 0x30 with ASCQ 0x01, becomes GenericError.
                if (Error.ASC == 0x30 && 
                    (Error.ASCQ == 0x00 || Error.ASCQ == 0x02 || Error.ASCQ == 0x04 || Error.ASCQ == 0x05 || Error.ASCQ == 0x06))
                {
                    _result = DiscToolsDlgResult.IncompatibleMedia;
                }
                else
                {
                    _result = DiscToolsDlgResult.GenericError;
                }

            }
            catch (Exception e)
            {
                // A failure while reading the error fields is only logged. The window still closes
                // below, with _result left as it was.
                UTrace.TraceOut.Error(e);
            }

            if (_toolTask != null)
            {
                try
                {
                    // Release errors are ignored so that Close is always reached.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(_toolTask);
                }
                catch
                {
                }
            }
            Close();
        }

        private void discTask_OnEnd()
        {
            if (_toolTask != null)
            {
                try
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(_toolTask);
                }
                catch
                {
                }

            }
            Close();
        }

        private void discTask_OnProgress(TaskProgressPx Progress)
        {
            // Percent goes straight into the progress bar, and TimeLeft fills the placeholder of
            // the localized progress text.
            _TaskProgress.Value = Progress.Percent;
            string strFormat = Properties.Resources.BurnSupport_EraseProgress;
            _TimeRemaining.Text = string.Format(strFormat, Progress.TimeLeft);
        }


        //////////////////////////////////////////////////////////////////////
        // Properties
        //////////////////////////////////////////////////////////////////////
        public DiscToolsDlgResult DiscToolsDlgResult
        {
            get
            {
                // Read after the window has closed to learn how the task ended.
                return _result;
            }
        }

        public ProjectResultType DiscToolsDlgProjectResult
        {
            get
            {
                // Raw return of Start. It keeps its default value if the task was never started.
                return _projectResult;
            }
        }

        public DiscTaskPx DiscTask
        {
            get
            {
                // The task interface set up in Initialize, or null if initialization failed before
                // it was assigned.
                return _discTask;
            }
        }

  
    }
}
