namespace LanriLix.Renderers
{
    public class WebGLRenderer { }
}
