namespace 公的顾LX的她顾W
{
    public enum 的oaF泽GBC的
    {
    }
}
