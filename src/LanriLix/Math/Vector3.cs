/*
 * Mutable 3D vector math in single precision. Each component formula reads the old values into
 * locals before writing, so a vector can be passed as an argument to its own method. Project and
 * Unproject join this with the camera's matrices to map between world space and normalised device
 * coordinates.
 */
namespace LanriLix.Math
{
    using LanriLix.Cameras;

    /// <summary>
    /// A point or direction. Like three.js, the instance methods change this vector and return it
    /// for chaining; the operators build new vectors.
    /// </summary>
    public class Vector3
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3()
        {
        }

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>
        /// Recomputed on every read; nothing is cached.
        /// </summary>
        public float Length
        {
            get { return (float)System.Math.Sqrt(X * X + Y * Y + Z * Z); }
        }

        public Vector3 Set(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
            return this;
        }

        /// <summary>
        /// Clone makes a new vector; Copy overwrites this one from v.
        /// </summary>
        public Vector3 Clone()
        {
            return new Vector3(X, Y, Z);
        }

        public Vector3 Copy(Vector3 v)
        {
            X = v.X;
            Y = v.Y;
            Z = v.Z;
            return this;
        }

        /// <summary>
        /// With a second vector this becomes a + b, as in three.js r71.
        /// </summary>
        public Vector3 Add(Vector3 v, Vector3 w = null)
        {
            // With w null, v is added to this vector in place.
            if (w != null)
            {
                return AddVectors(v, w);
            }
            X += v.X;
            Y += v.Y;
            Z += v.Z;
            return this;
        }

        public Vector3 AddVectors(Vector3 a, Vector3 b)
        {
            X = a.X + b.X;
            Y = a.Y + b.Y;
            Z = a.Z + b.Z;
            return this;
        }

        /// <summary>
        /// With w set, the result is v − w, otherwise this minus v.
        /// </summary>
        public Vector3 Sub(Vector3 v, Vector3 w = null)
        {
            if (w != null)
            {
                return SubVectors(v, w);
            }
            X -= v.X;
            Y -= v.Y;
            Z -= v.Z;
            return this;
        }

        public Vector3 SubVectors(Vector3 a, Vector3 b)
        {
            X = a.X - b.X;
            Y = a.Y - b.Y;
            Z = a.Z - b.Z;
            return this;
        }

        public Vector3 Multiply(Vector3 v)
        {
            X *= v.X;
            Y *= v.Y;
            Z *= v.Z;
            return this;
        }

        public Vector3 MultiplyScalar(float s)
        {
            X *= s;
            Y *= s;
            Z *= s;
            return this;
        }

        /// <summary>
        /// Dividing by zero gives the zero vector, as in three.js.
        /// </summary>
        public Vector3 DivideScalar(float s)
        {
            if (s != 0)
            {
                return MultiplyScalar(1 / s);
            }
            return Set(0, 0, 0);
        }

        public Vector3 Negate()
        {
            X = -X;
            Y = -Y;
            Z = -Z;
            return this;
        }

        public float Dot(Vector3 v)
        {
            return X * v.X + Y * v.Y + Z * v.Z;
        }

        /// <summary>
        /// (3,0,4) has length 5 and becomes (0.6,0,0.8); a zero vector stays zero through
        /// DivideScalar.
        /// </summary>
        public Vector3 Normalize()
        {
            return DivideScalar(Length);
        }

        public Vector3 Min(Vector3 v)
        {
            X = System.Math.Min(X, v.X);
            Y = System.Math.Min(Y, v.Y);
            Z = System.Math.Min(Z, v.Z);
            return this;
        }

        public Vector3 Max(Vector3 v)
        {
            X = System.Math.Max(X, v.X);
            Y = System.Math.Max(Y, v.Y);
            Z = System.Math.Max(Z, v.Z);
            return this;
        }

        /// <summary>
        /// The result replaces this vector: this × v.
        /// </summary>
        public Vector3 Cross(Vector3 v)
        {
            return CrossVectors(this.Clone(), v);
        }

        public Vector3 CrossVectors(Vector3 a, Vector3 b)
        {
            // All three components are computed before Set, so a or b may be this vector itself;
            // (1,0,0) × (0,1,0) gives (0,0,1).
            float x = a.Y * b.Z - a.Z * b.Y;
            float y = a.Z * b.X - a.X * b.Z;
            float z = a.X * b.Y - a.Y * b.X;
            return Set(x, y, z);
        }

        /// <summary>
        /// Skips the square root, so it is cheaper when only comparing distances.
        /// </summary>
        public float DistanceToSquared(Vector3 v)
        {
            float dx = X - v.X, dy = Y - v.Y, dz = Z - v.Z;
            return dx * dx + dy * dy + dz * dz;
        }

        public float DistanceTo(Vector3 v)
        {
            return (float)System.Math.Sqrt(DistanceToSquared(v));
        }

        public float AngleTo(Vector3 v)
        {
            float theta = Dot(v) / (Length * v.Length);
            // The cosine is clamped to [-1, 1] because rounding can push it just outside, where
            // Acos returns NaN.
            return (float)System.Math.Acos(System.Math.Max(-1, System.Math.Min(1, theta)));
        }

        public Vector3 ApplyMatrix4(Matrix4 m)
        {
            // Elements are column-major, with the translation in 12–14; the vector is taken as a
            // point (w = 1) with no perspective divide.
            var e = m.Elements;
            float x = X, y = Y, z = Z;
            X = e[0] * x + e[4] * y + e[8] * z + e[12];
            Y = e[1] * x + e[5] * y + e[9] * z + e[13];
            Z = e[2] * x + e[6] * y + e[10] * z + e[14];
            return this;
        }

        /// <summary>
        /// Applies the matrix with the perspective divide.
        /// </summary>
        public Vector3 ApplyProjection(Matrix4 m)
        {
            var e = m.Elements;
            float x = X, y = Y, z = Z;
            // d is the reciprocal of the transformed w, and each component is multiplied by it.
            float d = 1 / (e[3] * x + e[7] * y + e[11] * z + e[15]);
            X = (e[0] * x + e[4] * y + e[8] * z + e[12]) * d;
            Y = (e[1] * x + e[5] * y + e[9] * z + e[13]) * d;
            Z = (e[2] * x + e[6] * y + e[10] * z + e[14]) * d;
            return this;
        }

        public Vector3 ApplyQuaternion(Quaternion q)
        {
            float x = X, y = Y, z = Z;
            float qx = q.X, qy = q.Y, qz = q.Z, qw = q.W;
            // Computes q·v, then multiplies by the conjugate of q; for a unit quaternion this
            // rotates the vector.
            float ix = qw * x + qy * z - qz * y;
            float iy = qw * y + qz * x - qx * z;
            float iz = qw * z + qx * y - qy * x;
            float iw = -qx * x - qy * y - qz * z;
            X = ix * qw + iw * -qx + iy * -qz - iz * -qy;
            Y = iy * qw + iw * -qy + iz * -qx - ix * -qz;
            Z = iz * qw + iw * -qz + ix * -qy - iy * -qx;
            return this;
        }

        /// <summary>
        /// World point to normalised device coordinates (-1..1) of the camera.
        /// </summary>
        public Vector3 Project(Camera camera)
        {
            // The camera's world matrix is brought up to date first. Its inverse is the view
            // matrix, and projection × view maps world points to clip space.
            camera.UpdateMatrixWorld(false);
            var m = new Matrix4().MultiplyMatrices(camera.ProjectionMatrix, new Matrix4().GetInverse(camera.MatrixWorld));
            return ApplyProjection(m);
        }

        /// <summary>
        /// Normalised device coordinates to a world point; z 1 is on the far plane.
        /// </summary>
        public Vector3 Unproject(Camera camera)
        {
            camera.UpdateMatrixWorld(false);
            // The reverse of Project: the inverse projection comes first, then the camera's world
            // matrix.
            var m = new Matrix4().MultiplyMatrices(camera.MatrixWorld, new Matrix4().GetInverse(camera.ProjectionMatrix));
            return ApplyProjection(m);
        }

        public Vector3 SetFromMatrixPosition(Matrix4 m)
        {
            // The translation column of a column-major matrix.
            return Set(m.Elements[12], m.Elements[13], m.Elements[14]);
        }

        public override string ToString()
        {
            return string.Format("({0}, {1}, {2})", X, Y, Z);
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        /// <summary>
        /// Component by component.
        /// </summary>
        public static Vector3 operator *(Vector3 a, Vector3 b)
        {
            return new Vector3(a.X * b.X, a.Y * b.Y, a.Z * b.Z);
        }
    }
}
