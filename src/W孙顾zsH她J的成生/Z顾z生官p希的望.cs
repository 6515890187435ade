namespace W孙顾zsH她J的成生
{
    public enum Z顾z生官p希的望
    {
    }
}
