/*
 * Managed wrapper for the COM plugin manager class, created from its CLSID; it implements the
 * plugin manager interfaces and the Changed event. Callers count the plugins with
 * GetNumberOfItems, query each one by item number for names, IDs, strings, images and flags, and
 * create plugins or sub-managers by number or ID. Every method body lives in the COM object. The
 * runtime forwards each call, marshals BSTRs to strings and IUnknown pointers to object wrappers,
 * and turns failure HRESULTs into exceptions.
 */
using CPSCOMMONINTERFACESLib;

namespace CPSSERVERFILELOADERLib;

/// <summary>
/// ComImport together with the Guid makes new MIDERIXCameraPluginManagerClass() create the COM object
/// registered under that CLSID; ComSourceInterfaces names ICPSPluginManagerExtEvents as the event
/// interface the object sources.
/// </summary>
[System.Runtime.InteropServices.ComImportAttribute()]
[System.Runtime.InteropServices.ComSourceInterfacesAttribute("CPSCOMMONINTERFACESLib.ICPSPluginManagerExtEvents, Interop.CPSCOMMONINTERFACESLib, " +
                    "Version=1.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.GuidAttribute("C87DBC9E-C457-4C7F-9F1E-614307E19CDB")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public partial class MIDERIXCameraPluginManagerClass : CPSCOMMONINTERFACESLib.ICPSPluginManagerExt, MIDERIXCameraPluginManager, ICPSPluginManagerExtEvents_Event {

    /// <summary>
    /// InternalCall with extern means no managed body exists; the DispId values identify each
    /// member to IDispatch callers, and changing them breaks late-bound calls.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public virtual extern int GetNumberOfItems();

    /// <summary>
    /// Returns the UI name of item iNum as a string marshalled from a BSTR.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetItemUIName([System.Runtime.InteropServices.In()] int iNum);

    /// <summary>
    /// Returns two strings in one call through out parameters; the callee allocates both BSTRs and
    /// the marshaller turns them into managed strings.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public virtual extern void GetCmpntNameAndCfgDir([System.Runtime.InteropServices.In()] int iNum, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pComponentName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pCfgDirRef);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetItemID([System.Runtime.InteropServices.In()] int iNum);

    /// <summary>
    /// Returns an IUnknown wrapper; the caller casts it to the interface it needs, and that cast
    /// performs QueryInterface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
    public virtual extern object GetItemImage([System.Runtime.InteropServices.In()] int iNum);

    /// <summary>
    /// Takes the same item number as the other getters and returns the priority as a plain int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public virtual extern int GetItemPriority([System.Runtime.InteropServices.In()] int iNum);

    /// <summary>
    /// Returns a string, not a Guid; any parsing is left to the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetItemActPaneCLSID([System.Runtime.InteropServices.In()] int iNum);

    /// <summary>
    /// Returns a raw int rather than a bool, and the wrapper applies no conversion.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public virtual extern int IsActPaneStack([System.Runtime.InteropServices.In()] int iNum);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public virtual extern int HasItemSubManager([System.Runtime.InteropServices.In()] int iNum);

    /// <summary>
    /// Like CreatePluginByNum and CreatePluginByID, returns a COM object as an IUnknown wrapper;
    /// the runtime releases its reference when the wrapper is collected, unless
    /// Marshal.ReleaseComObject is called first.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
    public virtual extern object CreateSubManager([System.Runtime.InteropServices.In()] int iNum);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
    public virtual extern object CreatePluginByNum([System.Runtime.InteropServices.In()] int iNum);

    /// <summary>
    /// Selects the plugin by a BSTR ID string instead of an item number.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
    public virtual extern object CreatePluginByID([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrID);

    /// <summary>
    /// Takes no item number and returns an IUnknown wrapper, like the creation methods.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
    public virtual extern object GetDispatcher();

    /// <summary>
    /// This getter and the three after it return strings, not Guid values, so callers parse them
    /// themselves.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetItemToolbarCLSID([System.Runtime.InteropServices.In()] int iNum);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetItemCategoryCLSID([System.Runtime.InteropServices.In()] int iNum);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetItemServerCLSID([System.Runtime.InteropServices.In()] int iNum);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetItemOptionsCLSID([System.Runtime.InteropServices.In()] int iNum);

    /// <summary>
    /// Returns a string and, through plGlyphNumber, an int in the same call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetItemGlyphEntry([System.Runtime.InteropServices.In()] int iNum, out int plGlyphNumber);

    /// <summary>
    /// This GetType takes an int and is an overload, so GetType() with no argument still returns
    /// the wrapper's managed System.Type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetType([System.Runtime.InteropServices.In()] int iNum);

    /// <summary>
    /// Returns a string marshalled from a BSTR; a null BSTR arrives as null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetItemToolTip([System.Runtime.InteropServices.In()] int iNum);

    /// <summary>
    /// Like the other per-item getters, takes the item number and returns a string marshalled from
    /// a BSTR.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetItemURL([System.Runtime.InteropServices.In()] int iNum);
}
