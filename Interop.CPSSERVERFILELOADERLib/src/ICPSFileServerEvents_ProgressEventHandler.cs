/*
 * Delegate type for Progress handlers; it receives the request ID, the image object and a
 * percentage, and returns nothing to COM.
 */
using CPSCOMMONINTERFACESLib;

namespace CPSSERVERFILELOADERLib;

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void ICPSFileServerEvents_ProgressEventHandler([System.Runtime.InteropServices.In()] int pdwRequestID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pImage, [System.Runtime.InteropServices.In()] int iPrecentage);
