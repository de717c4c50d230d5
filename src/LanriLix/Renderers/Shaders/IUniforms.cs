/*
 * Exposes a settable Uniforms collection for anything that carries shader uniforms.
 */
namespace LanriLix.Renderers.Shaders
{
    using LanriLix.Math;
    using LanriLix.Textures;

    public interface IUniforms
    {
        Uniforms Uniforms { get; set; }
    }
}
