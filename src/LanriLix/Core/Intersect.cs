namespace LanriLix.Core
{
    public class Intersect { }
}
