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

        /// <summary>
        /// Moves the centre and scales the radius by the largest axis scale; changes this sphere.
        /// </summary>
        public Sphere ApplyMatrix4(Matrix4 m)
        {
            Center.ApplyMatrix4(m);
            Radius = Radius * m.GetMaxScaleOnAxis();
            return this;
        }
    }
}
