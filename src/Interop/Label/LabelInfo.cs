/*
 * Three floats, two inline 16-char arrays and a string, marshaled in that order.
 */
using System.Runtime.InteropServices;

namespace Interop.Label {
    public struct LabelInfo {
        public float Value1;
        public float Value2;
        public float Value3;
        /// <summary>
        /// Each char array is marshaled inline as exactly 16 elements.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=16)]
        public char[] FirstText;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=16)]
        public char[] SecondText;
        public string Text;
    }
}
