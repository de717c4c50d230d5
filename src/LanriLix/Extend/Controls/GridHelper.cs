namespace LanriLix.Extend.Controls
{
    using LanriLix;
    using LanriLix.Core;
    using LanriLix.Math;
    using LanriLix.Objects;

    internal struct handleAllGizmo
    {
        public Mesh mesh;
        public Object3D object3D;
        public Vector3 s1;
        public Vector3 s2;
    }

    /// <summary>
    /// Same fields as handleAllGizmo, but a distinct type; neither converts to the other.
    /// </summary>
    internal struct handleGizmo
    {
        public Mesh mesh;
        public Object3D object3D;
        public Vector3 s1;
        public Vector3 s2;
    }
}
