namespace LanriLix.Materials
{
    public class Material { public virtual object Clone() { return null; } }
}
