/*
 * A uint, two ushorts and an inline eight-byte array, which is 16 bytes when marshaled.
 */
using System.Runtime.InteropServices;

namespace Interop.Identifiers {
    public struct NativeGuid {
        public uint Data1;
        public ushort Data2;
        public ushort Data3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
        public byte[] Data4;
    }
}
