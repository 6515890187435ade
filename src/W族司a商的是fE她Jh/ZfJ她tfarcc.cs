namespace W族司a商的是fE她Jh
{
    public enum ZfJ她tfarcc
    {
    }
}
