/*
 * One int value, Default, equal to zero and so to the enum's default.
 */
namespace Interop.Defaults {
    public enum DefaultKind {
        Default = 0x0
    }
}
