/*
 * Five int values, Priority0 to Priority4, numbered 0 to 4.
 */
namespace Interop.Priority {
    public enum PriorityKind
    {
        Priority0 = 0x0,
        Priority1 = 0x1,
        Priority2 = 0x2,
        Priority3 = 0x3,
        Priority4 = 0x4
    }
}
