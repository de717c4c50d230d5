/*
 * Stores mesh data as named flat arrays and derives bounds and normals from the float "position"
 * array, read three floats per vertex. Callers fill Attributes through AddAttribute. Every other
 * method reads the arrays back through GetArray, writes into them in place and sets NeedsUpdate on
 * each attribute it changed. ApplyMatrix moves positions and normals, then recomputes only the
 * bounds that were already computed. Trailing floats that do not make a whole vertex are skipped
 * by every loop.
 */
namespace LanriLix.Core
{
    using System.Collections.Generic;
    using LanriLix.Math;

    /// <summary>
    /// Geometry held in flat attribute arrays ("position", "normal", "color", and "index" for an
    /// indexed one). Without an index every three vertices form a triangle.
    /// </summary>
    public class BufferGeometry : BaseGeometry
    {
        public BufferGeometry()
        {
            Attributes = new Dictionary<string, IBufferAttribute>();
        }

        public Dictionary<string, IBufferAttribute> Attributes { get; private set; }

        /// <summary>
        /// Replaces any attribute already stored under the same name, so calling it twice with
        /// "normal" keeps only the second.
        /// </summary>
        public void AddAttribute(string name, IBufferAttribute attribute)
        {
            Attributes[name] = attribute;
        }

        public float[] Positions
        {
            get { return GetArray<float>("position"); }
        }

        public uint[] Indices
        {
            get { return GetArray<uint>("index"); }
        }

        /// <summary>
        /// Returns null when the name is missing or the attribute holds another element type. An
        /// "index" attribute stored with int elements therefore makes Indices null, and the
        /// geometry is read as non-indexed.
        /// </summary>
        public T[] GetArray<T>(string name)
        {
            IBufferAttribute attribute;
            if (Attributes.TryGetValue(name, out attribute) && attribute is BufferAttribute<T>)
            {
                return ((BufferAttribute<T>)attribute).Array;
            }
            return null;
        }

        public override void ComputeBoundingBox()
        {
            // An existing box is reused and overwritten rather than replaced. Without positions it
            // becomes a zero box at the origin.
            if (BoundingBox == null)
            {
                BoundingBox = new Box3();
            }
            var positions = Positions;
            if (positions == null)
            {
                BoundingBox.Set(new Vector3(), new Vector3());
                return;
            }
            BoundingBox.SetFromPoints(positions);
        }

        public override void ComputeBoundingSphere()
        {
            var positions = Positions;
            if (BoundingSphere == null)
            {
                BoundingSphere = new Sphere();
            }
            if (positions == null)
            {
                return;
            }
            // The centre is the bounding box centre, not the smallest enclosing sphere. For
            // vertices (0,0,0), (2,0,0) and (0,2,0) it is (1,1,0); each squared distance is 2, so
            // the radius is about 1.414.
            var center = new Box3().SetFromPoints(positions).Center();
            float maxRadiusSq = 0;
            var v = new Vector3();
            for (int i = 0; i + 2 < positions.Length; i += 3)
            {
                maxRadiusSq = System.Math.Max(maxRadiusSq,
                    center.DistanceToSquared(v.Set(positions[i], positions[i + 1], positions[i + 2])));
            }
            BoundingSphere.Center = center;
            BoundingSphere.Radius = (float)System.Math.Sqrt(maxRadiusSq);
        }

        /// <summary>
        /// Computes the bounding box and returns its centre; the geometry is not moved.
        /// </summary>
        public Vector3 Center()
        {
            ComputeBoundingBox();
            return BoundingBox.Center();
        }

        /// <summary>
        /// Transforms the positions, and the normals by the normal matrix, in place.
        /// </summary>
        public override void ApplyMatrix(Matrix4 matrix)
        {
            var v = new Vector3();
            var positions = Positions;
            if (positions != null)
            {
                for (int i = 0; i + 2 < positions.Length; i += 3)
                {
                    v.Set(positions[i], positions[i + 1], positions[i + 2]).ApplyMatrix4(matrix);
                    positions[i] = v.X;
                    positions[i + 1] = v.Y;
                    positions[i + 2] = v.Z;
                }
                Attributes["position"].NeedsUpdate = true;
            }
            var normals = GetArray<float>("normal");
            if (normals != null)
            {
                // Normals are transformed by the normal matrix and then renormalized, because a
                // non-uniform scale would otherwise tilt them off the surface.
                var normalMatrix = new Matrix4().GetNormalMatrix(matrix);
                for (int i = 0; i + 2 < normals.Length; i += 3)
                {
                    v.Set(normals[i], normals[i + 1], normals[i + 2]).ApplyMatrix4(normalMatrix).Normalize();
                    normals[i] = v.X;
                    normals[i + 1] = v.Y;
                    normals[i + 2] = v.Z;
                }
                Attributes["normal"].NeedsUpdate = true;
            }
            // Bounds are refreshed only if something computed them before; a null bound stays
            // null.
            if (BoundingBox != null)
            {
                ComputeBoundingBox();
            }
            if (BoundingSphere != null)
            {
                ComputeBoundingSphere();
            }
        }

        /// <summary>
        /// Without an index each vertex gets its triangle's normal (flat); with an index the
        /// normals of the triangles sharing a vertex are summed (weighted by area, as the cross
        /// product is not normalized) and normalized. Fills a "normal" attribute.
        /// </summary>
        public override void ComputeVertexNormals(bool areaWeighted)
        {
            var positions = Positions;
            if (positions == null)
            {
                return;
            }
            var normals = GetArray<float>("normal");
            // An existing normal array of matching length is reused, but it must be zeroed because
            // the loop below accumulates with +=.
            if (normals == null || normals.Length != positions.Length)
            {
                normals = new float[positions.Length];
                AddAttribute("normal", new BufferAttribute<float>(normals, 3));
            }
            else
            {
                System.Array.Clear(normals, 0, normals.Length);
            }

            var pA = new Vector3();
            var pB = new Vector3();
            var pC = new Vector3();
            var cb = new Vector3();
            var ab = new Vector3();
            var indices = Indices;
            // Nine floats make one unindexed triangle, so 18 positions give 2 triangles. Indices
            // must be below positions.Length / 3, or the array reads throw
            // IndexOutOfRangeException.
            int triangles = indices != null ? indices.Length / 3 : positions.Length / 9;
            for (int t = 0; t < triangles; t++)
            {
                int a = indices != null ? (int)indices[t * 3] : t * 3;
                int b = indices != null ? (int)indices[t * 3 + 1] : t * 3 + 1;
                int c = indices != null ? (int)indices[t * 3 + 2] : t * 3 + 2;
                pA.Set(positions[a * 3], positions[a * 3 + 1], positions[a * 3 + 2]);
                pB.Set(positions[b * 3], positions[b * 3 + 1], positions[b * 3 + 2]);
                pC.Set(positions[c * 3], positions[c * 3 + 1], positions[c * 3 + 2]);
                // For A=(0,0,0), B=(1,0,0), C=(0,1,0), (C-B)×(A-B) is (0,0,1). Its length is twice
                // the triangle area, and it points toward the side from which A, B, C run
                // counter-clockwise.
                cb.SubVectors(pC, pB);
                ab.SubVectors(pA, pB);
                cb.Cross(ab);
                foreach (int k in new[] { a, b, c })
                {
                    normals[k * 3] += cb.X;
                    normals[k * 3 + 1] += cb.Y;
                    normals[k * 3 + 2] += cb.Z;
                }
            }

            var n = new Vector3();
            // Each vertex normal is reduced to unit length only after all triangles have been
            // summed.
            for (int i = 0; i + 2 < normals.Length; i += 3)
            {
                n.Set(normals[i], normals[i + 1], normals[i + 2]).Normalize();
                normals[i] = n.X;
                normals[i + 1] = n.Y;
                normals[i + 2] = n.Z;
            }
            Attributes["normal"].NeedsUpdate = true;
        }

        public override void Dispose()
        {
            base.Dispose();
            Attributes.Clear();
        }
    }
}
