/*
 * Two ints, a uint of flags and a native-sized pointer, in that order.
 */
namespace Interop.Blocks {
    public struct DataBlock {
        public int First;
        public int Second;
        public uint Flags;
        public nint Pointer;
    }
}
