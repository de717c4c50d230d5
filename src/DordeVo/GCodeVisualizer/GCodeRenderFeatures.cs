/*
 * Turns G-code toolpath features into mesh or line geometry by appending to flat lists the caller
 * owns. Vertices and normals go in as x,y,z float triples, colors as r,g,b triples scaled to 0..1,
 * and indices as uints counting vertex triples. RenderFeatureBase holds a feature's type and tool
 * index, the shared static builders (tube, cone-like pointer, line) and the abstract hooks
 * subclasses fill in. RenderFeatureTravel keeps one start/end segment and emits a thin tube or a
 * line for it only when the render info's current type includes Moves. Every builder reads
 * vertexList.Count to compute indices, so vertex, normal and color lists must grow in step.
 */
using System.Collections.Generic;
using System.Drawing;

using LanriLix;
using LanriLix.Math;

namespace DordeVo.GCodeVisualizer
{
    public abstract class RenderFeatureBase
    {
		/// <summary>
		/// Each named value is one bit above bit 0 (2, 4, 8), matching the constructor's clearing
		/// of bit 0.
		/// </summary>
		public enum FeatureTypes : byte
		{
            Support = 2,
            Wall = 4,
            Fill = 8,
        }
        public FeatureTypes featureType { get; set; }
        protected int toolIndex;

        public abstract Color GetColor(GCodeRenderInfo renderInfo = null);

        /// <summary>
        /// Static, so one value is shared by every feature instance.
        /// </summary>
        public static Color HighlightColor { get; set; }
        public static Color StartColor { get; set; }
        public static Color EndColor { get; set; }

		public RenderFeatureBase(byte featureType, int toolIndex)
        {
			this.toolIndex = toolIndex;
			// Masking with 0xFE drops bit 0 and keeps the rest, so byte 5 becomes 4 (Wall) and
			// byte 6 becomes 6, a Support|Wall mix that has no single named value.
			this.featureType = (FeatureTypes)(featureType & 0xFE);
		}

		/// <summary>
		/// The cross product of b−a and c−a has a length of twice the triangle's area, so
		/// a=(0,0,0), b=(1,0,0), c=(2,0,0) gives a zero vector and counts as collinear; epsilon is
		/// absolute, not scaled to the coordinates.
		/// </summary>
		public static bool Collinear(Vector3 a, Vector3 b, Vector3 c, double epsilon = 1e-6)
		{
            var v1 = b - a;
            var v2 = c - a;
            var cross = v1.Cross(v2);
			return System.Math.Abs(cross.Length) < epsilon;
        }

		/// <summary>
		/// Takes two positions, not directions, and returns an unnormalized vector perpendicular to
		/// p2−p1 by crossing inside a plane through both points and a third point: the origin, then
		/// a point high on Z, then a point far along X. No single line holds all three helper
		/// points, so one of the planes has a nonzero normal unless p1 and p2 coincide or nearly
		/// do.
		/// </summary>
		public static Vector3 GetPerpendicular(Vector3 va, Vector3 vb)
		{
            var p1 = new Vector3().Copy(va);
            var p2 = new Vector3().Copy(vb);
            if (!Collinear(p1, p2, new Vector3()))
            {
                // p1×p2 is perpendicular to both position vectors and therefore to their
                // difference.
                return p1.Cross(p2);
            }

            var p3 = new Vector3(0, 0, 100000);
            if (!Collinear(p1, p2, p3))
            {
                // The cross of the two edges from p3 is normal to the plane through p1, p2 and p3,
                // which contains the segment.
                return new Vector3().CrossVectors(p1 - p3, p2 - p3);
            }

            var p4 = new Vector3(1000000, 0, 0);
            return new Vector3().CrossVectors(p1 - p4, p2 - p4);
        }

		/// <summary>
		/// Builds an open tube with `steps` flat sides along start→end: two rings of `steps`
		/// vertices, one at each end, with no end caps, each vertex carrying its outward normal and
		/// the same color.
		/// </summary>
		public static void CreateCylinder(List<float> vertexList, List<float> normalList, List<float> colorList, List<uint> indexData, Vector3 start, Vector3 end, float radius, int steps, Color color, float layerHeight)
        {
            Vector3 p1 = start.Clone();
            Vector3 p2 = end.Clone();
            var prim = p2 - p1;
            prim.Normalize();

            var perp = GetPerpendicular(p1, p2);
            perp.Normalize();

            uint[] ring1 = new uint[steps];
            uint[] ring2 = new uint[steps];

            // Half the layer height plus 10%, so layerHeight 0.2 gives 0.12.
            float height = (float)(layerHeight / 2.0f + layerHeight * 0.1);
            float rad1 = radius;
			// Because rad1 equals radius, XY scale is 1 and only Z is stretched, making the
			// vertical half-extent equal height whatever the radius; radius 0 would make these
			// ratios infinite or NaN.
			float upscaleZ = (float)(height / radius);
			float downScaleXY = (float)(rad1 / radius);
            float r = color.R / (float)255.0f;
            float g = color.G / (float)255.0f;
            float b = color.B / (float)255.0f;

            // Lowers both ends by height, so with vertical half-extent height the tube's top
            // reaches at most the given Z and its bottom goes down to Z−2·height (Z−0.24 for
            // layerHeight 0.2).
            p1.Z -= height;
            p2.Z -= height;

            Vector3 scale = new Vector3(downScaleXY, downScaleXY, upscaleZ);
            for (int i = 0; i < steps; i++)
            {
                Matrix4 rotationMatrix = new Matrix4();
                Quaternion q = new Quaternion();
                // Angle for vertex i is π/steps + 2π·i/steps, a half-step offset; steps=3 gives
                // 60°, 180° and 300° around the axis.
                q.SetFromAxisAngle(prim, (float)(System.Math.PI * 2.0f / (steps * 2) + System.Math.PI * 2.0f / steps * i));
                rotationMatrix.MakeRotationFromQuaternion(q);

                Vector3 normal = perp.Clone();
                // Normals use the unscaled rotation, so they stay on the unit circle even though
                // positions are stretched in Z.
                normal = normal.ApplyMatrix4(rotationMatrix);

                Vector3 delta = perp.Clone();
                delta = delta.MultiplyScalar(radius);
                delta = delta.ApplyMatrix4(rotationMatrix);
                delta *= scale;
                Vector3 output = p1 + delta;
                // Index of the vertex about to be appended; ring1 and ring2 vertices alternate, so
                // on empty lists with steps=3 ring1 is 0,2,4 and ring2 is 1,3,5.
                ring1[i] = (uint)(vertexList.Count / 3);
                vertexList.Add(output.X);
                vertexList.Add(output.Y);
                vertexList.Add(output.Z);
                normalList.Add(normal.X);
                normalList.Add(normal.Y);
                normalList.Add(normal.Z);
                colorList.Add(r);
                colorList.Add(g);
                colorList.Add(b);

                output = p2 + delta;
                ring2[i] = (uint)(vertexList.Count / 3);
                vertexList.Add(output.X);
                vertexList.Add(output.Y);
                vertexList.Add(output.Z);
                normalList.Add(normal.X);
                normalList.Add(normal.Y);
                normalList.Add(normal.Z);
                colorList.Add(r);
                colorList.Add(g);
                colorList.Add(b);
            }

            // Each side is a quad split into two triangles, giving 6·steps indices; % steps wraps
            // the last side to the first, so with the example above i=2 yields (4,1,5) and
            // (4,0,1).
            for (int i = 0; i < steps; i++)
            {
                indexData.Add(ring1[i]);
                indexData.Add(ring2[(i + 1) % steps]);
                indexData.Add(ring2[i]);
                indexData.Add(ring1[i]);
                indexData.Add(ring1[(i + 1) % steps]);
                indexData.Add(ring2[(i + 1) % steps]);
            }
        }

        /// <summary>
        /// Same geometry as the colored overload without the color list, so only vertices and
        /// normals must stay in step here.
        /// </summary>
        public static void CreateCylinder(List<float> vertexList, List<float> normalList, List<uint> indexData, Vector3 start, Vector3 end, float radius, int steps, float layerHeight)
        {
            Vector3 p1 = start.Clone();
            Vector3 p2 = end.Clone();
            var prim = p2 - p1;
            prim.Normalize();

            var perp = GetPerpendicular(p1, p2);
            perp.Normalize();

            uint[] ring1 = new uint[steps];
            uint[] ring2 = new uint[steps];

            float height = (float)(layerHeight / 2.0f + layerHeight * 0.1);
			float rad1 = radius;
			float upscaleZ = (float)(height / radius);
			float downScaleXY = (float)(rad1 / radius);

			p1.Z -= height;
			p2.Z -= height;

			Vector3 scale = new Vector3(downScaleXY, downScaleXY, upscaleZ);
            for (int i = 0; i < steps; i++)
            {
                Matrix4 rotationMatrix = new Matrix4();
                Quaternion q = new Quaternion();
                q.SetFromAxisAngle(prim, (float)(System.Math.PI * 2.0f / (steps * 2) + System.Math.PI * 2 / steps * i));
                rotationMatrix.MakeRotationFromQuaternion(q);

                Vector3 normal = perp.Clone();
                normal = normal.ApplyMatrix4(rotationMatrix);

                Vector3 delta = perp.Clone();
                delta = delta.MultiplyScalar(radius);
                delta = delta.ApplyMatrix4(rotationMatrix);
                delta *= scale;
                Vector3 output = p1 + delta;
                ring1[i] = (uint)(vertexList.Count / 3);
                vertexList.Add(output.X);
                vertexList.Add(output.Y);
                vertexList.Add(output.Z);
                normalList.Add(normal.X);
                normalList.Add(normal.Y);
                normalList.Add(normal.Z);

                output = p2 + delta;
                ring2[i] = (uint)(vertexList.Count / 3);
                vertexList.Add(output.X);
                vertexList.Add(output.Y);
                vertexList.Add(output.Z);
                normalList.Add(normal.X);
                normalList.Add(normal.Y);
                normalList.Add(normal.Z);
            }

            for (int i = 0; i < steps; i++)
            {
                indexData.Add(ring1[i]);
                indexData.Add(ring2[(i + 1) % steps]);
                indexData.Add(ring2[i]);
                indexData.Add(ring1[i]);
                indexData.Add(ring1[(i + 1) % steps]);
                indexData.Add(ring2[(i + 1) % steps]);
            }
        }

        /// <summary>
        /// Builds a cone-like pointer: one ring of `steps` vertices of the given radius around
        /// start, with no Z stretch or lowering, fanned to a tip at end, and no base cap.
        /// </summary>
        public static void CreatePointer(List<float> vertexList, List<float> normalList, List<float> colorList, List<uint> indexData, Vector3 start, Vector3 end, float radius, int steps, Color color)
        {
            Vector3 p1 = new Vector3().Copy(start);
            Vector3 p2 = new Vector3().Copy(end);

            var prim = (p2 - p1);
            var diff = prim.Normalize();

			var perp = GetPerpendicular(p1, p2);
            perp.Normalize();

            float r = color.R / (float)255.0;
            float g = color.G / (float)255.0;
            float b = color.B / (float)255.0;

            uint[] ring1 = new uint[steps];
            for (int i = 0; i < steps; i++)
            {
                Matrix4 rotationMatrix = new Matrix4();
                Quaternion q = new Quaternion();
                q.SetFromAxisAngle(prim, (float)(System.Math.PI * 2 / (steps * 2) + System.Math.PI * 2 / steps * i));
                rotationMatrix.MakeRotationFromQuaternion(q);

                Vector3 normal = perp.Clone();
                normal = normal.ApplyMatrix4(rotationMatrix);

                Vector3 delta = perp.Clone();
                delta = delta.MultiplyScalar(radius);
                delta = delta.ApplyMatrix4(rotationMatrix);
                Vector3 output = p1 + delta;
                // One vertex per iteration here, so on empty lists with steps=4 the ring is 0..3
                // and the tip is 4.
                ring1[i] = (uint)(vertexList.Count / 3);
                vertexList.Add(output.X);
                vertexList.Add(output.Y);
                vertexList.Add(output.Z);
                normalList.Add(normal.X);
                normalList.Add(normal.Y);
                normalList.Add(normal.Z);
                colorList.Add(r);
                colorList.Add(g);
                colorList.Add(b);
            }

            var topCenter = (uint)(vertexList.Count / 3);
            vertexList.Add(p2.X);
            vertexList.Add(p2.Y);
            vertexList.Add(p2.Z);
            // The tip takes diff, the value Normalize returned, as its normal, while ring vertices
            // point outward.
            normalList.Add(diff.X);
            normalList.Add(diff.Y);
            normalList.Add(diff.Z);
            colorList.Add(r);
            colorList.Add(g);
            colorList.Add(b);

            // One triangle per side from two adjacent ring vertices to the tip, so steps indices
            // triples in all, e.g. 12 indices for steps=4.
            for (int i = 0; i < steps; i++)
            {
                indexData.Add(ring1[i]);
                indexData.Add(ring1[(i + 1) % steps]);
                indexData.Add(topCenter);
            }
        }

        /// <summary>
        /// Uncolored twin of the colored pointer, with identical vertex and index layout.
        /// </summary>
        public static void CreatePointer(List<float> vertexList, List<float> normalList, List<uint> indexData, Vector3 start, Vector3 end, float radius, int steps)
        {
            Vector3 p1 = new Vector3().Copy(start);
            Vector3 p2 = new Vector3().Copy(end);

            var prim = (p2 - p1);
            var diff = prim.Normalize();

            var perp = GetPerpendicular(p1, p2);
            perp.Normalize();

            uint[] ring1 = new uint[steps];
            for (int i = 0; i < steps; i++)
            {
                Matrix4 rotationMatrix = new Matrix4();
                Quaternion q = new Quaternion();
                q.SetFromAxisAngle(prim, (float)(System.Math.PI * 2 / (steps * 2) + System.Math.PI * 2 / steps * i));
                rotationMatrix.MakeRotationFromQuaternion(q);

                Vector3 normal = perp.Clone();
                normal = normal.ApplyMatrix4(rotationMatrix);

                Vector3 delta = perp.Clone();
                delta = delta.MultiplyScalar(radius);
                delta = delta.ApplyMatrix4(rotationMatrix);
                Vector3 output = p1 + delta;
                ring1[i] = (uint)(vertexList.Count / 3);
                vertexList.Add(output.X);
                vertexList.Add(output.Y);
                vertexList.Add(output.Z);
                normalList.Add(normal.X);
                normalList.Add(normal.Y);
                normalList.Add(normal.Z);
            }

            var topCenter = (uint)(vertexList.Count / 3);
            vertexList.Add(p2.X);
            vertexList.Add(p2.Y);
            vertexList.Add(p2.Z);
            normalList.Add(diff.X);
            normalList.Add(diff.Y);
            normalList.Add(diff.Z);

            for (int i = 0; i < steps; i++)
            {
                indexData.Add(ring1[i]);
                indexData.Add(ring1[(i + 1) % steps]);
                indexData.Add(topCenter);
            }
        }

        /// <summary>
        /// Appends two endpoint vertices and two matching colors, six floats to each list, with no
        /// normals or indices; consecutive vertex pairs form segments.
        /// </summary>
        public static void CreateLine(List<float> vertexList, List<float> colorList, Vector3 start, Vector3 end, Color color)
        {
            vertexList.Add(start.X);
            vertexList.Add(start.Y);
            vertexList.Add(start.Z);

            vertexList.Add(end.X);
            vertexList.Add(end.Y);
            vertexList.Add(end.Z);

            float r = color.R / (float)255.0;
            float g = color.G / (float)255.0;
            float b = color.B / (float)255.0;
            colorList.Add(r);
            colorList.Add(g);
            colorList.Add(b);

            colorList.Add(r);
            colorList.Add(g);
            colorList.Add(b);
        }


		/// <summary>
		/// Subclasses append their geometry through one of three paths: colored mesh, line list, or
		/// uncolored mesh.
		/// </summary>
		public abstract void CreateRender3DData(List<float> vertexList, List<float> normalList, List<float> colorList, List<uint> indexData, GCodeRenderInfo renderInfo);
        public abstract void CreateRender3DLineData(List<float> vertexList, List<float> colorList, GCodeRenderInfo renderInfo);

        public abstract void CreateRender3DData(List<float> vertexList, List<float> normalList, List<uint> indexData, GCodeRenderInfo renderInfo);
    }

    public class RenderFeatureTravel : RenderFeatureBase
    {
        protected Vector3 start;
        public Vector3 Start => start;
        protected Vector3 end;
        public Vector3 End => end;
        protected float travelSpeed;
        public RenderFeatureTravel(byte featureType, Vector3 start, Vector3 end, int toolIndex, double travelSpeed)
            : base(featureType, toolIndex)
        {
            this.toolIndex = toolIndex;
            this.start = new Vector3().Copy(start);
            this.end = new Vector3().Copy(end);
            this.travelSpeed = (float)travelSpeed;
        }

        public override void CreateRender3DData(List<float> vertexList, List<float> normalList, List<float> colorList, List<uint> indexData, GCodeRenderInfo renderInfo)
        {
            // All Moves bits must be set in the current type; otherwise nothing is appended and
            // the lists stay unchanged.
            if ((renderInfo.CurrentRenderType & RenderType.Moves) != RenderType.Moves)
                return;
            // Radius 0.1 with layer height 0.2 gives height 0.12, a Z stretch of 1.2, and a tube
            // lying between Z−0.24 and Z.
            CreateCylinder(vertexList, normalList, colorList, indexData, start, end, 0.1f, renderInfo.ResolutionCylinder, GCodeRenderer.TravelColor, 0.2f);
        }

        public override void CreateRender3DLineData(List<float> vertexList, List<float> colorList, GCodeRenderInfo renderInfo)
        {
            if ((renderInfo.CurrentRenderType & RenderType.Moves) != RenderType.Moves)
                return;
            CreateLine(vertexList, colorList, start, end, GCodeRenderer.TravelColor);
        }

        /// <summary>
        /// Ignores renderInfo and always returns the shared TravelColor.
        /// </summary>
        public override Color GetColor(GCodeRenderInfo renderInfo = null)
        {
            return GCodeRenderer.TravelColor;
        }

        public override void CreateRender3DData(List<float> vertexList, List<float> normalList, List<uint> indexData, GCodeRenderInfo renderInfo)
        {
            if ((renderInfo.CurrentRenderType & RenderType.Moves) != RenderType.Moves)
                return;
            CreateCylinder(vertexList, normalList, indexData, start, end,
                0.1f, renderInfo.ResolutionCylinder, 0.2f);
        }
    }
}
