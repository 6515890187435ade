/*
 * Two negative int values, -1 and -2; no member is zero.
 */
namespace Interop.Special {
    public enum SpecialHandle
    {
        MinusOne = -1,
        MinusTwo = -2
    }
}
