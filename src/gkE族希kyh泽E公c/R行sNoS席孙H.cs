namespace gkE族希kyh泽E公c
{
    public enum R行sNoS席孙H
    {
    }
}
