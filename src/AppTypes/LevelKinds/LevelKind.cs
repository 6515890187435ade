/*
 * Enumerates three levels, Level0 through Level2, with values 0, 1 and 2.
 */
using System.Windows.Forms;
using System.Web;

namespace AppTypes.LevelKinds
{
    public enum LevelKind
    {
        Level0 = 0,
        Level1,
        Level2,
    }
}
