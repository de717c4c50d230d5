/*
 * Builds lathe geometry in a single pass over rings and points: positions are written ring by
 * ring, then quads between neighbouring rings are split into two triangles each. The result is an
 * indexed BufferGeometry whose vertex normals are computed from those triangles.
 */
namespace LanriLix.Utils
{
    using LanriLix.Core;
    using LanriLix.Math;

    public static class BufferGeometryHelper
    {
        /// <summary>
        /// Turns the profile (X = radius, Y = height) about the Y axis in the given number of
        /// segments, from phiStart through phiLength radians, as an indexed mesh with normals.
        /// </summary>
        public static BufferGeometry CreateLatheBufferGeometry(Vector2[] points, int segments, float phiStart, float phiLength)
        {
            // There is one more ring than there are segments, so the last ring gets its own
            // vertices even when it closes the turn. Four segments and three points give 5 × 3 =
            // 15 vertices and 4 × 2 × 6 = 48 indices.
            int rings = segments + 1;
            var positions = new float[rings * points.Length * 3];
            var indices = new uint[segments * (points.Length - 1) * 6];
            int p = 0;
            for (int i = 0; i < rings; i++)
            {
                // For ring i, phi goes from phiStart to phiStart + phiLength in equal steps.
                double phi = phiStart + (double)i / segments * phiLength;
                float sin = (float)System.Math.Sin(phi), cos = (float)System.Math.Cos(phi);
                foreach (var point in points)
                {
                    // The radius X is turned into the X–Z plane, so phi 0 puts the point on +Z.
                    positions[p++] = point.X * sin;
                    positions[p++] = point.Y;
                    positions[p++] = point.X * cos;
                }
            }
            int k = 0;
            int n = points.Length;
            for (int i = 0; i < segments; i++)
            {
                for (int j = 0; j < n - 1; j++)
                {
                    // Quad corners: a is point j on ring i, b the same point on the next ring, c
                    // the next point on the next ring, and d the next point on ring i.
                    uint a = (uint)(i * n + j);
                    uint b = (uint)((i + 1) * n + j);
                    uint c = (uint)((i + 1) * n + j + 1);
                    uint d = (uint)(i * n + j + 1);
                    // Each quad becomes triangles a,b,d and b,c,d.
                    indices[k++] = a; indices[k++] = b; indices[k++] = d;
                    indices[k++] = b; indices[k++] = c; indices[k++] = d;
                }
            }
            var geometry = new BufferGeometry();
            geometry.AddAttribute("index", new BufferAttribute<uint>(indices, 1));
            geometry.AddAttribute("position", new BufferAttribute<float>(positions, 3));
            // Normals are computed after the index and position attributes are added, because they
            // are derived from them.
            geometry.ComputeVertexNormals(false);
            return geometry;
        }
    }
}
