namespace m司司Ia顾Dq生A氏o
{
    public enum c的i行她pFL族jpk的
    {
    }
}
