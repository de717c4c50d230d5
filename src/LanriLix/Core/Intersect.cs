namespace LanriLix.Core
{
    using LanriLix.Math;

    /// <summary>
    /// One ray hit. Point is in world space; Vertices are the hit triangle's corners in the
    /// object's local space.
    /// </summary>
    public class Intersect
    {
        public float Distance;
        public Vector3 Point;
        public Face3 Face;
        public int FaceIndex;
        public Object3D Object3D;
        public Vector3[] Vertices;
    }
}
