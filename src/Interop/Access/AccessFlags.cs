/*
 * Int-based bit flags that combine with bitwise OR; None means no bit set.
 */
namespace Interop.Access {
    public enum AccessFlags
    {
        None = 0x0,
        Bit0 = 0x1,
        Bit1 = 0x2,
        Bit2 = 0x4,
        Bit3 = 0x8,
        Bit20 = 0x100000,
        Bit21 = 0x200000,
        Bit22 = 0x400000
    }
}
