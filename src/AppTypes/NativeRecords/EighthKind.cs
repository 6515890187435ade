/*
 * Declares an enum with no named members; its default is zero.
 */
namespace AppTypes.NativeRecords
{
    public enum EighthKind
    {
    }
}
