/*
 * Declares a one-member enum in which Default is zero, so default(DefaultKind) yields Default.
 */
using System.Windows.Forms;
using System.Web;

namespace AppTypes.DefaultKinds
{
    public enum DefaultKind
    {
        Default = 0,
    }
}
