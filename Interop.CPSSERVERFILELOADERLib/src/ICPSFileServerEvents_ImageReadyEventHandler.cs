/*
 * Delegate type for ImageReady handlers; its int return value becomes the sink's ImageReady
 * result.
 */
using CPSCOMMONINTERFACESLib;

namespace CPSSERVERFILELOADERLib;

/// <summary>
/// hResult arrives as an SCODE, pImage as an IUnknown wrapper, and pVar as a VARIANT passed by
/// reference.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate int ICPSFileServerEvents_ImageReadyEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int hResult, [System.Runtime.InteropServices.In()] int pdwRequestID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pImage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVar);
