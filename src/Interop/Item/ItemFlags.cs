/*
 * Int bit flags for bits 0 to 7 and bit 13; None is zero.
 */
namespace Interop.Item {
    public enum ItemFlags {
        None = 0x0,
        Bit0 = 0x1,
        Bit1 = 0x2,
        Bit2 = 0x4,
        Bit3 = 0x8,
        Bit4 = 0x10,
        Bit5 = 0x20,
        Bit6 = 0x40,
        Bit7 = 0x80,
        Bit13 = 0x2000
    }
}
