namespace PbiDBQJYC城H
{
    public enum siu希是VQKN顾W家
    {
    }
}
