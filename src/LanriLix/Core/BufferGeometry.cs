namespace LanriLix.Core
{
    public class BufferGeometry { }
}
