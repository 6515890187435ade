/*
 * Mutable value type holding three single-precision coordinates, X, Y and Z.
 */
using System.Windows.Forms;
using System.Web;

namespace AppTypes.Vectors
{
    public struct Vector3F
    {
        public float X;
        public float Y;
        public float Z;
    }
}
