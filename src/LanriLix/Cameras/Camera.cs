namespace LanriLix.Cameras
{
    using LanriLix.Core;
    using LanriLix.Math;

    /// <summary>
    /// Base camera: it looks down its own -Z axis. MatrixWorldInverse (the view matrix) follows
    /// MatrixWorld on every UpdateMatrixWorld.
    /// </summary>
    public class Camera : Object3D
    {
        public float Near;
        public float Far;

        public Camera()
        {
            type = "Camera";
            ProjectionMatrix = new Matrix4();
            MatrixWorldInverse = new Matrix4();
        }

        protected Camera(Camera other) : base(other)
        {
            ProjectionMatrix = other.ProjectionMatrix.Clone();
            MatrixWorldInverse = other.MatrixWorldInverse.Clone();
            Near = other.Near;
            Far = other.Far;
        }

        public Matrix4 ProjectionMatrix { get; set; }

        public Matrix4 MatrixWorldInverse { get; set; }

        public override void LookAt(Vector3 target)
        {
            var m = new Matrix4().LookAt(Position, target, Up);
            Quaternion.SetFromRotationMatrix(m);
        }

        public override void UpdateMatrixWorld(bool force)
        {
            base.UpdateMatrixWorld(force);
            MatrixWorldInverse.GetInverse(MatrixWorld);
        }

        public override object Clone()
        {
            return new Camera(this);
        }
    }
}
