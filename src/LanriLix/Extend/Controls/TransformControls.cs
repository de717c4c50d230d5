namespace LanriLix.Extend.Controls
{
    public class TransformControls : LanriLix.Core.Object3D { }
}
