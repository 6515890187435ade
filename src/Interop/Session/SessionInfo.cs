namespace Interop.Session {
    /// <summary>
    /// This layout is sequential by default, so field order and types must match the native side
    /// exactly. Fields 10, 18 and 27 are pointer-sized, which shifts later offsets between 32-bit
    /// and 64-bit processes.
    /// </summary>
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
        public nint Field10;
        public int Field11;
        public m家顾氏MPVA太.kL官MQA她公S Field12;
        public mus的B家商CS希d.wS司l生U泽氏是X Field13;
        public PbiDBQJYC城H.siu希是VQKN顾W家 Field14;
        /// <summary>
        /// Strings are marshaled by the default rules, not inline, so the native side sees a
        /// pointer here.
        /// </summary>
        public string Field15;
        public string Field16;
        public int Field17;
        public nint Field18;
        public 商她o氏o太wrAH.EcVe成的Gw物的 Field19;
        public 公的顾LX的她顾W.的oaF泽GBC的 Field20;
        public n希物顾H的氏MOfD.是wPd城P望dy物E Field21;
        public 成她泽D的A族城氏cEO顾.V孙公成LAaKj Field22;
        public Jva成OFQ商dd希n她.Apj司gLNvh Field23;
        public m司司Ia顾Dq生A氏o.c的i行她pFL族jpk的 Field24;
        public S的TtB城MV公席RK.公物物商的的Y公N泽nR Field25;
        public Interop.Quality.QualityKind Field26;
        public nint Field27;
        public uint Field28;
        public 太ua顾J族HZUAL.D的NNX执首TQ Field29;
        public int Field30;
        public int Field31;
        public uint Field32;
        public uint Field33;
        public int Field34;
    }
}
