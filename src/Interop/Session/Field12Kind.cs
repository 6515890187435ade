/*
 * Declares an enum with no named members; its default is zero.
 */
namespace Interop.Session {
    public enum Field12Kind {
    }
}
