namespace LanriLix.Math
{
    public class Box3 { }
}
