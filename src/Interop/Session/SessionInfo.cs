/*
 * Groups thirty-four public fields of mixed types, including ints, uints, native-sized pointers,
 * two strings and enum-typed fields such as FormatKind and QualityKind, laid out sequentially in
 * declaration order with no methods.
 */
namespace Interop.Session {
    public struct SessionInfo {
        public int Field01;
        public uint Field02;
        public uint Field03;
        public int Field04;
        public int Field05;
        public Interop.Format.FormatKind Field06;
        public uint Field07;
        public int Field08;
        public int Field09;
        /// <summary>
        /// The nine four-byte fields before this one end at 36, so on a 64-bit process padding
        /// moves Field10 to 40, and every later offset differs from a 32-bit process.
        /// </summary>
        public nint Field10;
        public int Field11;
        public Field12Kind Field12;
        public Field13Kind Field13;
        public Field14Kind Field14;
        /// <summary>
        /// Under default struct marshaling, each string field is passed as a pointer to native text
        /// rather than as inline characters.
        /// </summary>
        public string Field15;
        public string Field16;
        public int Field17;
        public nint Field18;
        public Field19Kind Field19;
        public Field20Kind Field20;
        public Field21Kind Field21;
        public Field22Kind Field22;
        public Field23Kind Field23;
        public Field24Kind Field24;
        public Field25Kind Field25;
        public Interop.Quality.QualityKind Field26;
        public nint Field27;
        public uint Field28;
        public Field29Kind Field29;
        public int Field30;
        public int Field31;
        public uint Field32;
        public uint Field33;
        public int Field34;
    }
}
