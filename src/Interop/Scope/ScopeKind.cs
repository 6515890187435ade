/*
 * Three int values, Scope0 to Scope2, numbered 0 to 2.
 */
namespace Interop.Scope {
    public enum ScopeKind
    {
        Scope0 = 0x0,
        Scope1 = 0x1,
        Scope2 = 0x2
    }
}
