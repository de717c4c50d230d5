namespace LanriLix.Math
{
    public class Sphere
    {
        public Vector3 Center;
        public float Radius;

        public Sphere(Vector3 center = null, float radius = 0)
        {
            Center = center ?? new Vector3();
            Radius = radius;
        }

        public Sphere Clone()
        {
            return new Sphere(Center.Clone(), Radius);
        }

        public Sphere Copy(Sphere s)
        {
            Center.Copy(s.Center);
            Radius = s.Radius;
            return this;
        }

        /// <summary>
        /// Moves the centre and scales the radius by the largest axis scale; changes this sphere.
        /// </summary>
        public Sphere ApplyMatrix4(Matrix4 m)
        {
            Center.ApplyMatrix4(m);
            Radius = Radius * m.GetMaxScaleOnAxis();
            return this;
        }

        public bool ContainsPoint(Vector3 p)
        {
            return p.DistanceToSquared(Center) <= Radius * Radius;
        }
    }
}
