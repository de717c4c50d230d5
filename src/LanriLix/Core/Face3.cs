namespace LanriLix.Core
{
    using LanriLix.Math;

    /// <summary>
    /// A triangle by its three vertex indices, with its normal.
    /// </summary>
    public class Face3
    {
        public int A;
        public int B;
        public int C;
        public Vector3 Normal;

        public Face3(int a, int b, int c, Vector3 normal = null)
        {
            A = a;
            B = b;
            C = c;
            Normal = normal ?? new Vector3();
        }
    }
}
