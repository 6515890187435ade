/*
 * Defines six states, State0 through State5, which take values 0 to 5 in order.
 */
using System.Windows.Forms;
using System.Web;

namespace AppTypes.StateKinds
{
    public enum StateKind
    {
        State0 = 0,
        State1,
        State2,
        State3,
        State4,
        State5,
    }
}
