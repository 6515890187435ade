/*
 * Two int values, zero and one, named Choice0 and Choice1.
 */
namespace Interop.Choice {
    public enum BinaryChoice {
        Choice0 = 0x0,
        Choice1 = 0x1
    }
}
