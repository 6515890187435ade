namespace pi氏Qa顾泽UexghY
{
    public enum Ig希城ti家首IYYgR
    {
    }
}
