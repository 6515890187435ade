/*
 * Eight int values, Source0 to Source7, numbered 0 through 7.
 */
namespace Interop.Source {
    public enum SourceKind
    {
        Source0 = 0x0,
        Source1 = 0x1,
        Source2 = 0x2,
        Source3 = 0x3,
        Source4 = 0x4,
        Source5 = 0x5,
        Source6 = 0x6,
        Source7 = 0x7
    }
}
