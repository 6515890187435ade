/*
 * Enumerates five action kinds, Action0 through Action4, numbered 0 to 4 in declaration order.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Web;

namespace AppTypes.ActionKinds
{
    public enum ActionKind
    {
        Action0 = 0,
        Action1,
        Action2,
        Action3,
        Action4,
    }
}
