/*
 * Defines a two-valued enum in which Value0 is zero and therefore the default, and Value1 is one.
 */
using System.Windows.Forms;

namespace AppTypes.ToggleKinds
{
    public enum ToggleKind
    {
        Value0 = 0,
        Value1,
    }
}
