/*
 * GridHelper keeps the colours, opacity and depth-test choice given to its constructor, and
 * CreateGrid turns them into one Line. That Line's geometry holds a position buffer and a matching
 * per-vertex colour buffer. The two gizmo structs each group a mesh, an object and two vectors.
 */
namespace LanriLix.Extend.Controls
{
    using LanriLix;
    using LanriLix.Core;
    using LanriLix.Math;
    using LanriLix.Objects;

    using System.Collections.Generic;
    using System.Drawing;
    using LanriLix.Materials;

    /// <summary>
    /// Builds a flat grid of lines at Z 0: the lines through the origin in the first colour,
    /// the others in the second.
    /// </summary>
    public class GridHelper
    {
        private readonly Color centerColor;
        private readonly Color gridColor;
        private readonly float opacity;
        private readonly bool depthTest;

        public GridHelper(Color centerColor, Color gridColor, float opacity, bool depthTest)
        {
            this.centerColor = centerColor;
            this.gridColor = gridColor;
            this.opacity = opacity;
            this.depthTest = depthTest;
        }

        /// <summary>
        /// Lines every step from -halfX to halfX and -halfY to halfY; withBorder also draws the
        /// outline when the half sizes are not whole steps.
        /// </summary>
        public Line CreateGrid(float halfX, float halfY, float step, bool withBorder)
        {
            List<float> positions = new List<float>();
            List<float> colors = new List<float>();
            // Each call adds two vertices at Z 0 and one RGB triple per vertex, so both lists grow
            // by six floats and stay aligned with the item size of 3 used below. Colour bytes are
            // scaled to 0–1 and alpha is dropped, since opacity comes from the material.
            System.Action<float, float, float, float, Color> segment = (x0, y0, x1, y1, c) =>
            {
                positions.AddRange(new[] { x0, y0, 0f, x1, y1, 0f });
                for (int k = 0; k < 2; k++)
                {
                    colors.AddRange(new[] { c.R / 255f, c.G / 255f, c.B / 255f });
                }
            };
            // The cast truncates: with halfX 10 and step 3 the count is 3, so vertical lines stand
            // at x -9 to 9, and the edge at 10 appears only with the border.
            for (int i = -(int)(halfX / step); i <= (int)(halfX / step); i++)
            {
                // Index 0 is the line through x 0, the only vertical line given centerColor.
                segment(i * step, -halfY, i * step, halfY, i == 0 ? centerColor : gridColor);
            }
            for (int i = -(int)(halfY / step); i <= (int)(halfY / step); i++)
            {
                segment(-halfX, i * step, halfX, i * step, i == 0 ? centerColor : gridColor);
            }
            // The border always uses gridColor; when the half sizes are whole steps, it overlaps
            // the edge lines already drawn.
            if (withBorder)
            {
                segment(-halfX, -halfY, -halfX, halfY, gridColor);
                segment(halfX, -halfY, halfX, halfY, gridColor);
                segment(-halfX, -halfY, halfX, -halfY, gridColor);
                segment(-halfX, halfY, halfX, halfY, gridColor);
            }
            BufferGeometry geometry = new BufferGeometry();
            geometry.AddAttribute("position", new BufferAttribute<float>(positions.ToArray(), 3));
            geometry.AddAttribute("color", new BufferAttribute<float>(colors.ToArray(), 3));
            // Transparency is switched on only for opacity below 1, and vertex colours let the
            // colour attribute shade each line.
            LineBasicMaterial material = new LineBasicMaterial(null)
            {
                VertexColors = EvdeRix.VertexColors,
                Opacity = opacity,
                Transparent = opacity < 1,
                DepthTest = depthTest
            };
            // The vertex pairs written by segment go to the Line with EvdeRix.LinePieces as its
            // mode.
            return new Line(geometry, material, EvdeRix.LinePieces);
        }
    }

    internal struct handleAllGizmo
    {
        public Mesh mesh;
        public Object3D object3D;
        public Vector3 s1;
        public Vector3 s2;
    }

    internal struct handleGizmo
    {
        public Mesh mesh;
        public Object3D object3D;
        public Vector3 s1;
        public Vector3 s2;
    }
}
