namespace LanriLix.Math
{
    public class Vector2 { }
}
