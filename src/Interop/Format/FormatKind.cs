/*
 * Fifteen int values, Format0 to Format14, each equal to its number; SessionInfo.Field06 is typed
 * with this enum.
 */
namespace Interop.Format {
    public enum FormatKind {
        Format0 = 0x0,
        Format1 = 0x1,
        Format2 = 0x2,
        Format3 = 0x3,
        Format4 = 0x4,
        Format5 = 0x5,
        Format6 = 0x6,
        Format7 = 0x7,
        Format8 = 0x8,
        Format9 = 0x9,
        Format10 = 0xa,
        Format11 = 0xb,
        Format12 = 0xc,
        Format13 = 0xd,
        Format14 = 0xe
    }
}
