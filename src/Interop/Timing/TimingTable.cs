/*
 * An int count followed by three inline 100-int arrays, so the marshaled size is 4 + 3 × 400 =
 * 1,204 bytes.
 */
using System.Runtime.InteropServices;

namespace Interop.Timing {
    public struct TimingTable {
        public int Count;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=100)]
        public int[] FirstValues;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=100)]
        public int[] SecondValues;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=100)]
        public int[] ThirdValues;
    }
}
