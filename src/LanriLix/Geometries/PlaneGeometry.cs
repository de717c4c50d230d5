/*
 * Builds an indexed grid mesh for a flat rectangle. A first pass lays out (gridX+1)×(gridY+1)
 * vertices row by row, from the top edge down, and fills the position, normal and uv arrays
 * together. A second pass turns each grid cell into two triangles by vertex index. The four arrays
 * are then registered on the base geometry under fixed names such as "position", which the
 * bounding-box code looks up.
 */
namespace LanriLix.Geometries
{
    using LanriLix.Core;

    /// <summary>
    /// A width × height plane in the XY plane, centred on the origin and facing +Z, split into
    /// widthSegments × heightSegments cells (indexed, with "uv" running 0..1).
    /// </summary>
    public class PlaneGeometry : BufferGeometry
    {
        public float Width;
        public float Height;

        public PlaneGeometry(float width, float height, int widthSegments = 1, int heightSegments = 1)
        {
            Width = width;
            Height = height;
            // Segment counts below 1 are raised to 1, so a plane always has at least one cell and
            // the divisions below never divide by zero.
            int gridX = System.Math.Max(1, widthSegments);
            int gridY = System.Math.Max(1, heightSegments);
            // Example: 2×1 segments give 3×2 = 6 vertices and 2×1×6 = 12 indices.
            int count = (gridX + 1) * (gridY + 1);
            var positions = new float[count * 3];
            var normals = new float[count * 3];
            var uvs = new float[count * 2];
            var indices = new uint[gridX * gridY * 6];

            int p = 0;
            for (int iy = 0; iy <= gridY; iy++)
            {
                for (int ix = 0; ix <= gridX; ix++, p++)
                {
                    positions[p * 3] = ix * width / gridX - width / 2;
                    // Row iy = 0 is the top edge, at y = +height/2, and its v coordinate is 1.
                    positions[p * 3 + 1] = height / 2 - iy * height / gridY;
                    normals[p * 3 + 2] = 1;
                    uvs[p * 2] = (float)ix / gridX;
                    uvs[p * 2 + 1] = 1 - (float)iy / gridY;
                }
            }

            int k = 0;
            for (int iy = 0; iy < gridY; iy++)
            {
                for (int ix = 0; ix < gridX; ix++)
                {
                    // a and d are the cell's top-left and top-right vertices, and b and c are the
                    // ones in the next row down; with gridX = 2 the first cell gives a = 0, b = 3,
                    // c = 4, d = 1. Both triangles wind counter-clockwise when seen from +Z, which
                    // matches the normal.
                    uint a = (uint)(ix + (gridX + 1) * iy);
                    uint b = (uint)(ix + (gridX + 1) * (iy + 1));
                    uint c = (uint)(ix + 1 + (gridX + 1) * (iy + 1));
                    uint d = (uint)(ix + 1 + (gridX + 1) * iy);
                    indices[k++] = a; indices[k++] = b; indices[k++] = d;
                    indices[k++] = b; indices[k++] = c; indices[k++] = d;
                }
            }

            AddAttribute("index", new BufferAttribute<uint>(indices, 1));
            AddAttribute("position", new BufferAttribute<float>(positions, 3));
            AddAttribute("normal", new BufferAttribute<float>(normals, 3));
            AddAttribute("uv", new BufferAttribute<float>(uvs, 2));
        }
    }
}
