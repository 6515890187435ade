namespace 太ua顾J族HZUAL
{
    public enum D的NNX执首TQ
    {
    }
}
