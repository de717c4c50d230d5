/*
 * Stores a rotation as three angles plus an axis order, and calls a single OnChange callback
 * whenever they change. Values can be set one at a time, all at once, or decoded from a rotation
 * matrix or a quaternion; the quaternion route goes through a temporary Matrix4. The decoders take
 * an update flag, so a caller that is already reacting to a change can write the angles without
 * firing OnChange again.
 */
namespace LanriLix.Math
{
    using System;

    /// <summary>
    /// Rotation angles in radians, applied in Order (default "XYZ"). OnChange runs after every
    /// change, so an Object3D can keep its Quaternion in step.
    /// </summary>
    public class Euler
    {
        private float x;
        private float y;
        private float z;
        private string order;

        /// <summary>
        /// A single callback, not an event: assigning it replaces any earlier handler, and Clone
        /// does not carry it over.
        /// </summary>
        public Action OnChange;

        public Euler(float x = 0, float y = 0, float z = 0, string order = "XYZ")
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.order = order;
        }

        /// <summary>
        /// Each setter fires OnChange separately, so setting X, Y and Z one at a time fires it
        /// three times; Set fires it once.
        /// </summary>
        public float X { get { return x; } set { x = value; Changed(); } }
        public float Y { get { return y; } set { y = value; Changed(); } }
        public float Z { get { return z; } set { z = value; Changed(); } }
        public string Order { get { return order; } set { order = value; Changed(); } }

        private void Changed()
        {
            OnChange?.Invoke();
        }

        public Euler Set(float x, float y, float z, string order = null)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            // A null order keeps the current one.
            this.order = order ?? this.order;
            Changed();
            return this;
        }

        public Euler Clone()
        {
            return new Euler(x, y, z, order);
        }

        public Euler Copy(Euler e)
        {
            return Set(e.x, e.y, e.z, e.order);
        }

        /// <summary>
        /// The upper 3×3 of m must be a pure rotation.
        /// </summary>
        public Euler SetFromRotationMatrix(Matrix4 m, string order = null, bool update = true)
        {
            var te = m.Elements;
            float m11 = te[0], m12 = te[4], m13 = te[8];
            float m21 = te[1], m22 = te[5], m23 = te[9];
            float m31 = te[2], m32 = te[6], m33 = te[10];
            // Only the six listed order strings are recognised. Any other string is decoded as XYZ
            // and is still stored as the order.
            order = order ?? this.order;
            double ax, ay, az;
            switch (order)
            {
                case "YXZ":
                    // Each case takes its middle angle from the Asin of one element. That element
                    // is clamped because float rounding can push it just past ±1, where Asin
                    // returns NaN. Past 0.99999 the other two angles can't be told apart, so one
                    // of them is set to 0 and the other takes the whole turn.
                    ax = System.Math.Asin(-Mat.Clamp(m23, -1, 1));
                    if (System.Math.Abs(m23) < 0.99999) { ay = System.Math.Atan2(m13, m33); az = System.Math.Atan2(m21, m22); }
                    else { ay = System.Math.Atan2(-m31, m11); az = 0; }
                    break;
                case "ZXY":
                    ax = System.Math.Asin(Mat.Clamp(m32, -1, 1));
                    if (System.Math.Abs(m32) < 0.99999) { ay = System.Math.Atan2(-m31, m33); az = System.Math.Atan2(-m12, m22); }
                    else { ay = 0; az = System.Math.Atan2(m21, m11); }
                    break;
                case "ZYX":
                    ay = System.Math.Asin(-Mat.Clamp(m31, -1, 1));
                    if (System.Math.Abs(m31) < 0.99999) { ax = System.Math.Atan2(m32, m33); az = System.Math.Atan2(m21, m11); }
                    else { ax = 0; az = System.Math.Atan2(-m12, m22); }
                    break;
                case "YZX":
                    az = System.Math.Asin(Mat.Clamp(m21, -1, 1));
                    if (System.Math.Abs(m21) < 0.99999) { ax = System.Math.Atan2(-m23, m22); ay = System.Math.Atan2(-m31, m11); }
                    else { ax = 0; ay = System.Math.Atan2(m13, m33); }
                    break;
                case "XZY":
                    az = System.Math.Asin(-Mat.Clamp(m12, -1, 1));
                    if (System.Math.Abs(m12) < 0.99999) { ax = System.Math.Atan2(m32, m22); ay = System.Math.Atan2(m13, m11); }
                    else { ax = System.Math.Atan2(-m23, m33); ay = 0; }
                    break;
                default: // XYZ
                    // Example: a 90° turn about Y has m13 = 1, so y = π/2, z = 0, and x =
                    // Atan2(m32, m22) = Atan2(0, 1) = 0.
                    ay = System.Math.Asin(Mat.Clamp(m13, -1, 1));
                    if (System.Math.Abs(m13) < 0.99999) { ax = System.Math.Atan2(-m23, m33); az = System.Math.Atan2(-m12, m11); }
                    else { ax = System.Math.Atan2(m32, m22); az = 0; }
                    break;
            }
            x = (float)ax;
            y = (float)ay;
            z = (float)az;
            this.order = order;
            // With update false the angles change without OnChange being called.
            if (update)
            {
                Changed();
            }
            return this;
        }

        public Euler SetFromQuaternion(Quaternion q, string order = null, bool update = true)
        {
            return SetFromRotationMatrix(new Matrix4().MakeRotationFromQuaternion(q), order, update);
        }
    }
}
