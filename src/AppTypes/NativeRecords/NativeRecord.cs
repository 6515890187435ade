using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Web;

namespace AppTypes.NativeRecords
{
    /// <summary>
    /// Field order defines the native layout under default sequential struct layout, so reordering
    /// or inserting fields changes offsets.
    /// </summary>
    public struct NativeRecord
    {
        /// <summary>
        /// Marshaled inline as exactly 32 characters; a shorter or longer array fails or truncates
        /// at marshal time.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public char[] Name;
        public uint Code;
        public int Number;
        public NSsjm商的官r她Q.的成家s首k首T太太p FirstKind;
        public 她XD成zaTJu.希城l希w的T行司 SecondKind;
        public pi氏Qa顾泽UexghY.Ig希城ti家首IYYgR ThirdKind;
        public iIhMhCEo家.生首f希rb族Waw FourthKind;
        public gkE族希kyh泽E公c.R行sNoS席孙H FifthKind;
        /// <summary>
        /// Count is stored separately from Items and is not tied to its length here.
        /// </summary>
        public int Count;
        public W孙顾zsH她J的成生.Z顾z生官p希的望[] Items;
        public Ew的GrQyiQ席h.a族泽gWtv的顾V SixthKind;
        public W族司a商的是fE她Jh.ZfJ她tfarcc SeventhKind;
        public V官n顾H希F顾g望u.Vw司L城s氏f司b公希顾 EighthKind;
        public int ExtraValue1;
        public int ExtraValue2;
        /// <summary>
        /// Handle is pointer sized, so the struct size differs between 32-bit and 64-bit processes.
        /// </summary>
        public IntPtr Handle;
    }
}
