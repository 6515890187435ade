/*
 * Defines five status values, Status0 to Status4, numbered 0 through 4.
 */
using System.Web;

namespace AppTypes.StatusKinds
{
    public enum StatusKind
    {
        Status0 = 0,
        Status1,
        Status2,
        Status3,
        Status4,
    }
}
