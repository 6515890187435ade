/*
 * Int values 0 to 8; the Alt members repeat 0, 8, 6 and 7, so each of those values has two names.
 */
namespace Interop.Alignment {
    public enum AlignmentKind {
        Align0 = 0x0,
        Align1 = 0x1,
        Align2 = 0x2,
        Align3 = 0x3,
        Align4 = 0x4,
        Align5 = 0x5,
        Align6 = 0x6,
        Align7 = 0x7,
        Align8 = 0x8,
        Align0Alt = 0x0,
        Align8Alt = 0x8,
        Align6Alt = 0x6,
        Align7Alt = 0x7
    }
} 
