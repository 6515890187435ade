namespace 她XD成zaTJu
{
    public enum 希城l希w的T行司
    {
    }
}
