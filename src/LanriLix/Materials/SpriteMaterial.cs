/*
 * Internal material subclass whose only behaviour is setting its type tag.
 */
using LanriLix.Math;

namespace LanriLix.Materials
{
    class SpriteMaterial : Material
    {
        public SpriteMaterial()
        {
            type = "SpriteMaterial";
        }
    }
}
