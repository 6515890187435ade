/*
 * Enumerates 27 message codes whose implicit integer values match their suffixes, from Code0 = 0
 * through Code26 = 26.
 */
using System.Windows.Forms;
using System.Web;

namespace AppTypes.MessageCodes
{
    public enum MessageCode
    {
        /// <summary>
        /// Values are positional, so inserting a member anywhere shifts the number of every later
        /// code.
        /// </summary>
        Code0,
        Code1,
        Code2,
        Code3,
        Code4,
        Code5,
        Code6,
        Code7,
        Code8,
        Code9,
        Code10,
        Code11,
        Code12,
        Code13,
        Code14,
        Code15,
        Code16,
        Code17,
        Code18,
        Code19,
        Code20,
        Code21,
        Code22,
        Code23,
        Code24,
        Code25,
        Code26,
    }
}
