/*
 * Enumerates four phases, Phase0 through Phase3, valued 0 to 3 in declaration order.
 */
using System.Windows.Forms;
using System.Web;

namespace AppTypes.PhaseKinds
{
    public enum PhaseKind
    {
        Phase0 = 0,
        Phase1,
        Phase2,
        Phase3,
    }
}
