namespace LanriLix.Math
{
    public class Sphere { }
}
