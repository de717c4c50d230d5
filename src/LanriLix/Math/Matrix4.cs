/*
 * Holds a 4×4 transform and builds the matrices used for placing objects, transforming normals and
 * projecting through a camera. Every method writes into this matrix and returns it for chaining.
 * MultiplyMatrices and GetInverse compute into a fresh array and then replace Elements, so their
 * inputs may be this matrix; the other methods change Elements in place. Compose and
 * GetNormalMatrix are chains of the lower operations, and their order matters.
 */
namespace LanriLix.Math
{
    /// <summary>
    /// 4×4 matrix stored column by column in Elements, as in three.js (Elements[12..14] is the
    /// translation).
    /// </summary>
    public class Matrix4
    {
        /// <summary>
        /// Element (row, col) is stored at index col*4 + row. MultiplyMatrices and GetInverse swap
        /// in a new array, so a reference to Elements taken earlier stops tracking the matrix.
        /// </summary>
        public float[] Elements;

        public Matrix4()
        {
            Elements = new float[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
        }

        /// <summary>
        /// Takes the values row by row.
        /// </summary>
        public Matrix4 Set(float n11, float n12, float n13, float n14, float n21, float n22, float n23, float n24,
            float n31, float n32, float n33, float n34, float n41, float n42, float n43, float n44)
        {
            var te = Elements;
            // Arguments come in reading order and are scattered to columns: n12 (row 1, column 2)
            // goes to te[4].
            te[0] = n11; te[4] = n12; te[8] = n13; te[12] = n14;
            te[1] = n21; te[5] = n22; te[9] = n23; te[13] = n24;
            te[2] = n31; te[6] = n32; te[10] = n33; te[14] = n34;
            te[3] = n41; te[7] = n42; te[11] = n43; te[15] = n44;
            return this;
        }

        public Matrix4 Identity()
        {
            return Set(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1);
        }

        public Matrix4 Copy(Matrix4 m)
        {
            // Copies the 16 values into this matrix's own array, so later changes to m don't show
            // up here.
            System.Array.Copy(m.Elements, Elements, 16);
            return this;
        }

        public Matrix4 Clone()
        {
            return new Matrix4().Copy(this);
        }

        public Matrix4 SetPosition(Vector3 v)
        {
            // Only the translation column changes; rotation and scale are left as they are.
            Elements[12] = v.X;
            Elements[13] = v.Y;
            Elements[14] = v.Z;
            return this;
        }

        public Vector3 GetColumnX()
        {
            // Returns the first three entries of column 0, which is the transform's X axis with
            // any scale still in it; GetColumnZ does the same for column 2.
            return new Vector3(Elements[0], Elements[1], Elements[2]);
        }

        public Vector3 GetColumnZ()
        {
            return new Vector3(Elements[8], Elements[9], Elements[10]);
        }

        public Matrix4 MakeRotationFromQuaternion(Quaternion q)
        {
            var te = Elements;
            float x = q.X, y = q.Y, z = q.Z, w = q.W;
            // Uses the standard conversion from a unit quaternion to a rotation matrix; the
            // doubled components save multiplications. Example: (0,0,0,1) yields the identity.
            float x2 = x + x, y2 = y + y, z2 = z + z;
            float xx = x * x2, xy = x * y2, xz = x * z2;
            float yy = y * y2, yz = y * z2, zz = z * z2;
            float wx = w * x2, wy = w * y2, wz = w * z2;

            te[0] = 1 - (yy + zz); te[4] = xy - wz; te[8] = xz + wy;
            te[1] = xy + wz; te[5] = 1 - (xx + zz); te[9] = yz - wx;
            te[2] = xz - wy; te[6] = yz + wx; te[10] = 1 - (xx + yy);
            // All 16 entries are overwritten, so any earlier translation is cleared.
            te[3] = 0; te[7] = 0; te[11] = 0;
            te[12] = 0; te[13] = 0; te[14] = 0; te[15] = 1;
            return this;
        }

        /// <summary>
        /// Rotation part that turns -Z toward target from eye, keeping up as near as it can.
        /// </summary>
        public Matrix4 LookAt(Vector3 eye, Vector3 target, Vector3 up)
        {
            var te = Elements;
            // The local Z axis points from target back to eye, so that −Z faces the target.
            var z = new Vector3().SubVectors(eye, target).Normalize();
            // When eye and target coincide there is no direction, so +Z is used instead.
            if (z.Length == 0)
            {
                z.Z = 1;
            }
            var x = new Vector3().CrossVectors(up, z).Normalize();
            // When up is parallel to the view direction the cross product vanishes, so z is nudged
            // slightly along X to get a usable x axis.
            if (x.Length == 0)
            {
                z.X += 0.0001f;
                x = new Vector3().CrossVectors(up, z).Normalize();
            }
            var y = new Vector3().CrossVectors(z, x);

            // Only the upper 3×3 is written; the translation and the bottom row keep their earlier
            // values.
            te[0] = x.X; te[4] = y.X; te[8] = z.X;
            te[1] = x.Y; te[5] = y.Y; te[9] = z.Y;
            te[2] = x.Z; te[6] = y.Z; te[10] = z.Z;
            return this;
        }

        public Matrix4 MultiplyMatrices(Matrix4 a, Matrix4 b)
        {
            var ae = a.Elements;
            var be = b.Elements;
            var r = new float[16];
            // Computes a × b: entry (row, col) is row `row` of a dotted with column `col` of b.
            // Example: a translation a times a scale b scales first, then translates.
            for (int row = 0; row < 4; row++)
            {
                for (int col = 0; col < 4; col++)
                {
                    r[col * 4 + row] = ae[row] * be[col * 4] + ae[4 + row] * be[col * 4 + 1] +
                                       ae[8 + row] * be[col * 4 + 2] + ae[12 + row] * be[col * 4 + 3];
                }
            }
            // The product goes into a new array, so a or b may be this matrix without half-written
            // values being read.
            Elements = r;
            return this;
        }

        /// <summary>
        /// Scales all 16 entries, bottom row included.
        /// </summary>
        public Matrix4 MultiplyScalar(float s)
        {
            for (int i = 0; i < 16; i++)
            {
                Elements[i] *= s;
            }
            return this;
        }

        /// <summary>
        /// Sets this to the inverse of m; a singular m gives the identity.
        /// </summary>
        public Matrix4 GetInverse(Matrix4 m)
        {
            // Builds the adjugate from the 3×3 cofactors of m, then divides it by the determinant.
            var me = m.Elements;
            float n11 = me[0], n12 = me[4], n13 = me[8], n14 = me[12];
            float n21 = me[1], n22 = me[5], n23 = me[9], n24 = me[13];
            float n31 = me[2], n32 = me[6], n33 = me[10], n34 = me[14];
            float n41 = me[3], n42 = me[7], n43 = me[11], n44 = me[15];
            var te = new float[16];
            te[0] = n23 * n34 * n42 - n24 * n33 * n42 + n24 * n32 * n43 - n22 * n34 * n43 - n23 * n32 * n44 + n22 * n33 * n44;
            te[4] = n14 * n33 * n42 - n13 * n34 * n42 - n14 * n32 * n43 + n12 * n34 * n43 + n13 * n32 * n44 - n12 * n33 * n44;
            te[8] = n13 * n24 * n42 - n14 * n23 * n42 + n14 * n22 * n43 - n12 * n24 * n43 - n13 * n22 * n44 + n12 * n23 * n44;
            te[12] = n14 * n23 * n32 - n13 * n24 * n32 - n14 * n22 * n33 + n12 * n24 * n33 + n13 * n22 * n34 - n12 * n23 * n34;
            te[1] = n24 * n33 * n41 - n23 * n34 * n41 - n24 * n31 * n43 + n21 * n34 * n43 + n23 * n31 * n44 - n21 * n33 * n44;
            te[5] = n13 * n34 * n41 - n14 * n33 * n41 + n14 * n31 * n43 - n11 * n34 * n43 - n13 * n31 * n44 + n11 * n33 * n44;
            te[9] = n14 * n23 * n41 - n13 * n24 * n41 - n14 * n21 * n43 + n11 * n24 * n43 + n13 * n21 * n44 - n11 * n23 * n44;
            te[13] = n13 * n24 * n31 - n14 * n23 * n31 + n14 * n21 * n33 - n11 * n24 * n33 - n13 * n21 * n34 + n11 * n23 * n34;
            te[2] = n22 * n34 * n41 - n24 * n32 * n41 + n24 * n31 * n42 - n21 * n34 * n42 - n22 * n31 * n44 + n21 * n32 * n44;
            te[6] = n14 * n32 * n41 - n12 * n34 * n41 - n14 * n31 * n42 + n11 * n34 * n42 + n12 * n31 * n44 - n11 * n32 * n44;
            te[10] = n12 * n24 * n41 - n14 * n22 * n41 + n14 * n21 * n42 - n11 * n24 * n42 - n12 * n21 * n44 + n11 * n22 * n44;
            te[14] = n14 * n22 * n31 - n12 * n24 * n31 - n14 * n21 * n32 + n11 * n24 * n32 + n12 * n21 * n34 - n11 * n22 * n34;
            te[3] = n23 * n32 * n41 - n22 * n33 * n41 - n23 * n31 * n42 + n21 * n33 * n42 + n22 * n31 * n43 - n21 * n32 * n43;
            te[7] = n12 * n33 * n41 - n13 * n32 * n41 + n13 * n31 * n42 - n11 * n33 * n42 - n12 * n31 * n43 + n11 * n32 * n43;
            te[11] = n13 * n22 * n41 - n12 * n23 * n41 - n13 * n21 * n42 + n11 * n23 * n42 + n12 * n21 * n43 - n11 * n22 * n43;
            te[15] = n12 * n23 * n31 - n13 * n22 * n31 + n13 * n21 * n32 - n11 * n23 * n32 - n12 * n21 * n33 + n11 * n22 * n33;

            // Expands the determinant along m's first column, using the cofactors already
            // computed. Example: diag(2,2,2,1) gives te[0] = 4 and det = 8, so the inverse
            // diagonal is 0.5, 0.5, 0.5, 1.
            float det = n11 * te[0] + n21 * te[4] + n31 * te[8] + n41 * te[12];
            if (det == 0)
            {
                return Identity();
            }
            // Elements is replaced only after every input value has been read, so m may be this
            // matrix.
            Elements = te;
            return MultiplyScalar(1 / det);
        }

        public Matrix4 Transpose()
        {
            // Swaps the six pairs across the diagonal in place.
            var te = Elements;
            float t;
            t = te[1]; te[1] = te[4]; te[4] = t;
            t = te[2]; te[2] = te[8]; te[8] = t;
            t = te[6]; te[6] = te[9]; te[9] = t;
            t = te[3]; te[3] = te[12]; te[12] = t;
            t = te[7]; te[7] = te[13]; te[13] = t;
            t = te[11]; te[11] = te[14]; te[14] = t;
            return this;
        }

        public Matrix4 Scale(Vector3 v)
        {
            // Multiplies columns 0, 1 and 2 by v.X, v.Y and v.Z. This equals multiplying on the
            // right by a scale matrix, so scaling happens in local space before rotation; the
            // translation column is untouched.
            var te = Elements;
            for (int i = 0; i < 4; i++)
            {
                te[i] *= v.X;
                te[4 + i] *= v.Y;
                te[8 + i] *= v.Z;
            }
            return this;
        }

        public float GetMaxScaleOnAxis()
        {
            var te = Elements;
            // Squared lengths of the three axis columns; the square root of the largest is
            // returned. Example: a rotation scaled by (2, 3, 1) gives 3.
            float sx = te[0] * te[0] + te[1] * te[1] + te[2] * te[2];
            float sy = te[4] * te[4] + te[5] * te[5] + te[6] * te[6];
            float sz = te[8] * te[8] + te[9] * te[9] + te[10] * te[10];
            return (float)System.Math.Sqrt(System.Math.Max(sx, System.Math.Max(sy, sz)));
        }

        public Matrix4 Compose(Vector3 position, Quaternion quaternion, Vector3 scale)
        {
            // Rotation must come first because it overwrites all 16 entries. Scale then stretches
            // the axis columns, and SetPosition fills in the translation.
            MakeRotationFromQuaternion(quaternion);
            Scale(scale);
            return SetPosition(position);
        }

        /// <summary>
        /// Sets this to the inverse-transpose rotation part of m, for transforming normals.
        /// </summary>
        public Matrix4 GetNormalMatrix(Matrix4 m)
        {
            // Inverts and then transposes. A singular m comes out of GetInverse as the identity,
            // so the result is then the identity too.
            GetInverse(m).Transpose();
            // Zeroing the translation column and the bottom row leaves only the 3×3 part, which is
            // what directions need.
            Elements[12] = Elements[13] = Elements[14] = 0;
            Elements[3] = Elements[7] = Elements[11] = 0;
            Elements[15] = 1;
            return this;
        }

        public Matrix4 MakeFrustum(float left, float right, float bottom, float top, float near, float far)
        {
            // Example: left −2, right 2, bottom −1, top 1, near 1 and far 3 give x = 0.5, y = 1, a
            // = b = 0, c = −2 and d = −3. The −1 in the bottom row makes the output w equal −z.
            float x = 2 * near / (right - left);
            float y = 2 * near / (top - bottom);
            float a = (right + left) / (right - left);
            float b = (top + bottom) / (top - bottom);
            float c = -(far + near) / (far - near);
            float d = -2 * far * near / (far - near);
            return Set(x, 0, a, 0, 0, y, b, 0, 0, 0, c, d, 0, 0, -1, 0);
        }

        public Matrix4 MakePerspective(float fov, float aspect, float near, float far)
        {
            // fov is the vertical field of view in degrees, and aspect widens it horizontally.
            // Example: fov 90 and near 1 give ymax = tan 45° = 1, and aspect 2 makes the frustum
            // −2..2 by −1..1.
            float ymax = near * (float)System.Math.Tan(Mat.DegToRad(fov * 0.5));
            float ymin = -ymax;
            return MakeFrustum(ymin * aspect, ymax * aspect, ymin, ymax, near, far);
        }

        public Matrix4 MakeOrthographic(float left, float right, float top, float bottom, float near, float far)
        {
            // The arguments come in the order left, right, top, bottom. Example: −1, 1, 1, −1 with
            // near 0 and far 2 give w = h = p = 2 and z = 1, so depth −near maps to −1 and depth
            // −far maps to +1.
            float w = right - left, h = top - bottom, p = far - near;
            float x = (right + left) / w, y = (top + bottom) / h, z = (far + near) / p;
            return Set(2 / w, 0, 0, -x, 0, 2 / h, 0, -y, 0, 0, -2 / p, -z, 0, 0, 0, 1);
        }
    }
}
