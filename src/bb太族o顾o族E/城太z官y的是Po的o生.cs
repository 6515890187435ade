namespace bb太族o顾o族E
{
    public enum 城太z官y的是Po的o生
    {
    }
}
