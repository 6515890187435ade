namespace mus的B家商CS希d
{
    public enum wS司l生U泽氏是X
    {
    }
}
