/*
 * Defines single-bit int options named after their bit positions; bits 5 to 7, 11 to 15 and 21 to
 * 27 have no member, and Bit28 is the highest.
 */
using System.Windows.Forms;
using System.Web;

namespace AppTypes.OptionFlags
{
    public enum OptionFlags
    {
        Bit0 = 1,
        Bit1 = 2,
        Bit2 = 4,
        Bit3 = 8,
        Bit4 = 16,
        Bit8 = 256,
        Bit9 = 512,
        Bit10 = 1024,
        Bit16 = 65536,
        Bit17 = 131072,
        Bit18 = 262144,
        Bit19 = 524288,
        Bit20 = 1048576,
        Bit28 = 268435456,
    }
}
