/*
 * Seventeen int values, Result0 to Result16, each equal to its number, so any int from 0 to 16
 * casts to a named member.
 */
namespace Interop.Result {
    public enum ResultCode
    {
        Result0 = 0x0,
        Result1 = 0x1,
        Result2 = 0x2,
        Result3 = 0x3,
        Result4 = 0x4,
        Result5 = 0x5,
        Result6 = 0x6,
        Result7 = 0x7,
        Result8 = 0x8,
        Result9 = 0x9,
        Result10 = 0xa,
        Result11 = 0xb,
        Result12 = 0xc,
        Result13 = 0xd,
        Result14 = 0xe,
        Result15 = 0xf,
        Result16 = 0x10
    }
}
