/*
 * Scene graph node holding a local transform, a parent link and a child list. Add and Remove keep
 * Parent and Children consistent. UpdateMatrixWorld walks the tree top-down, so each node's world
 * matrix is built from its parent's freshly computed one. Dispose releases the geometry and
 * materials of the whole subtree. Rotation and Quaternion each have a change callback that
 * rewrites the other, so either can be edited.
 */
namespace LanriLix.Core
{
    using System;
    using System.Collections.Generic;
    using LanriLix.Materials;
    using LanriLix.Math;

    /// <summary>
    /// Scene node with three.js semantics: Rotation and Quaternion are kept in step, Matrix is
    /// built from Position, Quaternion and Scale, and MatrixWorld is the parent's MatrixWorld times
    /// Matrix.
    /// </summary>
    public class Object3D : IDisposable
    {
        /// <summary>
        /// Shared across all instances. Each constructor takes the next value, starting at 0, so
        /// Ids follow creation order.
        /// </summary>
        private static int idCount;

        protected string type;

        private Euler rotation;
        private Quaternion quaternion;

        public Object3D()
        {
            Id = idCount++;
            type = "Object3D";
            Name = "";
            Children = new List<Object3D>();
            Up = new Vector3(0, 1, 0);
            Position = new Vector3();
            rotation = new Euler();
            quaternion = new Quaternion();
            rotation.OnChange = OnRotationChange;
            quaternion.OnChange = OnQuaternionChange;
            Scale = new Vector3(1, 1, 1);
            Matrix = new Matrix4();
            MatrixWorld = new Matrix4();
            MatrixAutoUpdate = true;
            Visible = true;
        }

        /// <summary>
        /// Copies the transform, visibility and name, shares the geometry, clones the material and
        /// clones every child.
        /// </summary>
        protected Object3D(Object3D other) : this()
        {
            // this() has already given the copy its own Id, vectors and matrices, so values are
            // copied into them rather than sharing the source's instances.
            type = other.type;
            Name = other.Name;
            Up.Copy(other.Up);
            Position.Copy(other.Position);
            Quaternion.Copy(other.Quaternion);
            Scale.Copy(other.Scale);
            Matrix.Copy(other.Matrix);
            MatrixWorld.Copy(other.MatrixWorld);
            MatrixAutoUpdate = other.MatrixAutoUpdate;
            Visible = other.Visible;
            Geometry = other.Geometry;
            Material = other.Material == null ? null : (Material)other.Material.Clone();
            foreach (var child in other.Children)
            {
                Add((Object3D)child.Clone());
            }
        }

        public int Id { get; private set; }

        public string Name { get; set; }

        public Object3D Parent { get; set; }

        public List<Object3D> Children { get; private set; }

        public Vector3 Up { get; set; }

        public Vector3 Position { get; set; }

        /// <summary>
        /// Setting copies the angles into this object's own Euler, so it stays linked.
        /// </summary>
        public Euler Rotation
        {
            get { return rotation; }
            set { rotation.Copy(value); }
        }

        public Quaternion Quaternion
        {
            get { return quaternion; }
            set { quaternion.Copy(value); }
        }

        public Vector3 Scale { get; set; }

        public Matrix4 Matrix { get; set; }

        public Matrix4 MatrixWorld { get; set; }

        public bool MatrixAutoUpdate { get; set; }

        public bool MatrixWorldNeedsUpdate { get; set; }

        public bool Visible { get; set; }

        public BaseGeometry Geometry { get; set; }

        public Material Material { get; set; }

        private void OnRotationChange()
        {
            quaternion.SetFromEuler(rotation, false);
        }

        private void OnQuaternionChange()
        {
            rotation.SetFromQuaternion(quaternion, null, false);
        }

        /// <summary>
        /// Null and self are ignored. An object that already has a parent is taken out of that
        /// parent first, so through Add a node sits in only one Children list. Adding it again to
        /// the same parent moves it to the end.
        /// </summary>
        public virtual void Add(Object3D obj)
        {
            if (obj == null || obj == this)
            {
                return;
            }
            if (obj.Parent != null)
            {
                obj.Parent.Remove(obj);
            }
            obj.Parent = this;
            Children.Add(obj);
        }

        public virtual void Remove(Object3D obj)
        {
            // Parent is cleared only when the object was actually a child here.
            if (obj != null && Children.Remove(obj))
            {
                obj.Parent = null;
            }
        }

        /// <summary>
        /// Visits nodes pre-order, parent before children. The child list is copied first, so the
        /// callback may add or remove children without breaking the loop.
        /// </summary>
        public void Traverse(Action<Object3D> callback)
        {
            callback(this);
            foreach (var child in Children.ToArray())
            {
                child.Traverse(callback);
            }
        }

        public void UpdateMatrix()
        {
            // Matrix becomes translation times rotation times scale. Setting
            // MatrixWorldNeedsUpdate makes the next UpdateMatrixWorld rebuild the world matrix.
            Matrix.Compose(Position, Quaternion, Scale);
            MatrixWorldNeedsUpdate = true;
        }

        public virtual void UpdateMatrixWorld(bool force)
        {
            if (MatrixAutoUpdate)
            {
                UpdateMatrix();
            }
            // Once this node's world matrix is rebuilt, force is set so every descendant rebuilds
            // too. With identity rotation and scale, a parent at x=5 and a child at x=1 give the
            // child a world x of 6.
            if (MatrixWorldNeedsUpdate || force)
            {
                if (Parent == null)
                {
                    MatrixWorld.Copy(Matrix);
                }
                else
                {
                    MatrixWorld.MultiplyMatrices(Parent.MatrixWorld, Matrix);
                }
                MatrixWorldNeedsUpdate = false;
                force = true;
            }
            foreach (var child in Children)
            {
                // Children put straight into the list (Children[i] = obj) still get this parent.
                child.Parent = this;
                child.UpdateMatrixWorld(force);
            }
        }

        /// <summary>
        /// Turns the object so its +Z axis points at the target (cameras: -Z).
        /// </summary>
        public virtual void LookAt(Vector3 target)
        {
            // Only the orientation changes; Position is kept, and Matrix follows on the next
            // UpdateMatrix.
            var m = new Matrix4().LookAt(target, Position, Up);
            Quaternion.SetFromRotationMatrix(m);
        }

        /// <summary>
        /// Adds this object's hits to intersects; plain nodes have nothing to hit.
        /// </summary>
        public virtual void Raycast(Raycaster raycaster, List<Intersect> intersects)
        {
        }

        public virtual object Clone()
        {
            return new Object3D(this);
        }

        /// <summary>
        /// Disposes recursively through every child before this node's own geometry and material,
        /// either of which may be null.
        /// </summary>
        public virtual void Dispose()
        {
            foreach (var child in Children)
            {
                child.Dispose();
            }
            Geometry?.Dispose();
            Material?.Dispose();
        }
    }
}
