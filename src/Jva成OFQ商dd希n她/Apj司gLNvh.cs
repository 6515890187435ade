namespace Jva成OFQ商dd希n她
{
    public enum Apj司gLNvh
    {
    }
}
