/*
 * Eight int values, Layer0 to Layer7, numbered 0 through 7.
 */
namespace Interop.Layer {
    public enum LayerKind {
        Layer0 = 0x0,
        Layer1 = 0x1,
        Layer2 = 0x2,
        Layer3 = 0x3,
        Layer4 = 0x4,
        Layer5 = 0x5,
        Layer6 = 0x6,
        Layer7 = 0x7
    }
}
