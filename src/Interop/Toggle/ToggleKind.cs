/*
 * Two int values, Toggle0 as zero and Toggle1 as one.
 */
namespace Interop.Toggle {
    public enum ToggleKind
    {
        Toggle0 = 0x0,
        Toggle1 = 0x1
    }
}
