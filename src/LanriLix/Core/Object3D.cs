namespace LanriLix.Core
{
    public class Object3D { public virtual object Clone() { return null; } }
}
