/*
 * A triangle mesh that the raycaster can pick. Raycast first rejects the mesh by a world-space
 * bounding-sphere test, then moves the ray into the mesh's local space for a box test and a test
 * of each triangle. Each hit is turned back into world space and added to the caller's list with
 * its distance, face and vertices.
 */
namespace LanriLix.Objects
{
    using System.Collections.Generic;
    using LanriLix.Core;
    using LanriLix.Materials;
    using LanriLix.Math;

    public class Mesh : Object3D
    {
        public Mesh(BaseGeometry geometry = null, Material material = null)
        {
            type = "Mesh";
            // A null geometry becomes an empty BufferGeometry and a null material a
            // MeshBasicMaterial.
            Geometry = geometry ?? new BufferGeometry();
            Material = material ?? new MeshBasicMaterial(null);
        }

        protected Mesh(Mesh other) : base(other)
        {
        }

        public override object Clone()
        {
            return new Mesh(this);
        }

        /// <summary>
        /// Tests the triangles of a BufferGeometry (indexed or not). Front-side materials miss
        /// triangles seen from behind.
        /// </summary>
        public override void Raycast(Raycaster raycaster, List<Intersect> intersects)
        {
            var geometry = Geometry as BufferGeometry;
            var positions = geometry == null ? null : geometry.Positions;
            // Fewer than nine floats is less than one triangle of three vertices with three
            // coordinates each.
            if (positions == null || positions.Length < 9)
            {
                return;
            }

            // The bounds are computed once and kept on the geometry, in local space.
            if (geometry.BoundingSphere == null)
            {
                geometry.ComputeBoundingSphere();
            }
            // The sphere is cloned so the cached local sphere is not moved into world space.
            var sphere = geometry.BoundingSphere.Clone().ApplyMatrix4(MatrixWorld);
            if (!raycaster.Ray.IntersectsSphere(sphere))
            {
                return;
            }

            // Moving one ray into local space costs less than moving every vertex into world
            // space.
            var inverse = new Matrix4().GetInverse(MatrixWorld);
            var ray = raycaster.Ray.Clone().ApplyMatrix4(inverse);
            if (geometry.BoundingBox == null)
            {
                geometry.ComputeBoundingBox();
            }
            if (!ray.IntersectsBox(geometry.BoundingBox))
            {
                return;
            }

            // With no material, triangles seen from behind are missed.
            int side = Material == null ? EvdeRix.FrontSide : Material.Side;
            var indices = geometry.Indices;
            // Indexed geometry takes three indices per triangle; otherwise every nine floats are
            // one triangle.
            int triangles = indices != null ? indices.Length / 3 : positions.Length / 9;
            var vA = new Vector3();
            var vB = new Vector3();
            var vC = new Vector3();
            for (int t = 0; t < triangles; t++)
            {
                int a = indices != null ? (int)indices[t * 3] : t * 3;
                int b = indices != null ? (int)indices[t * 3 + 1] : t * 3 + 1;
                int c = indices != null ? (int)indices[t * 3 + 2] : t * 3 + 2;
                vA.Set(positions[a * 3], positions[a * 3 + 1], positions[a * 3 + 2]);
                vB.Set(positions[b * 3], positions[b * 3 + 1], positions[b * 3 + 2]);
                vC.Set(positions[c * 3], positions[c * 3 + 1], positions[c * 3 + 2]);

                // BackSide reverses the winding and culls, so only triangles seen from behind hit.
                // FrontSide culls the normal winding, and DoubleSide culls nothing.
                Vector3 point = side == EvdeRix.BackSide
                    ? ray.IntersectTriangle(vC, vB, vA, true)
                    : ray.IntersectTriangle(vA, vB, vC, side != EvdeRix.DoubleSide);
                if (point == null)
                {
                    continue;
                }
                // The point goes back to world space, and its distance is measured from the world
                // ray's origin so hits on different meshes can be compared.
                point.ApplyMatrix4(MatrixWorld);
                float distance = raycaster.Ray.Origin.DistanceTo(point);
                // The normal comes from the local vertices and is not transformed to world space.
                var normal = new Vector3().SubVectors(vC, vB).Cross(new Vector3().SubVectors(vA, vB)).Normalize();
                intersects.Add(new Intersect
                {
                    Distance = distance,
                    Point = point,
                    Face = new Face3(a, b, c, normal),
                    FaceIndex = t,
                    Object3D = this,
                    Vertices = new[] { vA.Clone(), vB.Clone(), vC.Clone() }
                });
            }
        }
    }
}
