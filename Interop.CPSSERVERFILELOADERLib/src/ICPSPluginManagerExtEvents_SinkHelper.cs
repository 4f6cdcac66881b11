/*
 * Receives the plugin manager's Changed callback from COM and hands it to one .NET delegate; the
 * event provider makes one instance per subscribed handler and stores its Advise cookie here.
 */
using CPSCOMMONINTERFACESLib;

namespace CPSSERVERFILELOADERLib;

[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
public sealed class ICPSPluginManagerExtEvents_SinkHelper : CPSCOMMONINTERFACESLib.ICPSPluginManagerExtEvents {

    public ICPSPluginManagerExtEvents_ChangedEventHandler m_ChangedDelegate;

    public int m_dwCookie;

    /// <summary>
    /// A null delegate makes this call a no-op.
    /// </summary>
    public void Changed() {
        if ((this.m_ChangedDelegate != null)) {
            this.m_ChangedDelegate();
        }
    }

    internal ICPSPluginManagerExtEvents_SinkHelper() {
        this.m_dwCookie = 0;
        this.m_ChangedDelegate = null;
    }
}
