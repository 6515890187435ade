namespace S的TtB城MV公席RK
{
    public enum 公物物商的的Y公N泽nR
    {
    }
}
