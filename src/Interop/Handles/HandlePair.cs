/*
 * Two native-sized handles and a ushort code, in that order.
 */
namespace Interop.Handles {
    public struct HandlePair {
        public nint FirstHandle;
        public nint SecondHandle;
        public ushort Code;
    }
}
