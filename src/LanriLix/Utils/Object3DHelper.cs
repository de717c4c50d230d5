namespace LanriLix.Utils
{
    using LanriLix.Core;
    using LanriLix.Math;

    public static class Object3DHelper
    {
        /// <summary>
        /// World-space box of the object and its descendants (world matrices are updated first).
        /// Empty when there is no geometry.
        /// </summary>
        public static Box3 CalculateWorldBoundingBox(Object3D obj)
        {
            return new Box3().ExpandByObject(obj);
        }
    }
}
