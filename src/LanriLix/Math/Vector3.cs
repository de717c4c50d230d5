namespace LanriLix.Math
{
    public class Vector3 { }
}
