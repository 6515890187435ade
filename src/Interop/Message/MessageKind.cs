/*
 * Twenty-four int values, Message0 to Message23, each numbered to match its name and written in
 * hex, so Message16 is 0x10 and Message23 is 0x17.
 */
namespace Interop.Message {
    public enum MessageKind {
        Message0 = 0x0,
        Message1 = 0x1,
        Message2 = 0x2,
        Message3 = 0x3,
        Message4 = 0x4,
        Message5 = 0x5,
        Message6 = 0x6,
        Message7 = 0x7,
        Message8 = 0x8,
        Message9 = 0x9,
        Message10 = 0xa,
        Message11 = 0xb,
        Message12 = 0xc,
        Message13 = 0xd,
        Message14 = 0xe,
        Message15 = 0xf,
        /// <summary>
        /// 0x10 is sixteen, the first two-digit hex value.
        /// </summary>
        Message16 = 0x10,
        Message17 = 0x11,
        Message18 = 0x12,
        Message19 = 0x13,
        Message20 = 0x14,
        Message21 = 0x15,
        Message22 = 0x16,
        Message23 = 0x17
    }
}
