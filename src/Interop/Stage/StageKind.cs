/*
 * Ten int values, Stage0 to Stage9, each numbered to match its name.
 */
namespace Interop.Stage {
    public enum StageKind {
        Stage0 = 0x0,
        Stage1 = 0x1,
        Stage2 = 0x2,
        Stage3 = 0x3,
        Stage4 = 0x4,
        Stage5 = 0x5,
        Stage6 = 0x6,
        Stage7 = 0x7,
        Stage8 = 0x8,
        Stage9 = 0x9
    }
}
