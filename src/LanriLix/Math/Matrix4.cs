namespace LanriLix.Math
{
    public class Matrix4 { }
}
