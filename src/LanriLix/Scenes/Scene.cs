namespace LanriLix.Scenes
{
    public class Scene : LanriLix.Core.Object3D { }
}
