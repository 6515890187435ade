namespace 商她o氏o太wrAH
{
    public enum EcVe成的Gw物的
    {
    }
}
