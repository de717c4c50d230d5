/*
 * A ray with an origin and a direction, used for picking: At returns points along it, ApplyMatrix4
 * moves it into another space, and three tests check for a hit on a sphere, an axis-aligned box or
 * a triangle. IntersectsSphere treats Direction as unit length, which ApplyMatrix4 restores after
 * every transform.
 */
namespace LanriLix.Math
{
    public class Ray
    {
        public Vector3 Origin;
        public Vector3 Direction;

        /// <summary>
        /// Null arguments become zero vectors. Given vectors are stored as they are, so later
        /// changes to them also change the ray.
        /// </summary>
        public Ray(Vector3 origin = null, Vector3 direction = null)
        {
            Origin = origin ?? new Vector3();
            Direction = direction ?? new Vector3();
        }

        public Ray Clone()
        {
            return new Ray(Origin.Clone(), Direction.Clone());
        }

        /// <summary>
        /// Direction is cloned so the ray stays unchanged, and the result is Origin + t·Direction;
        /// origin (1,0,0), direction (0,0,1) and t 2 give (1,0,2).
        /// </summary>
        public Vector3 At(float t)
        {
            return Direction.Clone().MultiplyScalar(t).Add(Origin, null);
        }

        public Ray ApplyMatrix4(Matrix4 m)
        {
            // The direction is first turned into the point origin + direction and moved as a
            // point, so translation and scale act on it as on the origin. Origin must be
            // transformed only after this line, because the sum uses the old origin. Subtracting
            // and normalizing then gives a unit direction again.
            Direction.Add(Origin, null).ApplyMatrix4(m);
            Origin.ApplyMatrix4(m);
            Direction.Sub(Origin, null).Normalize();
            return this;
        }

        public bool IntersectsSphere(Sphere s)
        {
            // tca is how far along the ray the centre projects, and d2 is the squared distance
            // from the centre to the line, which holds only for a unit Direction.
            var v = new Vector3().SubVectors(s.Center, Origin);
            float tca = v.Dot(Direction);
            float d2 = v.Dot(v) - tca * tca;
            if (d2 > s.Radius * s.Radius)
            {
                return false;
            }
            // thc is half the chord; tca + thc ≥ 0 means the exit point is not behind the origin,
            // so an origin inside the sphere counts as a hit. Centre (0,0,5), radius 1, origin 0
            // and direction (0,0,1) give tca 5, d2 0, thc 1, so it hits.
            float thc = (float)System.Math.Sqrt(s.Radius * s.Radius - d2);
            return tca + thc >= 0;
        }

        public bool IntersectsBox(Box3 box)
        {
            float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
            float[] o = { Origin.X, Origin.Y, Origin.Z };
            float[] d = { Direction.X, Direction.Y, Direction.Z };
            float[] mn = { box.Min.X, box.Min.Y, box.Min.Z };
            float[] mx = { box.Max.X, box.Max.Y, box.Max.Z };
            for (int i = 0; i < 3; i++)
            {
                // A ray parallel to this pair of planes hits only if its origin already lies
                // between them.
                if (d[i] == 0)
                {
                    if (o[i] < mn[i] || o[i] > mx[i]) return false;
                    continue;
                }
                // t is found at both planes; Min and Max sort them, so a negative direction
                // component still gives entry before exit.
                float t1 = (mn[i] - o[i]) / d[i], t2 = (mx[i] - o[i]) / d[i];
                tmin = System.Math.Max(tmin, System.Math.Min(t1, t2));
                tmax = System.Math.Min(tmax, System.Math.Max(t1, t2));
            }
            // The overlap of the three intervals must be non-empty and must not end behind the
            // origin; clamping tmin to 0 lets an origin inside the box count.
            return tmax >= System.Math.Max(tmin, 0);
        }

        /// <summary>
        /// Möller–Trumbore; null when missed. With backfaceCulling, triangles whose winding faces
        /// away from the ray are missed.
        /// </summary>
        public Vector3 IntersectTriangle(Vector3 a, Vector3 b, Vector3 c, bool backfaceCulling)
        {
            var edge1 = new Vector3().SubVectors(b, a);
            var edge2 = new Vector3().SubVectors(c, a);
            var normal = new Vector3().CrossVectors(edge1, edge2);
            // ddn > 0 means the ray runs along the normal of the a, b, c winding, so it meets the
            // side the winding faces away from. Zero means the ray is parallel to the plane and
            // misses.
            float ddn = Direction.Dot(normal);
            int sign;
            if (ddn > 0)
            {
                if (backfaceCulling) return null;
                sign = 1;
            }
            else if (ddn < 0)
            {
                sign = -1;
                ddn = -ddn;
            }
            else
            {
                return null;
            }
            var diff = new Vector3().SubVectors(Origin, a);
            // sign makes ddn positive, so the two scaled barycentric weights must each be ≥ 0 and
            // their sum ≤ ddn for the point to fall inside the triangle.
            float ddqxe2 = sign * Direction.Dot(new Vector3().CrossVectors(diff, edge2));
            if (ddqxe2 < 0) return null;
            float dde1xq = sign * Direction.Dot(new Vector3().CrossVectors(edge1, diff));
            if (dde1xq < 0) return null;
            if (ddqxe2 + dde1xq > ddn) return null;
            // qdn / ddn is the distance t along the ray; a negative qdn puts the plane behind the
            // origin.
            float qdn = -sign * diff.Dot(normal);
            if (qdn < 0) return null;
            return At(qdn / ddn);
        }
    }
}
