/*
 * Seven int values, Phase0 to Phase6, numbered 0 to 6.
 */
namespace Interop.Phase {
    public enum PhaseKind
    {
        Phase0 = 0x0,
        Phase1 = 0x1,
        Phase2 = 0x2,
        Phase3 = 0x3,
        Phase4 = 0x4,
        Phase5 = 0x5,
        Phase6 = 0x6
    }
}
