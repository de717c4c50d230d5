/*
 * Each interface exposes one material feature (attributes, texture maps, morph targets or
 * wireframe), so code can check a material by capability. UniformLocation pairs a shader uniform
 * with an integer location.
 */
namespace LanriLix.Materials
{
    using LanriLix.Renderers.Shaders;
    using LanriLix.Textures;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    public interface IAttributes
    {
        Attributes Attributes { get; set; }
    }

    public interface IMap
    {
        Texture AlphaMap { get; set; }
        Texture BumpMap { get; set; }
        Texture LightMap { get; set; }
        Texture Map { get; set; }
        Texture NormalMap { get; set; }
        Texture SpecularMap { get; set; }
    }

    public interface IMorphTargets
    {
        bool MorphTargets { get; set; }
    }

    public interface IWireframe
    {
        bool Wireframe { get; set; }
        float WireframeLinewidth { get; set; }
    }

    /// <summary>
    /// Sequential layout keeps Uniform before Location in memory, and the debugger shows both
    /// values in a single line.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), DebuggerDisplay(@"Location = {Location}, Uniform = {Uniform}")]
    public struct UniformLocation
    {
        public Uniform Uniform;
        public int Location;
    }
}
