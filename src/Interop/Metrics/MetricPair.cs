/*
 * Two ints followed by two floats, laid out sequentially in that order.
 */
namespace Interop.Metrics {
    public struct MetricPair {
        public int FirstInt;
        public int SecondInt;
        public float FirstFloat;
        public float SecondFloat;
    }
}
