/*
 * Exposes a COM device item component to managed code: creating an instance activates the COM
 * class under the Guid. Its two extern methods, one taking an IUnknown connection and an int item
 * ID, are forwarded through the class's COM interfaces.
 */
namespace SynoZo
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("6186D0F8-208B-482B-9E40-60E62F650CA1")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MIDERIXDeviceItemClass : ICPSDeviceItem, MIDERIXDeviceItem
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.IUnknown)] object pConnection, [In] int lItemID);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
    }
}
