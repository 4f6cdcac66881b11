/*
 * Stands in for Interop.CPSCOMMONINTERFACESLib, the interop assembly of the media library's common
 * interfaces type library (outside code). Declarations only: the interfaces and structs that the
 * file loader's interop (CPSSERVERFILELOADERLib) and the search plug-in name, with the members
 * their callers use.
 */
namespace CPSCOMMONINTERFACESLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The file server: loads files and their thumbnails for the library.
    /// </summary>
    [ComImport, Guid("3FFDCB14-F8AB-46C4-B02F-DFF9623BB463"), TypeLibType((short) 0x1040)]
    public interface ICPSFileServer
    {
    }

    [ComImport, Guid("AE6191AB-98C7-40E1-BE8F-827E8C228B93"), TypeLibType((short) 0x1040)]
    public interface ICPSInputDeviceManager
    {
    }

    [ComImport, Guid("25163F39-AD58-4E73-A54F-86BB1E56B872"), TypeLibType((short) 0x1040)]
    public interface ICPSPluginManagerExt
    {
    }

    /// <summary>
    /// The file server's outgoing events; ICPSFileServerEvents_SinkHelper implements them.
    /// </summary>
    [ComImport, Guid("B2BD2487-CFE5-4070-A5B8-063B5EFE9165"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICPSFileServerEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        int ImageReady([In, MarshalAs(UnmanagedType.Error)] int hResult, [In] int pdwRequestID, [In, MarshalAs(UnmanagedType.IUnknown)] object pImage, [In, MarshalAs(UnmanagedType.Struct)] ref object pVar);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Progress([In] int pdwRequestID, [In, MarshalAs(UnmanagedType.IUnknown)] object pImage, [In] int iPrecentage);
    }

    /// <summary>
    /// The plug-in manager's outgoing event; ICPSPluginManagerExtEvents_SinkHelper implements it.
    /// </summary>
    [ComImport, Guid("C12470EB-AFAC-480F-8DAF-1AD29A0C41B0"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICPSPluginManagerExtEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Changed();
    }

    [ComImport, Guid("0000000C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagFileInfo
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagRequestInfo
    {
    }
}
