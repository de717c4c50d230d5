/*
 * Holds a rotation as (x, y, z, w), identity (0,0,0,1) by default, and calls OnChange after each
 * change, as Euler does. It can be built from Euler angles, an axis and angle, or a rotation
 * matrix, and combined by multiplication. Every path except SetFromEuler with update false ends in
 * Set, which writes all four parts and fires OnChange once.
 */
namespace LanriLix.Math
{
    using System;

    /// <summary>
    /// Rotation quaternion. OnChange runs after every change, so an Object3D can keep its Euler
    /// Rotation in step.
    /// </summary>
    public class Quaternion
    {
        private float x;
        private float y;
        private float z;
        private float w;

        /// <summary>
        /// A single callback: assigning it replaces the previous one, and Clone does not copy it.
        /// </summary>
        public Action OnChange;

        public Quaternion()
        {
            w = 1;
        }

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        /// <summary>
        /// Each setter fires OnChange on its own; use Set to change several parts with one
        /// notification.
        /// </summary>
        public float X { get { return x; } set { x = value; Changed(); } }
        public float Y { get { return y; } set { y = value; Changed(); } }
        public float Z { get { return z; } set { z = value; Changed(); } }
        public float W { get { return w; } set { w = value; Changed(); } }

        private void Changed()
        {
            OnChange?.Invoke();
        }

        public Quaternion Set(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
            Changed();
            return this;
        }

        public Quaternion Clone()
        {
            return new Quaternion(x, y, z, w);
        }

        public Quaternion Copy(Quaternion q)
        {
            return Set(q.x, q.y, q.z, q.w);
        }

        public Quaternion SetFromEuler(Euler euler, bool update = true)
        {
            // Works from half angles: cN and sN are the cosine and sine of half of each Euler
            // angle. Example: x = π with the others 0 and order XYZ gives c1 = 0 and s1 = 1, so
            // the quaternion is (1, 0, 0, 0).
            double c1 = System.Math.Cos(euler.X / 2), c2 = System.Math.Cos(euler.Y / 2), c3 = System.Math.Cos(euler.Z / 2);
            double s1 = System.Math.Sin(euler.X / 2), s2 = System.Math.Sin(euler.Y / 2), s3 = System.Math.Sin(euler.Z / 2);
            double qx, qy, qz, qw;
            // Orders other than the five listed use the XYZ formulas.
            switch (euler.Order)
            {
                case "YXZ":
                    qx = s1 * c2 * c3 + c1 * s2 * s3; qy = c1 * s2 * c3 - s1 * c2 * s3;
                    qz = c1 * c2 * s3 - s1 * s2 * c3; qw = c1 * c2 * c3 + s1 * s2 * s3;
                    break;
                case "ZXY":
                    qx = s1 * c2 * c3 - c1 * s2 * s3; qy = c1 * s2 * c3 + s1 * c2 * s3;
                    qz = c1 * c2 * s3 + s1 * s2 * c3; qw = c1 * c2 * c3 - s1 * s2 * s3;
                    break;
                case "ZYX":
                    qx = s1 * c2 * c3 - c1 * s2 * s3; qy = c1 * s2 * c3 + s1 * c2 * s3;
                    qz = c1 * c2 * s3 - s1 * s2 * c3; qw = c1 * c2 * c3 + s1 * s2 * s3;
                    break;
                case "YZX":
                    qx = s1 * c2 * c3 + c1 * s2 * s3; qy = c1 * s2 * c3 + s1 * c2 * s3;
                    qz = c1 * c2 * s3 - s1 * s2 * c3; qw = c1 * c2 * c3 - s1 * s2 * s3;
                    break;
                case "XZY":
                    qx = s1 * c2 * c3 - c1 * s2 * s3; qy = c1 * s2 * c3 - s1 * c2 * s3;
                    qz = c1 * c2 * s3 + s1 * s2 * c3; qw = c1 * c2 * c3 + s1 * s2 * s3;
                    break;
                default: // XYZ
                    qx = s1 * c2 * c3 + c1 * s2 * s3; qy = c1 * s2 * c3 - s1 * c2 * s3;
                    qz = c1 * c2 * s3 + s1 * s2 * c3; qw = c1 * c2 * c3 - s1 * s2 * s3;
                    break;
            }
            x = (float)qx;
            y = (float)qy;
            z = (float)qz;
            w = (float)qw;
            // With update false the parts are written without OnChange, so a handler that keeps an
            // Euler in step can update this quaternion without triggering itself again.
            if (update)
            {
                Changed();
            }
            return this;
        }

        /// <summary>
        /// The axis must be normalized.
        /// </summary>
        public Quaternion SetFromAxisAngle(Vector3 axis, float angle)
        {
            // Example: axis (0,0,1) and angle π give (0, 0, 1, cos(π/2)), which is about (0, 0, 1,
            // 0).
            float s = (float)System.Math.Sin(angle / 2);
            return Set(axis.X * s, axis.Y * s, axis.Z * s, (float)System.Math.Cos(angle / 2));
        }

        /// <summary>
        /// The upper 3×3 of m must be a pure rotation.
        /// </summary>
        public Quaternion SetFromRotationMatrix(Matrix4 m)
        {
            var te = m.Elements;
            float m11 = te[0], m12 = te[4], m13 = te[8];
            float m21 = te[1], m22 = te[5], m23 = te[9];
            float m31 = te[2], m32 = te[6], m33 = te[10];
            // Picks the branch whose square-root argument is largest, which keeps the divisor away
            // from zero. Example: the identity has trace 3, so s = 0.5/√4 = 0.25 and w = 0.25/0.25
            // = 1; a 180° turn about X has trace −1 with m11 = 1 largest, so s = 2√4 = 4 and x =
            // 1.
            float trace = m11 + m22 + m33;
            float s;
            if (trace > 0)
            {
                s = 0.5f / (float)System.Math.Sqrt(trace + 1.0);
                return Set((m32 - m23) * s, (m13 - m31) * s, (m21 - m12) * s, 0.25f / s);
            }
            if (m11 > m22 && m11 > m33)
            {
                s = 2.0f * (float)System.Math.Sqrt(1.0 + m11 - m22 - m33);
                return Set(0.25f * s, (m12 + m21) / s, (m13 + m31) / s, (m32 - m23) / s);
            }
            if (m22 > m33)
            {
                s = 2.0f * (float)System.Math.Sqrt(1.0 + m22 - m11 - m33);
                return Set((m12 + m21) / s, 0.25f * s, (m23 + m32) / s, (m13 - m31) / s);
            }
            s = 2.0f * (float)System.Math.Sqrt(1.0 + m33 - m11 - m22);
            return Set((m13 + m31) / s, (m23 + m32) / s, 0.25f * s, (m21 - m12) / s);
        }

        /// <summary>
        /// this = this × q, or this = q × p when p is given (three.js r71).
        /// </summary>
        public Quaternion Multiply(Quaternion q, Quaternion p = null)
        {
            // When p is given, the current value is ignored and overwritten by q × p.
            if (p != null)
            {
                return MultiplyQuaternions(q, p);
            }
            return MultiplyQuaternions(this, q);
        }

        public Quaternion MultiplyQuaternions(Quaternion a, Quaternion b)
        {
            // All eight parts are read into locals before Set writes, so a or b may be this
            // quaternion, as it is in Multiply(q).
            float qax = a.x, qay = a.y, qaz = a.z, qaw = a.w;
            float qbx = b.x, qby = b.y, qbz = b.z, qbw = b.w;
            return Set(qax * qbw + qaw * qbx + qay * qbz - qaz * qby,
                qay * qbw + qaw * qby + qaz * qbx - qax * qbz,
                qaz * qbw + qaw * qbz + qax * qby - qay * qbx,
                qaw * qbw - qax * qbx - qay * qby - qaz * qbz);
        }
    }
}
