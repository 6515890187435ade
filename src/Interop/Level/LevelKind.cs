/*
 * Five int values, Level0 to Level4, numbered 0 to 4.
 */
namespace Interop.Level {
    public enum LevelKind
    {
        Level0 = 0x0,
        Level1 = 0x1,
        Level2 = 0x2,
        Level3 = 0x3,
        Level4 = 0x4
    }
}
