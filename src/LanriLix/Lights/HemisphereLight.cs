namespace LanriLix.Lights
{
    public class HemisphereLight : LanriLix.Core.Object3D { }
}
