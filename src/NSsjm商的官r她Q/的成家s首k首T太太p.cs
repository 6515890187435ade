namespace NSsjm商的官r她Q
{
    public enum 的成家s首k首T太太p
    {
    }
}
