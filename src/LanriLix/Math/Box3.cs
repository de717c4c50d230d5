/*
 * Tracks an axis-aligned bounding box by widening Min and Max one point at a time. Every builder
 * goes through ExpandByPoint, and Center and Size read the result. Starting from infinite bounds
 * means the first point sets both corners.
 */
namespace LanriLix.Math
{
    using LanriLix.Core;

    /// <summary>
    /// Axis-aligned box. A new box is empty: Min at +infinity, Max at -infinity.
    /// </summary>
    public class Box3
    {
        public Vector3 Min;
        public Vector3 Max;

        public Box3()
        {
            Min = new Vector3(float.PositiveInfinity, float.PositiveInfinity, float.PositiveInfinity);
            Max = new Vector3(float.NegativeInfinity, float.NegativeInfinity, float.NegativeInfinity);
        }

        public Box3 Set(Vector3 min, Vector3 max)
        {
            Min.Copy(min);
            Max.Copy(max);
            return this;
        }

        public Box3 MakeEmpty()
        {
            Min.Set(float.PositiveInfinity, float.PositiveInfinity, float.PositiveInfinity);
            Max.Set(float.NegativeInfinity, float.NegativeInfinity, float.NegativeInfinity);
            return this;
        }

        public bool IsEmpty()
        {
            // True whenever any axis is inverted, which includes the infinite starting state.
            return Max.X < Min.X || Max.Y < Min.Y || Max.Z < Min.Z;
        }

        public Box3 ExpandByPoint(Vector3 p)
        {
            Min.Min(p);
            Max.Max(p);
            return this;
        }

        /// <summary>
        /// Grows the box by every vertex of obj and its descendants, in world coordinates. The
        /// world matrices are brought up to date first.
        /// </summary>
        public Box3 ExpandByObject(Object3D obj)
        {
            // World matrices are refreshed first, because the traversal reads MatrixWorld on every
            // node.
            obj.UpdateMatrixWorld(true);
            var v = new Vector3();
            obj.Traverse(node =>
            {
                // Nodes without a BufferGeometry, or without a "position" attribute, add nothing.
                // A position attribute that is not a BufferAttribute<float> makes the cast throw.
                var geometry = node.Geometry as BufferGeometry;
                if (geometry == null || !geometry.Attributes.ContainsKey("position"))
                {
                    return;
                }
                var positions = ((BufferAttribute<float>)geometry.Attributes["position"]).Array;
                // Positions are read in triples, and a trailing one or two values are skipped. One
                // scratch vector is reused for every vertex.
                for (int i = 0; i + 2 < positions.Length; i += 3)
                {
                    v.Set(positions[i], positions[i + 1], positions[i + 2]).ApplyMatrix4(node.MatrixWorld);
                    ExpandByPoint(v);
                }
            });
            return this;
        }

        public Box3 SetFromPoints(float[] positions)
        {
            // The box is emptied first, so earlier contents are dropped; an empty array leaves the
            // box empty.
            MakeEmpty();
            var v = new Vector3();
            for (int i = 0; i + 2 < positions.Length; i += 3)
            {
                ExpandByPoint(v.Set(positions[i], positions[i + 1], positions[i + 2]));
            }
            return this;
        }

        public Vector3 Center()
        {
            // Example: Min (-1,0,0) and Max (1,2,0) give Center (0,1,0) and Size (2,2,0). On an
            // empty box, Min + Max is +∞ + −∞, which is NaN.
            return new Vector3().AddVectors(Min, Max).MultiplyScalar(0.5f);
        }

        public Vector3 Size()
        {
            return new Vector3().SubVectors(Max, Min);
        }
    }
}
