namespace LanriLix.Textures
{
    public class MipMap { }
}
