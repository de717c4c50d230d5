namespace LanriLix.Math
{
    public class Euler { }
}
