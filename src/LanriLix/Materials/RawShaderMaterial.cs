/*
 * Shader material that passes null to its base, sets its type tag, then applies any supplied
 * parameters.
 */
using LanriLix.Renderers.Shaders;
using LanriLix.Math;
using System.Collections;

namespace LanriLix.Materials
{
    public class RawShaderMaterial : ShaderMaterial
    {
        public RawShaderMaterial(Hashtable parameters = null) : base(null)
        {
            type = "RawShaderMaterial";
            SetValues(parameters);
        }
    }
}
