/*
 * A material that carries its own GLSL vertex and fragment source, plus containers for uniforms
 * and attributes.
 */
namespace LanriLix.Materials
{
    using System.Collections;
    using LanriLix.Renderers.Shaders;

    public class ShaderMaterial : Material, IUniforms, IAttributes
    {
        public ShaderMaterial(Hashtable parameters = null)
        {
            type = "ShaderMaterial";
            Uniforms = new Uniforms();
            Attributes = new Attributes();
            // The default shaders only project each position and paint every fragment opaque red
            // (1, 0, 0, 1). These members are properties, not fields, so SetValues reaches them
            // through its property branch.
            VertexShader = "void main() {\n\tgl_Position = projectionMatrix * modelViewMatrix * vec4( position, 1.0 );\n}";
            FragmentShader = "void main() {\n\tgl_FragColor = vec4( 1.0, 0.0, 0.0, 1.0 );\n}";
            SetValues(parameters);
        }

        public string VertexShader { get; set; }

        public string FragmentShader { get; set; }

        public Uniforms Uniforms { get; set; }

        public Attributes Attributes { get; set; }
    }
}
