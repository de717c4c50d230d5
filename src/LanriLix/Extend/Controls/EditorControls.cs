namespace LanriLix.Extend.Controls
{
    using System.Drawing;
    using System.Windows.Forms;
    using LanriLix.Cameras;
    using LanriLix.Math;

    /// <summary>
    /// Camera control on the control's mouse: the left button orbits about Center, the middle
    /// button zooms, the right button pans, and the wheel zooms. Z is up. While Enabled is false
    /// the mouse is ignored.
    /// </summary>
    public class EditorControls
    {
        private enum State { None, Rotate, Zoom, Pan }

        private readonly Camera camera;
        private readonly Control control;
        private State state = State.None;
        private Point last;

        public EditorControls(Camera camera, Control control)
        {
            this.camera = camera;
            this.control = control;
            Enabled = true;
            Center = new Vector3();
            control.MouseDown += OnMouseDown;
            control.MouseMove += OnMouseMove;
            control.MouseUp += (s, e) => state = State.None;
            control.MouseWheel += OnMouseWheel;
        }

        public bool Enabled { get; set; }

        public Vector3 Center { get; set; }

        /// <summary>
        /// Orbits the camera about Center: X turns about the up axis, Y tilts, in radians.
        /// </summary>
        public void rotate(Vector3 delta)
        {
            Vector3 v = camera.Position.Clone().Sub(Center);
            double theta = System.Math.Atan2(v.Y, v.X) + delta.X;
            double phi = System.Math.Atan2(System.Math.Sqrt(v.X * v.X + v.Y * v.Y), v.Z) + delta.Y;
            phi = System.Math.Max(1e-6, System.Math.Min(System.Math.PI - 1e-6, phi));
            float radius = v.Length;
            v.Set((float)(radius * System.Math.Sin(phi) * System.Math.Cos(theta)),
                (float)(radius * System.Math.Sin(phi) * System.Math.Sin(theta)),
                (float)(radius * System.Math.Cos(phi)));
            camera.Position.Copy(Center).Add(v);
            camera.LookAt(Center);
        }

        /// <summary>
        /// Moves camera and Center together, in view space, by delta times a thousandth of the
        /// distance.
        /// </summary>
        public void pan(Vector3 delta)
        {
            float distance = camera.Position.DistanceTo(Center);
            Vector3 move = delta.Clone().MultiplyScalar(distance * 0.001f).ApplyQuaternion(camera.Quaternion);
            camera.Position.Add(move);
            Center.Add(move);
        }

        /// <summary>
        /// Moves the camera along its view axis by a tenth of the distance per unit; it never
        /// passes Center.
        /// </summary>
        public void zoom(Vector3 delta)
        {
            float distance = camera.Position.DistanceTo(Center);
            Vector3 move = delta.Clone().MultiplyScalar(distance * 0.1f);
            if (move.Length > distance)
            {
                return;
            }
            camera.Position.Add(move.ApplyQuaternion(camera.Quaternion));
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            control.Focus();
            if (!Enabled)
            {
                return;
            }
            state = e.Button == MouseButtons.Left ? State.Rotate
                : e.Button == MouseButtons.Middle ? State.Zoom
                : e.Button == MouseButtons.Right ? State.Pan : State.None;
            last = e.Location;
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            int dx = e.X - last.X, dy = e.Y - last.Y;
            last = e.Location;
            if (!Enabled || state == State.None)
            {
                return;
            }
            if (state == State.Rotate)
            {
                rotate(new Vector3(-dx * 0.005f, -dy * 0.005f, 0));
            }
            else if (state == State.Zoom)
            {
                zoom(new Vector3(0, 0, dy));
            }
            else
            {
                pan(new Vector3(-dx, dy, 0));
            }
            control.Invalidate();
        }

        private void OnMouseWheel(object sender, MouseEventArgs e)
        {
            if (Enabled && e.Delta != 0)
            {
                zoom(new Vector3(0, 0, e.Delta > 0 ? -1 : 1));
                control.Invalidate();
            }
        }
    }
}
