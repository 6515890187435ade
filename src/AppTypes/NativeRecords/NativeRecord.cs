/*
 * Value-type record holding a name, a code, a number, several kind fields, an item array, two
 * extra integers and a handle, laid out sequentially for marshalling.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Web;

namespace AppTypes.NativeRecords
{
    public struct NativeRecord
    {
        /// <summary>
        /// Name is marshalled inline as a fixed block of 32 chars rather than as a pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public char[] Name;
        public uint Code;
        public int Number;
        public FirstKind FirstKind;
        public SecondKind SecondKind;
        public ThirdKind ThirdKind;
        public FourthKind FourthKind;
        public FifthKind FifthKind;
        public int Count;
        public ItemKind[] Items;
        public SixthKind SixthKind;
        public SeventhKind SeventhKind;
        public EighthKind EighthKind;
        public int ExtraValue1;
        public int ExtraValue2;
        public IntPtr Handle;
    }
}
