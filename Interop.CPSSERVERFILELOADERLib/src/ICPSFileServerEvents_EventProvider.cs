/*
 * Subscribes .NET handlers to the file server's ImageReady and Progress events through one COM
 * connection point. Both events share the connection point, which is looked up when first needed,
 * and a single list of sink helpers. Every add advises a new helper that holds only that handler
 * and its cookie. Removal unadvises the first matching helper and, once the list is empty,
 * releases the connection point so the next add finds it again. All add and remove calls lock on
 * the provider instance.
 */
namespace CPSSERVERFILELOADERLib;

internal sealed partial class ICPSFileServerEvents_EventProvider : ICPSFileServerEvents_Event, System.IDisposable {

    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

    /// <summary>
    /// Holds both ImageReady and Progress helpers; null before the first add and after the list
    /// empties.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;

    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    private void Init() {
        System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
        // Interface ID of the file server event interface, handed to FindConnectionPoint.
        System.Guid g = new System.Guid(new byte[] {
                    135,
                    36,
                    189,
                    178,
                    229,
                    207,
                    112,
                    64,
                    165,
                    184,
                    6,
                    59,
                    94,
                    254,
                    145,
                    101});
        // If FindConnectionPoint throws, m_ConnectionPoint stays null and the next add calls Init
        // again.
        this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
        this.m_ConnectionPoint = tmp;
        this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    public void add_ImageReady(ICPSFileServerEvents_ImageReadyEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if ((this.m_ConnectionPoint == null)) {
                this.Init();
            }
            ICPSFileServerEvents_SinkHelper helper = new ICPSFileServerEvents_SinkHelper();
            int cookie = 0;
            // Each Advise makes the COM object call this helper for every event it raises, so a
            // helper is advised for each handler rather than once for the provider.
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_ImageReadyDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
        finally {
            System.Threading.Monitor.Exit(this);
        }
    }

    public void remove_ImageReady(ICPSFileServerEvents_ImageReadyEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if ((this.m_aEventSinkHelpers != null)) {
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    ICPSFileServerEvents_SinkHelper sinkHelper = ((ICPSFileServerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Helpers added for Progress have a null ImageReady delegate and are skipped
                    // here.
                    if (((sinkHelper.m_ImageReadyDelegate != null)
                                && sinkHelper.m_ImageReadyDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // The count covers both kinds of helper. Example: adding ImageReady and
                        // then Progress gives cnt 2; removing ImageReady unadvises one cookie and
                        // keeps the connection point, and the later Progress removal sees cnt 1
                        // and releases it.
                        if ((cnt <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally {
            System.Threading.Monitor.Exit(this);
        }
    }

    public void add_Progress(ICPSFileServerEvents_ProgressEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if ((this.m_ConnectionPoint == null)) {
                this.Init();
            }
            ICPSFileServerEvents_SinkHelper helper = new ICPSFileServerEvents_SinkHelper();
            int cookie = 0;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Only the Progress delegate is set, so this helper's ImageReady callback returns 0
            // without calling anything.
            helper.m_ProgressDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
        finally {
            System.Threading.Monitor.Exit(this);
        }
    }

    public void remove_Progress(ICPSFileServerEvents_ProgressEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if ((this.m_aEventSinkHelpers != null)) {
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    ICPSFileServerEvents_SinkHelper sinkHelper = ((ICPSFileServerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Mirrors remove_ImageReady: it matches on the Progress delegate and skips
                    // ImageReady helpers.
                    if (((sinkHelper.m_ProgressDelegate != null)
                                && sinkHelper.m_ProgressDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((cnt <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally {
            System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// The container must support IConnectionPointContainer; otherwise this cast throws
    /// InvalidCastException.
    /// </summary>
    public ICPSFileServerEvents_EventProvider(object container) {
        this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
    }

    /// <summary>Implements IDisposable</summary>
    public void Dispose() {
        System.GC.SuppressFinalize(this);
    }
}
