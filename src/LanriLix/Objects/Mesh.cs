namespace LanriLix.Objects
{
    public class Mesh : LanriLix.Core.Object3D { }
}
