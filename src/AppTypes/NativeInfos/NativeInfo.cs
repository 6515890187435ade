/*
 * Carries native handles, pointers and counters in one value type; as a C# struct it gets
 * sequential layout, so field order decides its marshalled shape.
 */
using System;
using System.Runtime.CompilerServices;
using System.Web;

namespace AppTypes.NativeInfos
{
    public struct NativeInfo
    {
        public IntPtr Handle;
        public uint Value1;
        public uint Value2;
        public int Count;
        public IntPtr Data;
        public uint Value3;
        public NativeInfoKind Kind;
        public IntPtr Pointer;
    }
}
