namespace LanriLix.Textures
{
    /// <summary>
    /// One level of a mipmapped (DDS) texture.
    /// </summary>
    public class MipMap
    {
    }
}
