/*
 * Uint bit flags covering every bit from 0 to 31, listed out of order, with None as zero.
 */
namespace Interop.Surface {
    public enum SurfaceFlags : uint {
        None = 0x0,
        Bit0 = 0x1,
        Bit1 = 0x2,
        Bit2 = 0x4,
        Bit3 = 0x8,
        Bit4 = 0x10,
        Bit5 = 0x20,
        Bit6 = 0x40,
        Bit7 = 0x80,
        Bit8 = 0x100,
        Bit9 = 0x200,
        Bit10 = 0x400,
        Bit11 = 0x800,
        Bit28 = 0x10000000,
        Bit12 = 0x1000,
        Bit13 = 0x2000,
        Bit14 = 0x4000,
        Bit15 = 0x8000,
        Bit16 = 0x10000,
        Bit17 = 0x20000,
        Bit18 = 0x40000,
        Bit19 = 0x80000,
        Bit20 = 0x100000,
        Bit22 = 0x400000,
        /// <summary>
        /// Same value as Bit20, so either name tests or sets bit 20.
        /// </summary>
        Bit20Alt = 0x100000,
        Bit21 = 0x200000,
        Bit26 = 0x4000000,
        Bit30 = 0x40000000,
        /// <summary>
        /// Same value as Bit22, 0x400000.
        /// </summary>
        Bit22Alt = 0x400000,
        Bit23 = 0x800000,
        Bit24 = 0x1000000,
        Bit25 = 0x2000000,
        Bit27 = 0x8000000,
        Bit29 = 0x20000000,
        /// <summary>
        /// Needs the uint base, since 0x80000000 is above int's maximum value.
        /// </summary>
        Bit31 = 0x80000000
    }
}
