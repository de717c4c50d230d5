/*
 * Extends the base material with a lit colour, an emissive colour, a texture and a reflectivity.
 * These default to white, black and 1 before the parameter table overrides them.
 */
namespace LanriLix.Materials
{
    using System.Collections;
    using System.Drawing;
    using LanriLix.Textures;

    /// <summary>
    /// Diffuse-lit material: Color is lit by the lights, Emissive is added unlit.
    /// </summary>
    public class MeshLambertMaterial : Material
    {
        public Color Color;
        public Color Emissive;
        public Texture Map;
        public float Reflectivity;

        public MeshLambertMaterial(Hashtable parameters = null)
        {
            type = "MeshLambertMaterial";
            Color = Color.White;
            Emissive = Color.Black;
            Reflectivity = 1;
            // A table value of another numeric type, such as the double 0.5 for "reflectivity", is
            // converted to float by SetValues.
            SetValues(parameters);
        }

        protected MeshLambertMaterial(MeshLambertMaterial other) : base(other)
        {
            Color = other.Color;
            Emissive = other.Emissive;
            Map = other.Map;
            Reflectivity = other.Reflectivity;
        }

        public override object Clone()
        {
            return new MeshLambertMaterial(this);
        }
    }
}
