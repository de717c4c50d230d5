/*
 * Adds a colour and a texture to the base material state, with white as the default colour. The
 * parameter table is applied after that default, and Clone copies both new fields through the
 * chained copy constructor.
 */
namespace LanriLix.Materials
{
    using System.Collections;
    using System.Drawing;
    using LanriLix.Textures;

    /// <summary>
    /// Unlit material: drawn in Color (or its map) whatever the lights.
    /// </summary>
    public class MeshBasicMaterial : Material
    {
        public Color Color;
        public Texture Map;

        public MeshBasicMaterial(Hashtable parameters = null)
        {
            type = "MeshBasicMaterial";
            Color = Color.White;
            SetValues(parameters);
        }

        protected MeshBasicMaterial(MeshBasicMaterial other) : base(other)
        {
            Color = other.Color;
            Map = other.Map;
        }

        public override object Clone()
        {
            return new MeshBasicMaterial(this);
        }
    }
}
