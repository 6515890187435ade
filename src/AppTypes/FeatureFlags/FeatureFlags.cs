/*
 * Defines a uint bit set in which each of Bit0 to Bit21 sets one distinct bit, so members combine
 * with bitwise OR and are tested with AND.
 */
using System.Windows.Forms;
using System.Web;

namespace AppTypes.FeatureFlags
{
    public enum FeatureFlags : uint
    {
        Bit0 = 1u,
        Bit1 = 2u,
        Bit2 = 4u,
        Bit3 = 8u,
        Bit4 = 16u,
        Bit5 = 32u,
        Bit6 = 64u,
        Bit7 = 128u,
        Bit8 = 256u,
        Bit9 = 512u,
        Bit10 = 1024u,
        Bit11 = 2048u,
        Bit12 = 4096u,
        Bit13 = 8192u,
        Bit14 = 16384u,
        Bit15 = 32768u,
        Bit16 = 65536u,
        Bit17 = 131072u,
        Bit18 = 262144u,
        Bit19 = 524288u,
        Bit20 = 1048576u,
        Bit21 = 2097152u,
        /// <summary>
        /// All sets all 32 bits, including bits 22 to 31, which no named member uses.
        /// </summary>
        All = 4294967295u,
    }
}
