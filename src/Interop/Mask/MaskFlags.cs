/*
 * Int bit flags mixing single bits with masks: LowByte is 0xff, LowWord is 0xffff, and HighNibble
 * covers bits 24 to 27.
 */
namespace Interop.Mask {
    public enum MaskFlags {
        None = 0x0,
        Bit0 = 0x1,
        Bit1 = 0x2,
        Bit2 = 0x4,
        Bit3 = 0x8,
        LowByte = 0xff,
        Bit8 = 0x100,
        Bit9 = 0x200,
        Bit10 = 0x400,
        Bit11 = 0x800,
        Bit12 = 0x1000,
        LowWord = 0xffff,
        Bit24 = 0x1000000,
        Bit25 = 0x2000000,
        Bit26 = 0x4000000,
        Bit27 = 0x8000000,
        HighNibble = 0xf000000,
        /// <summary>
        /// -1 sets every one of the 32 bits in two's complement.
        /// </summary>
        All = -1
    }
}
