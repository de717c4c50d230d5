/*
 * Keeps a list of Vector3 vertices with faces that refer to them by index. Face normals, bounds
 * and transforms are computed directly on those lists.
 */
namespace LanriLix.Core
{
    using System.Collections.Generic;
    using LanriLix.Math;

    /// <summary>
    /// Old-style geometry: a vertex list and faces that index into it.
    /// </summary>
    public class Geometry : BaseGeometry
    {
        public Geometry()
        {
            Vertices = new List<Vector3>();
            Faces = new List<Face3>();
        }

        public List<Vector3> Vertices { get; private set; }

        public List<Face3> Faces { get; private set; }

        /// <summary>
        /// Gives each face one unit normal from (C-B)×(A-B) of its three vertices. Face indices
        /// must be valid positions in Vertices.
        /// </summary>
        public void ComputeFaceNormals()
        {
            foreach (var face in Faces)
            {
                var cb = new Vector3().SubVectors(Vertices[face.C], Vertices[face.B]);
                var ab = new Vector3().SubVectors(Vertices[face.A], Vertices[face.B]);
                face.Normal = cb.Cross(ab).Normalize();
            }
        }

        public override void ComputeVertexNormals(bool areaWeighted)
        {
            ComputeFaceNormals();
        }

        public override void ComputeBoundingBox()
        {
            // A fresh box is built on each call, so a BoundingBox handed out earlier is not
            // updated.
            BoundingBox = new Box3();
            foreach (var v in Vertices)
            {
                BoundingBox.ExpandByPoint(v);
            }
        }

        public override void ComputeBoundingSphere()
        {
            ComputeBoundingBox();
            // With no vertices the box is empty, so the sphere becomes radius 0 at the origin.
            var center = BoundingBox.IsEmpty() ? new Vector3() : BoundingBox.Center();
            float r = 0;
            foreach (var v in Vertices)
            {
                r = System.Math.Max(r, center.DistanceTo(v));
            }
            BoundingSphere = new Sphere(center, r);
        }

        public override void ApplyMatrix(Matrix4 matrix)
        {
            // Face normals are rebuilt afterwards because the transform changes them; bounds are
            // left as they were.
            foreach (var v in Vertices)
            {
                v.ApplyMatrix4(matrix);
            }
            ComputeFaceNormals();
        }
    }
}
