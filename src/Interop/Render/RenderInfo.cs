/*
 * Twenty-one public fields of ints, floats, native-sized pointers, a ushort and uints, laid out
 * sequentially in declaration order.
 */
namespace Interop.Render {
    public struct RenderInfo {
        public int Field01;
        public int Field02;
        public int Field03;
        public int Field04;
        public int Field05;
        public int Field06;
        public int Field07;
        /// <summary>
        /// On a 64-bit process the seven ints end at 28, so four padding bytes put Field08 at 32;
        /// on a 32-bit process it sits at 28.
        /// </summary>
        public nint Field08;
        public nint Field09;
        public int Field10;
        public float Field11;
        public float Field12;
        public float Field13;
        public float Field14;
        public int Field15;
        public uint Field16;
        public nint Field17;
        public ushort Field18;
        public uint Field19;
        public uint Field20;
        public uint Field21;
    }
}
