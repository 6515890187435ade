/*
 * Eight int values, Channel0 to Channel7, numbered 0 through 7 in order.
 */
namespace Interop.Channel {
    public enum ChannelKind {
        Channel0 = 0x0,
        Channel1 = 0x1,
        Channel2 = 0x2,
        Channel3 = 0x3,
        Channel4 = 0x4,
        Channel5 = 0x5,
        Channel6 = 0x6,
        Channel7 = 0x7
    }
}
