/*
 * Three int values, State0 to State2, numbered 0 to 2.
 */
namespace Interop.Tri {
    public enum TriState {
        State0 = 0x0,
        State1 = 0x1,
        State2 = 0x2
    }
}
