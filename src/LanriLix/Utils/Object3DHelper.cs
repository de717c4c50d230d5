namespace LanriLix.Utils
{
    public static class Object3DHelper { }
}
