namespace Ew的GrQyiQ席h
{
    public enum a族泽gWtv的顾V
    {
    }
}
