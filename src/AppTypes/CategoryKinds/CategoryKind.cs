/*
 * Defines eleven category values, Category0 through Category10, whose underlying integers run from
 * 0 to 10 in declaration order.
 */
using System.Windows.Forms;
using System.Web;

namespace AppTypes.CategoryKinds
{
    public enum CategoryKind
    {
        Category0 = 0,
        Category1,
        Category2,
        Category3,
        Category4,
        Category5,
        Category6,
        Category7,
        Category8,
        Category9,
        Category10,
    }
}
