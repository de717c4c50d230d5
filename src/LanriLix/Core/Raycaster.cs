/*
 * Collects ray hits from an object, optionally its whole subtree, or from a list of objects. Each
 * node's Raycast appends to one shared list, which is then sorted by ascending Distance.
 */
namespace LanriLix.Core
{
    using System.Collections.Generic;
    using LanriLix.Math;

    /// <summary>
    /// Casts a ray (direction normalized) and returns hits nearest first. Like three.js, hidden
    /// objects are hit too.
    /// </summary>
    public class Raycaster
    {
        public Ray Ray;

        public Raycaster(Vector3 origin = null, Vector3 direction = null)
        {
            // A missing origin or direction becomes a zero vector.
            Ray = new Ray(origin == null ? new Vector3() : origin.Clone(), direction == null ? new Vector3() : direction.Clone());
        }

        private void IntersectObject(Object3D obj, List<Intersect> intersects, bool recursive)
        {
            // Depth-first: a node's hits are appended before its children's.
            obj.Raycast(this, intersects);
            if (recursive)
            {
                foreach (var child in obj.Children)
                {
                    IntersectObject(child, intersects, true);
                }
            }
        }

        public List<Intersect> IntersectObject(Object3D obj, bool recursive = false)
        {
            var intersects = new List<Intersect>();
            IntersectObject(obj, intersects, recursive);
            // List.Sort is not stable, so hits at equal distance may come back in any order.
            intersects.Sort((a, b) => a.Distance.CompareTo(b.Distance));
            return intersects;
        }

        /// <summary>
        /// Tests objects[startIndex..] only.
        /// </summary>
        public List<Intersect> IntersectObjects(List<Object3D> objects, int startIndex, bool recursive)
        {
            var intersects = new List<Intersect>();
            // A negative startIndex counts from 0, and one at or past the end gives an empty list.
            for (int i = System.Math.Max(0, startIndex); i < objects.Count; i++)
            {
                IntersectObject(objects[i], intersects, recursive);
            }
            intersects.Sort((a, b) => a.Distance.CompareTo(b.Distance));
            return intersects;
        }
    }
}
