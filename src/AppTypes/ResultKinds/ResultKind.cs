/*
 * Enumerates five results, Result0 through Result4, with values 0 through 4.
 */
using System.Windows.Forms;
using System.Web;

namespace AppTypes.ResultKinds
{
    public enum ResultKind
    {
        Result0 = 0,
        Result1,
        Result2,
        Result3,
        Result4,
    }
}
