/*
 * Orthographic camera that keeps a view box of left, right, top and bottom bounds plus a zoom
 * factor, and turns them into its projection matrix in UpdateProjectionMatrix. The constructor
 * builds the matrix at once; after any bound, Zoom, Near or Far changes, UpdateProjectionMatrix
 * must be called again for the change to reach the matrix.
 */
using LanriLix.Math;

namespace LanriLix.Cameras
{
    public class OrthographicCamera : Camera
    {
        public float Bottom;

        public float Left;
        public float Right;
        public float Top;
        public float Zoom;

        public OrthographicCamera(float left, float right, float top, float bottom, float near = 0.1f, int far = 2000)
        {
            type = "OrthographicCamera";
            Zoom = 1.0f;

            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Near = near;
            Far = far;
            UpdateProjectionMatrix();
        }

        protected OrthographicCamera(OrthographicCamera other) : base(other)
        {
            Zoom = other.Zoom;

            Left = other.Left;
            Right = other.Right;
            Top = other.Top;
            Bottom = other.Bottom;

            Near = other.Near;
            Far = other.Far;
        }

        public override object Clone()
        {
            return new OrthographicCamera(this);
        }

        public void UpdateProjectionMatrix()
        {
            // Zoom shrinks the half-extents around the box centre without moving the centre: with
            // left -100, right 100, top 50, bottom -50 and Zoom 2, dx = 50, dy = 25 and cx = cy =
            // 0, so the matrix spans -50..50 across and 25..-25 vertically.
            var dx = (Right - Left) / (2.0f * Zoom);
            var dy = (Top - Bottom) / (2.0f * Zoom);
            var cx = (Right + Left) / 2.0f;
            var cy = (Top + Bottom) / 2.0f;

            ProjectionMatrix.MakeOrthographic(cx - dx, cx + dx, cy + dy, cy - dy, Near, Far);
        }
    }
}
