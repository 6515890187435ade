namespace n希物顾H的氏MOfD
{
    public enum 是wPd城P望dy物E
    {
    }
}
