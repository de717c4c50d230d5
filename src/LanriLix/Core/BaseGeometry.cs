/*
 * Holds a geometry's name and cached bounds, which subclasses fill through the abstract Compute
 * methods alongside normal computation and matrix transforms.
 */
namespace LanriLix.Core
{
    using System;
    using LanriLix.Math;

    /// <summary>
    /// What Object3D.Geometry holds: a BufferGeometry or an old-style Geometry.
    /// </summary>
    public abstract class BaseGeometry : IDisposable
    {
        public string Name { get; set; }

        public Box3 BoundingBox { get; set; }

        /// <summary>
        /// Has no initialiser here, so it is null until set.
        /// </summary>
        public Sphere BoundingSphere { get; set; }

        public abstract void ComputeBoundingBox();

        public abstract void ComputeBoundingSphere();

        public abstract void ComputeVertexNormals(bool areaWeighted);

        public abstract void ApplyMatrix(Matrix4 matrix);

        public virtual void Dispose()
        {
        }
    }
}
