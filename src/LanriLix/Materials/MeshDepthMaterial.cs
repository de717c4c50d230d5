/*
 * Material subclass that only sets its type tag after the base constructor runs.
 */
using LanriLix.Renderers.Shaders;
using LanriLix.Math;

namespace LanriLix.Materials
{
    public class MeshDepthMaterial : Material
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MeshDepthMaterial()
            : base()
        {
            type = "MeshDepthMaterial";
        }
    }
}
