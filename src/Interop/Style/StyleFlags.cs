/*
 * Int bit flags that combine with OR; Bit6 is listed before Bit5 only in order, and Bit20Alt
 * shares Bit20's value 0x100000.
 */
namespace Interop.Style {
    public enum StyleFlags {
        None = 0x0,
        Bit0 = 0x1,
        Bit1 = 0x2,
        Bit2 = 0x4,
        Bit3 = 0x8,
        Bit4 = 0x10,
        Bit6 = 0x40,
        Bit5 = 0x20,
        Bit7 = 0x80,
        Bit8 = 0x100,
        Bit20 = 0x100000,
        Bit20Alt = 0x100000,
        Bit21 = 0x200000,
        Bit22 = 0x400000,
        Bit25 = 0x2000000,
        Bit26 = 0x4000000,
        Bit27 = 0x8000000
    }
}
