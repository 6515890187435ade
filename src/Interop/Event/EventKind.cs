/*
 * Fifteen int values, Event0 to Event14, each equal to its number, written in hex from Event10
 * (0xa) on.
 */
namespace Interop.Event {
    public enum EventKind
    {
        Event0 = 0x0,
        Event1 = 0x1,
        Event2 = 0x2,
        Event3 = 0x3,
        Event4 = 0x4,
        Event5 = 0x5,
        Event6 = 0x6,
        Event7 = 0x7,
        Event8 = 0x8,
        Event9 = 0x9,
        Event10 = 0xa,
        Event11 = 0xb,
        Event12 = 0xc,
        Event13 = 0xd,
        Event14 = 0xe
    }
}
