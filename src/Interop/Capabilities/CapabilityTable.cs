/*
 * Groups forty-eight public uint fields, Value00 to Value47, with no methods, so the struct is a
 * flat run of four-byte values in declaration order under the default sequential layout of a C#
 * struct; default(CapabilityTable) has every field zero.
 */
namespace Interop.Capabilities {
    public struct CapabilityTable {
        /// <summary>
        /// First field, at offset zero; each later field sits four bytes further on, so Value10 is
        /// at 10 × 4 = 40.
        /// </summary>
        public uint Value00;
        public uint Value01;
        public uint Value02;
        public uint Value03;
        public uint Value04;
        public uint Value05;
        public uint Value06;
        public uint Value07;
        public uint Value08;
        public uint Value09;
        public uint Value10;
        public uint Value11;
        public uint Value12;
        public uint Value13;
        public uint Value14;
        public uint Value15;
        public uint Value16;
        public uint Value17;
        public uint Value18;
        public uint Value19;
        public uint Value20;
        public uint Value21;
        public uint Value22;
        public uint Value23;
        public uint Value24;
        public uint Value25;
        public uint Value26;
        public uint Value27;
        public uint Value28;
        public uint Value29;
        public uint Value30;
        public uint Value31;
        public uint Value32;
        public uint Value33;
        public uint Value34;
        public uint Value35;
        public uint Value36;
        public uint Value37;
        public uint Value38;
        public uint Value39;
        public uint Value40;
        public uint Value41;
        public uint Value42;
        public uint Value43;
        public uint Value44;
        public uint Value45;
        public uint Value46;
        /// <summary>
        /// Last field, at offset 47 × 4 = 188, which makes the marshaled size 192 bytes.
        /// </summary>
        public uint Value47;
    }
}
