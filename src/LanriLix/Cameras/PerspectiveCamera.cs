/*
 * Perspective camera whose projection matrix comes from a vertical field of view in degrees, an
 * aspect ratio, near and far planes and a zoom factor. It can also be limited to a sub-rectangle
 * of a larger view. SetLens, SetViewOffset and the constructor all end by calling
 * UpdateProjectionMatrix, and callers who edit the public fields directly must call it themselves.
 * The view-offset fields start at -1, which UpdateProjectionMatrix reads as no offset.
 */
using System;
using LanriLix.Math;

namespace LanriLix.Cameras
{
    public class PerspectiveCamera : Camera
    {
        /// <summary>
        /// Width over height; while a view offset is set, UpdateProjectionMatrix ignores this and
        /// takes the ratio from FullWidth / FullHeight.
        /// </summary>
        public float Aspect;

        public float Fov;
        public float X;
        public float Y;

        public float FullWidth;
        public float FullHeight;

        public float Width;
        public float Height;
        public float Zoom;

        public void SetLens(float focalLength, float frameHeight)
        {
            // The field of view spans the whole frame height: focal length 35 and frame height 24
            // give 2 · atan(24 / 70) ≈ 0.661 rad, about 37.8 after RadToDeg.
            Fov = (float) (2 * Math.Mat.RadToDeg(System.Math.Atan(frameHeight/(focalLength*2))));

            UpdateProjectionMatrix();
        }

        public PerspectiveCamera(float fov = 50f, float aspect = 1f, float near = 0.1f, float far = 2000f)
        {
            // -1 marks the view offset as unset; UpdateProjectionMatrix tests FullWidth > 0 to
            // choose between a sub-frustum and a plain perspective.
            X = -1;
            Y = -1;
            FullWidth = -1;
            FullHeight = -1;
            Width = -1;
            Height = -1;
            Zoom = 1.0f;

            type = "PerspectiveCamera";

            Zoom = 1.0f;
            Fov = fov;
            Aspect = aspect;
            
            Near = near;
            Far = far;
            UpdateProjectionMatrix();
        }

        protected PerspectiveCamera(PerspectiveCamera other) : base(other)
        {
            // The view offset and Zoom are reset rather than copied from other, so a clone starts
            // as a plain perspective at zoom 1.
            X = -1;
            Y = -1;
            FullWidth = -1;
            FullHeight = -1;
            Width = -1;
            Height = -1;
            Zoom = 1.0f;

            Aspect = other.Aspect;
            Fov = other.Fov;
            Near = other.Near;
            Far = other.Far;
        }

        public override object Clone()
        {
            return new PerspectiveCamera(this);
        }

        public void SetViewOffset(float fullWidth, float fullHeight, float x, float y, float width, float height)
        {
            FullWidth = fullWidth;
            FullHeight = fullHeight;
            X = x;
            Y = y;
            Width = width;
            Height = height;

            UpdateProjectionMatrix();
        }

        public void UpdateProjectionMatrix()
        {
            // Zoom narrows the angle through its tangent rather than dividing the angle itself:
            // Fov 90 and Zoom 2 give tan 45° / 2 = 0.5, and 2 · atan(0.5) ≈ 53.1 degrees.
            var fov = Math.Mat.RadToDeg(2*System.Math.Atan(System.Math.Tan(Math.Mat.DegToRad(Fov)*0.5)/Zoom));

            if (FullWidth > 0)
            {
                // The full near-plane rectangle is built from the full view's aspect ratio. The
                // offset rectangle X, Y, Width, Height is then mapped into it in proportion.
                var aspect = FullWidth/FullHeight;

                var top = (float) System.Math.Tan(Math.Mat.DegToRad(fov*0.5))*Near;
                var bottom = -top;
                var left = aspect*bottom;
                var right = aspect*top;
                var width = (float) (System.Math.Abs(right - left));
                var height = (float) (System.Math.Abs(top - bottom));

                // With FullWidth 200, FullHeight 100, X 100, Y 0, Width 100 and Height 100, the
                // horizontal range runs from left + width / 2 (the centre) to left + width (the
                // right edge), and the vertical range covers the whole height, so only the right
                // half of the full view is projected.
                ProjectionMatrix.MakeFrustum(
                    left + X*width/FullWidth,
                    left + (X + Width)*width/FullWidth,
                    top - (Y + Height)*height/FullHeight,
                    top - Y*height/FullHeight,
                    Near, Far);
                return;
            }


            ProjectionMatrix.MakePerspective((float)fov, Aspect, Near, Far);
        }

        public void Orbit(float dx, float dy)
        {
            var m = Matrix;
                
            var x = m.GetColumnX();
            var z = m.GetColumnZ();

            x.Normalize();
            z.Normalize();

            var quatX = new Quaternion();
            quatX.SetFromAxisAngle(x,dx);

            var quatZ = new Quaternion();
            quatZ.SetFromAxisAngle(z,dy);

            Quaternion.Multiply(quatX,null);
            Quaternion.Multiply(quatZ, null);
        }
    }
}
