namespace V官n顾H希F顾g望u
{
    public enum Vw司L城s氏f司b公希顾
    {
    }
}
