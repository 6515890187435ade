/*
 * Uint constants 0x400, 0x800 and zero, named by bit position.
 */
namespace Interop.Sizes {
    public struct SizeConstants  {
        public const uint Bit10 = 0x400;
        public const uint Bit11 = 0x800;
        public const uint Zero = 0x0;
    }
}
