/*
 * Four int values, Quality0 to Quality3; SessionInfo.Field26 uses this type.
 */
namespace Interop.Quality {
    public enum QualityKind {
        Quality0 = 0x0,
        Quality1 = 0x1,
        Quality2 = 0x2,
        Quality3 = 0x3
    }
}
