namespace m家顾氏MPVA太
{
    public enum kL官MQA她公S
    {
    }
}
