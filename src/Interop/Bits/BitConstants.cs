/*
 * Single-bit uint constants 0x10 to 0x80; Bit4Alt repeats Bit4's value.
 */
namespace Interop.Bits {
    public struct BitConstants {
        public const uint Bit4 = 0x10;
        public const uint Bit5 = 0x20;
        public const uint Bit6 = 0x40;
        public const uint Bit7 = 0x80;
        public const uint Bit4Alt = 0x10;
    }
}
