/*
 * Material holding a list of other materials; the list stays null until assigned.
 */
using System.Collections.Generic;
using LanriLix.Math;

namespace LanriLix.Materials
{
    public class MeshFaceMaterial : Material
    {
        public List<Material> Materials;

        public MeshFaceMaterial()
        {
            type = "MeshFaceMaterial";
        }
    }
}
