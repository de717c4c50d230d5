namespace LanriLix.Core
{
    public class Group : Object3D { }
}
