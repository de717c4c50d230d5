namespace LanriLix.Textures
{
    public class Texture { }
}
