namespace LanriLix.Cameras
{
    public class Camera : LanriLix.Core.Object3D { }
}
