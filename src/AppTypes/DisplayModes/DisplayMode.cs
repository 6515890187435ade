/*
 * Lists three display modes; with no explicit values, Mode0, Mode1 and Mode2 are 0, 1 and 2.
 */
using System.Windows.Forms;
using System.Web;

namespace AppTypes.DisplayModes
{
    public enum DisplayMode
    {
        Mode0,
        Mode1,
        Mode2,
    }
}
