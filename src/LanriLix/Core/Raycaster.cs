namespace LanriLix.Core
{
    using System.Collections.Generic;
    using LanriLix.Cameras;
    using LanriLix.Math;

    /// <summary>
    /// Casts a ray (direction normalized) and returns hits nearest first. Like three.js, hidden
    /// objects are hit too.
    /// </summary>
    public class Raycaster
    {
        public Ray Ray;
        public float Near;
        public float Far;

        public Raycaster(Vector3 origin = null, Vector3 direction = null, float near = 0, float far = float.PositiveInfinity)
        {
            Ray = new Ray(origin == null ? new Vector3() : origin.Clone(), direction == null ? new Vector3() : direction.Clone());
            Near = near;
            Far = far;
        }

        public void Set(Vector3 origin, Vector3 direction)
        {
            Ray.Set(origin, direction);
        }

        /// <summary>
        /// coords are normalised device coordinates (-1..1, Y up).
        /// </summary>
        public void SetFromCamera(Vector2 coords, Camera camera)
        {
            camera.UpdateMatrixWorld(false);
            if (camera is OrthographicCamera)
            {
                Ray.Origin.Set(coords.X, coords.Y, -1).Unproject(camera);
                Ray.Direction.Set(0, 0, -1).TransformDirection(camera.MatrixWorld);
            }
            else
            {
                Ray.Origin.SetFromMatrixPosition(camera.MatrixWorld);
                Ray.Direction.Set(coords.X, coords.Y, 0.5f).Unproject(camera).Sub(Ray.Origin, null).Normalize();
            }
        }

        private void IntersectObject(Object3D obj, List<Intersect> intersects, bool recursive)
        {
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
            intersects.Sort((a, b) => a.Distance.CompareTo(b.Distance));
            return intersects;
        }

        public List<Intersect> IntersectObjects(List<Object3D> objects, bool recursive = false)
        {
            return IntersectObjects(objects, 0, recursive);
        }

        /// <summary>
        /// Tests objects[startIndex..] only.
        /// </summary>
        public List<Intersect> IntersectObjects(List<Object3D> objects, int startIndex, bool recursive)
        {
            var intersects = new List<Intersect>();
            for (int i = System.Math.Max(0, startIndex); i < objects.Count; i++)
            {
                IntersectObject(objects[i], intersects, recursive);
            }
            intersects.Sort((a, b) => a.Distance.CompareTo(b.Distance));
            return intersects;
        }
    }
}
