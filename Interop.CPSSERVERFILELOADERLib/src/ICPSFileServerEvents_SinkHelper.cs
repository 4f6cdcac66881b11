/*
 * Receives the file server's ImageReady and Progress callbacks from COM and passes each one to its
 * own .NET delegate. The event provider fills only one of the two delegates per helper, so the
 * other callback on that helper does nothing.
 */
using CPSCOMMONINTERFACESLib;

namespace CPSSERVERFILELOADERLib;

[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
public sealed class ICPSFileServerEvents_SinkHelper : CPSCOMMONINTERFACESLib.ICPSFileServerEvents {

    public ICPSFileServerEvents_ImageReadyEventHandler m_ImageReadyDelegate;

    public ICPSFileServerEvents_ProgressEventHandler m_ProgressDelegate;

    public int m_dwCookie;

    public int ImageReady(int hResult, int pdwRequestID, object pImage, ref object pVar) {
        if ((this.m_ImageReadyDelegate != null)) {
            return this.m_ImageReadyDelegate(hResult, pdwRequestID, pImage, ref pVar);
        }
        // With no ImageReady delegate, the callback returns 0 and leaves pVar untouched.
        return 0;
    }

    public void Progress(int pdwRequestID, object pImage, int iPrecentage) {
        if ((this.m_ProgressDelegate != null)) {
            this.m_ProgressDelegate(pdwRequestID, pImage, iPrecentage);
        }
    }

    internal ICPSFileServerEvents_SinkHelper() {
        this.m_dwCookie = 0;
        this.m_ImageReadyDelegate = null;
        this.m_ProgressDelegate = null;
    }
}
