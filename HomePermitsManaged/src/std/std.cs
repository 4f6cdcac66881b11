/*
 * Declares native-layout structs used through pointers by unsafe code. NativeBuffer's copy and
 * release operations are routed to Module1.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace std
{
    /// <summary>
    /// Size = 16 fixes the struct at 16 bytes, so pointer arithmetic over NativeBuffer* advances 16
    /// bytes per element.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct NativeBuffer
    {
        [SpecialName]
        public static unsafe void CopyFrom(NativeBuffer* x, NativeBuffer* y)
        {
            // The two pointers are passed in the order received, x then y.
            Module1.jf(x, y);
        }

        [SpecialName]
        public static unsafe void Release(NativeBuffer* x)
        {
            Module1.jr(x);
        }
    }

    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct NativeSlot
    {
        [SpecialName]
        public static unsafe void CopyFrom(NativeSlot* x, NativeSlot* y)
        {

        }

    }

    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct NativeRecord
    {
        [SpecialName]
        public static unsafe void CopyFrom(NativeRecord* x, NativeRecord* y)
        {

        }

    }
}
