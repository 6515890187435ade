/*
 * Twenty-three int values, Command0 to Command22, each equal to the number in its name.
 */
namespace Interop.Command {
    public enum CommandKind {
        Command0 = 0x0,
        Command1 = 0x1,
        Command2 = 0x2,
        Command3 = 0x3,
        Command4 = 0x4,
        Command5 = 0x5,
        Command6 = 0x6,
        Command7 = 0x7,
        Command8 = 0x8,
        Command9 = 0x9,
        /// <summary>
        /// From here on the values are written in hex: 0xa is ten, and the last, 0x16, is
        /// twenty-two.
        /// </summary>
        Command10 = 0xa,
        Command11 = 0xb,
        Command12 = 0xc,
        Command13 = 0xd,
        Command14 = 0xe,
        Command15 = 0xf,
        Command16 = 0x10,
        Command17 = 0x11,
        Command18 = 0x12,
        Command19 = 0x13,
        Command20 = 0x14,
        Command21 = 0x15,
        Command22 = 0x16
    }
}
