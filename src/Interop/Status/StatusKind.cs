/*
 * Seven int values, Status0 to Status6, numbered 0 to 6.
 */
namespace Interop.Status {
    public enum StatusKind {
        Status0 = 0x0,
        Status1 = 0x1,
        Status2 = 0x2,
        Status3 = 0x3,
        Status4 = 0x4,
        Status5 = 0x5,
        Status6 = 0x6
    }
}
