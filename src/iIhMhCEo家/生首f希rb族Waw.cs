namespace iIhMhCEo家
{
    public enum 生首f希rb族Waw
    {
    }
}
