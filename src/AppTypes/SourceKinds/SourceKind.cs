/*
 * Lists four source kinds, Source0 to Source3, numbered 0 to 3 in declaration order.
 */
using System.Windows.Forms;

namespace AppTypes.SourceKinds
{
    public enum SourceKind
    {
        Source0 = 0,
        Source1,
        Source2,
        Source3,
    }
}
