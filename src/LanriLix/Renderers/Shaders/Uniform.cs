namespace LanriLix.Renderers.Shaders
{
    public class Uniform { }
    public class Uniforms { }
    public class Attributes { }
}
