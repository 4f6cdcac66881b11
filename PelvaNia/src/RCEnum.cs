/*
 * Defines value sets for task progress and error-dialog buttons, a default save folder choice and
 * common HRESULT codes, and declares the shell item COM interfaces used through interop. Several
 * enums give more than one name to the same value, so those names compare equal and cannot appear
 * as separate case labels in one switch. The two interfaces derive from IUnknown, so their methods
 * must stay in the declared order for calls to reach the right native slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelvaNia.Framework
{
    /// <summary>
    /// Ready, InProgress, Error, Warning and ErrorOccurred are aliases for the first four values,
    /// so only five distinct states exist; Warning and ErrorOccurred are both 3.
    /// </summary>
    public enum TaskUIState
    {
        Normal = 0,
        Progress = 1,
        ErrorDuringProgress = 2,
        ErrorAtStart = 3,
        Complete = 4,
        Ready = Normal,
        InProgress = Progress,
        Error = ErrorDuringProgress,
        Warning = ErrorAtStart,
        ErrorOccurred = ErrorAtStart
    }

    /// <summary>
    /// eOkOnly equals OkOnly (4), and eRetryCancel, Retry and Cancel all equal RetryCancel (2).
    /// </summary>
    public enum ErrorButtons
    {
        OkCancel = 1,
        RetryCancel = 2,
        CancelOnly = 3,
        OkOnly = 4,
        eRetryOnly = 5,
        eOkOnly = OkOnly,
        eRetryCancel = RetryCancel,
        // Only written together, as Retry | Cancel, which is RetryCancel.
        Retry = RetryCancel,
        Cancel = RetryCancel
    }
}
namespace PelvaNia.Framework.Libraries
{
    public enum DEFAULTSAVEFOLDERTYPE
    {
        /// <summary>
        /// The two members after this take 2 and 3 implicitly.
        /// </summary>
        DSFT_DETECT = 1,
        DSFT_PRIVATE,
        DSFT_PUBLIC
    }

    /// <summary>
    /// The underlying type is uint because the failure codes have the high bit set, which puts them
    /// beyond the range of int.
    /// </summary>
    public enum HRESULT : uint
    {
        S_FALSE = 0x0001,
        S_OK = 0x0000,
        E_INVALIDARG = 0x80070057,
        E_OUTOFMEMORY = 0x8007000E,
        E_NOINTERFACE = 0x80004002,
        E_FAIL = 0x80004005,
        E_ELEMENTNOTFOUND = 0x80070490
    }

    /// <summary>
    /// Because PreserveSig is not set, a failing HRESULT from any of these methods surfaces as a
    /// COMException rather than a return value.
    /// </summary>
    [ComImport]
    [Guid("43826D1E-E718-42EE-BC55-A1E261C37BFE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IShellItem
    {
        /// <summary>
        /// LPStruct marshals each Guid by pointer, matching the native REFGUID parameters.
        /// </summary>
        void BindToHandler(IntPtr pbc,
            [MarshalAs(UnmanagedType.LPStruct)]Guid bhid,
            [MarshalAs(UnmanagedType.LPStruct)]Guid riid,
            out IntPtr ppv);

        void GetParent(out IShellItem ppsi);
        void GetDisplayName(SIGDN sigdnName, [MarshalAs(UnmanagedType.LPWStr)] out string ppszName);
        void GetAttributes(uint sfgaoMask, out uint psfgaoAttribs);
        void Compare(IShellItem psi, uint hint, out int piOrder);
    }

    [ComImport,
    Guid("B63EA76D-1F85-456F-A19C-48159EFA858B"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
    ]
    public interface IShellItemArray
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BindToHandler(
            [In, MarshalAs(UnmanagedType.Interface)] IntPtr pbc,
            [In] ref Guid rbhid,
            [In] ref Guid riid,
            out IntPtr ppvOut);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPropertyStore(
            [In] int Flags,
            [In] ref Guid riid,
            out IntPtr ppv);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPropertyDescriptionList(
            [In] ref PROPERTYKEY keyType,
            [In] ref Guid riid,
            out IntPtr ppv);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAttributes(
            [In] SIATTRIBFLAGS dwAttribFlags,
            [In] uint sfgaoMask,
            out uint psfgaoAttribs);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCount(out uint pdwNumItems);

        /// <summary>
        /// GetItemAt takes an index in the range 0 to one less than the count reported by GetCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetItemAt(
            [In] uint dwIndex,
            [MarshalAs(UnmanagedType.Interface)]
            out IShellItem ppsi);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumItems([MarshalAs(UnmanagedType.Interface)]
			out IntPtr ppenumShellItems);
    }

}
