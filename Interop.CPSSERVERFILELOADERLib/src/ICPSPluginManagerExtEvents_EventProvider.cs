/*
 * Subscribes .NET handlers to the plugin manager's Changed event through a COM connection point.
 * The first add looks up the connection point, and every later add gives its handler its own sink
 * helper, advised with its own cookie. Removing the last helper unadvises it and releases the
 * connection point, so the next add looks it up again. Add and remove both lock on the provider
 * instance, so only one thread at a time changes the shared list and connection point.
 */
namespace CPSSERVERFILELOADERLib;

internal sealed partial class ICPSPluginManagerExtEvents_EventProvider : ICPSPluginManagerExtEvents_Event, System.IDisposable {

    /// <summary>
    /// Set once by the constructor; Init asks it for the event connection point.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

    /// <summary>
    /// Holds one sink helper per advised handler; it is null until the first add and null again
    /// after the last remove.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;

    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    private void Init() {
        System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
        // Interface ID of the event interface, passed to FindConnectionPoint.
        System.Guid g = new System.Guid(new byte[] {
                    235,
                    112,
                    36,
                    193,
                    172,
                    175,
                    15,
                    72,
                    141,
                    175,
                    26,
                    210,
                    154,
                    12,
                    65,
                    176});
        this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
        this.m_ConnectionPoint = tmp;
        this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    public void add_Changed(ICPSPluginManagerExtEvents_ChangedEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if ((this.m_ConnectionPoint == null)) {
                this.Init();
            }
            ICPSPluginManagerExtEvents_SinkHelper helper = new ICPSPluginManagerExtEvents_SinkHelper();
            int cookie = 0;
            // If Advise throws, the helper is never added to the list, so nothing is left to
            // unadvise.
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_ChangedDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
        finally {
            System.Threading.Monitor.Exit(this);
        }
    }

    public void remove_Changed(ICPSPluginManagerExtEvents_ChangedEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if ((this.m_aEventSinkHelpers != null)) {
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    ICPSPluginManagerExtEvents_SinkHelper sinkHelper = ((ICPSPluginManagerExtEvents_SinkHelper)
                        (this.m_aEventSinkHelpers[index]));
                    // Delegate equality compares target and method, so only the first helper with
                    // an equal handler is removed; a handler added twice needs two removes.
                    if (((sinkHelper.m_ChangedDelegate != null)
                                && sinkHelper.m_ChangedDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // cnt was read before RemoveAt, so a value of 1 means the list is now
                        // empty; a handler that matches nothing leaves everything unchanged.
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

    public ICPSPluginManagerExtEvents_EventProvider(object container) {
        this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
    }

    /// <summary>Implements IDisposable</summary>
    public void Dispose() {
        System.GC.SuppressFinalize(this);
    }
}
