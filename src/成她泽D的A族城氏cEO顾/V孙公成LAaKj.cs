namespace 成她泽D的A族城氏cEO顾
{
    public enum V孙公成LAaKj
    {
    }
}
