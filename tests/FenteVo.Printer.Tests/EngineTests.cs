/*
 * Checks the 3D engine directly: STL loading in binary and text form, the loader's answer to an
 * unreadable model file, ray picking through a transformed group, the viewer's preset camera
 * views, and the rotation and matrix maths. Cube builds the triangle list that every geometry test
 * uses. Load and the unreadable-file test wait on the loader's asynchronous callback with a
 * ten-second limit. BufferOf turns raw positions into a geometry with normals for a mesh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LanriLix;
using LanriLix.Cameras;
using LanriLix.Core;
using LanriLix.Extend.Loaders;
using LanriLix.Materials;
using LanriLix.Math;
using LanriLix.Objects;
using Xunit;

namespace FenteVo.Printer.Tests
{
    public class EngineTests
    {
        /// <summary>
        /// The 12 triangles (outward winding) of an axis-aligned cube from min to min + size.
        /// </summary>
        private static float[] Cube(float x, float y, float z, float size)
        {
            var corners = new List<float[]>();
            // Each quad lists four corner indices. Bit 2 of an index adds size on X, bit 1 on Y
            // and bit 0 on Z, so corner 6 is (x + size, y + size, z).
            var quads = new[]
            {
                new[] { 0, 2, 6, 4 }, new[] { 1, 5, 7, 3 }, new[] { 0, 4, 5, 1 },
                new[] { 2, 3, 7, 6 }, new[] { 0, 1, 3, 2 }, new[] { 4, 6, 7, 5 }
            };
            var result = new List<float>();
            foreach (var q in quads)
            {
                // Each quad is split along its diagonal into the triangles q0 q1 q2 and q0 q2 q3,
                // so 6 quads give 36 vertices and 108 floats.
                foreach (int c in new[] { q[0], q[1], q[2], q[0], q[2], q[3] })
                {
                    result.Add(x + ((c >> 2) & 1) * size);
                    result.Add(y + ((c >> 1) & 1) * size);
                    result.Add(z + (c & 1) * size);
                }
            }
            return result.ToArray();
        }

        private static BufferGeometry Load(Loader loader, string file)
        {
            object result = null;
            using (var done = new ManualResetEventSlim())
            {
                // The callback may run on another thread, and done lets the test wait for it. A
                // false Wait after ten seconds fails the test instead of hanging it.
                loader.LoadeAsync(file, (s, e) => { result = e.Result; done.Set(); });
                Assert.True(done.Wait(10000));
            }
            Assert.IsType<BufferGeometry>(result);
            return (BufferGeometry)result;
        }

        [Fact]
        public void StlCubeLoadsWithItsBoundingBox()
        {
            // A min of (10, -5, 2) and a size of 20 give a max of (30, 15, 22) and a centre of
            // (20, 5, 12), the values asserted below.
            float[] cube = Cube(10, -5, 2, 20);
            string binary = Path.GetTempFileName();
            string ascii = Path.GetTempFileName();
            try
            {
                using (var w = new BinaryWriter(File.Create(binary)))
                {
                    // Binary STL starts with an 80-byte header and a 4-byte triangle count, 12
                    // here. Each triangle then takes 50 bytes: a normal, three vertices and a
                    // 2-byte attribute field.
                    w.Write(new byte[80]);
                    w.Write(cube.Length / 9);
                    for (int t = 0; t < cube.Length / 9; t++)
                    {
                        // Zero normals are enough here, because only positions and the box are
                        // checked.
                        w.Write(0f); w.Write(0f); w.Write(0f);
                        for (int i = 0; i < 9; i++) w.Write(cube[t * 9 + i]);
                        w.Write((ushort)0);
                    }
                }
                var text = new StringBuilder("solid cube\n");
                for (int t = 0; t < cube.Length / 9; t++)
                {
                    text.Append("facet normal 0 0 0\nouter loop\n");
                    // InvariantCulture keeps the decimal point a dot whatever the machine's
                    // culture.
                    for (int v = 0; v < 3; v++)
                        text.AppendFormat(CultureInfo.InvariantCulture, "vertex {0} {1} {2}\n", cube[t * 9 + v * 3], cube[t * 9 + v * 3 + 1], cube[t * 9 + v * 3 + 2]);
                    text.Append("endloop\nendfacet\n");
                }
                File.WriteAllText(ascii, text.Append("endsolid cube\n").ToString());

                foreach (string file in new[] { binary, ascii })
                {
                    BufferGeometry geometry = Load(new STLLoader(), file);
                    Vector3 center = geometry.Center();
                    // 36 vertices is 12 triangles of 3, the whole cube with nothing shared or
                    // dropped.
                    Assert.Equal(36, geometry.Positions.Length / 3);
                    Assert.Equal(new[] { 10f, -5f, 2f }, new[] { geometry.BoundingBox.Min.X, geometry.BoundingBox.Min.Y, geometry.BoundingBox.Min.Z });
                    Assert.Equal(new[] { 30f, 15f, 22f }, new[] { geometry.BoundingBox.Max.X, geometry.BoundingBox.Max.Y, geometry.BoundingBox.Max.Z });
                    Assert.Equal(new[] { 20f, 5f, 12f }, new[] { center.X, center.Y, center.Z });
                }
            }
            finally
            {
                File.Delete(binary);
                File.Delete(ascii);
            }
        }

        [Fact]
        public void EncryptedModelFormatIsReportedUnreadable()
        {
            string file = Path.GetTempFileName();
            try
            {
                // The content is not a readable model of this format. The loader must still answer
                // through the same callback, with a string Result where a geometry would be.
                File.WriteAllBytes(file, new byte[184]);
                object result = null;
                using (var done = new ManualResetEventSlim())
                {
                    new AWSLoader().LoadeAsync(file, (s, e) => { result = e.Result; done.Set(); });
                    Assert.True(done.Wait(10000));
                }
                Assert.IsType<string>(result);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void RayThroughModelCentrePicksNearestModelFirst()
        {
            var group = new Group();
            // Both cubes span -5 to 5 around their own origin. Near, placed at z 20, spans 15 to
            // 25. Far, at z -30, spans -35 to -25 and is turned 0.7 rad about Z.
            var near = new Mesh(BufferOf(Cube(-5, -5, -5, 10)), new MeshLambertMaterial());
            var far = new Mesh(BufferOf(Cube(-5, -5, -5, 10)), new MeshLambertMaterial());
            near.Position.Set(0, 0, 20);
            far.Position.Set(0, 0, -30);
            far.Rotation.Z = 0.7f;
            group.Add(far);
            group.Add(near);
            // Moving the group 100 on X puts both centres at x 100, so a ray at x 101 passes 1
            // unit off centre. UpdateMatrixWorld(true) carries the parent move into both meshes
            // before the ray is cast.
            group.Position.Set(100, 0, 0);
            group.UpdateMatrixWorld(true);

            // In the group's frame the ray runs down Z at x 1, y 2. It enters near at its top
            // face, z 25, which is 100 - 25 = 75 from the origin. It also still falls inside far
            // after far's 0.7 rad turn, so both are hit, nearest first.
            var hits = new Raycaster(new Vector3(101, 2, 100), new Vector3(0, 0, -1)).IntersectObject(group, true);

            Assert.Equal(2, hits.Count);
            Assert.Same(near, hits[0].Object3D);
            Assert.Same(far, hits[1].Object3D);
            Assert.Equal(25f, hits[0].Point.Z, 3);
            Assert.Equal(75f, hits[0].Distance, 3);
            // At world x 0 the ray is 100 away from the cubes in X, so nothing is hit.
            Assert.Empty(new Raycaster(new Vector3(0, 0, 100), new Vector3(0, 0, -1)).IntersectObject(group, true));
        }

        private static BufferGeometry BufferOf(float[] positions)
        {
            var geometry = new BufferGeometry();
            geometry.AddAttribute("position", new BufferAttribute<float>(positions, 3));
            // The geometry gets normals from its positions before it goes into a mesh.
            geometry.ComputeVertexNormals(false);
            return geometry;
        }

        [Fact]
        public void PresetViewsPutTheCameraOnTheirAxis()
        {
            using (var form = new Form { Width = 640, Height = 480 })
            {
                // The viewer fills a 640 by 480 form and is shown and pumped once, so it is laid
                // out before any view is set.
                var viewer = new global::SelsaRen.SelsaRen(new global::SelsaRen.PrinterParameter()) { Dock = DockStyle.Fill };
                form.Controls.Add(viewer);
                form.Show();
                Application.DoEvents();
                // camera is private in the viewer, so it is read by reflection. The test then
                // follows that same object as the views change.
                var camera = (PerspectiveCamera)typeof(global::SelsaRen.SelsaRen)
                    .GetField("camera", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer);

                var axes = new Dictionary<string, Vector3>
                {
                    { "left", new Vector3(-1, 0, 0) }, { "right", new Vector3(1, 0, 0) },
                    { "front", new Vector3(0, -1, 0) }, { "back", new Vector3(0, 1, 0) },
                    { "top", new Vector3(0, 0, 1) }, { "bottom", new Vector3(0, 0, -1) }
                };
                foreach (var pair in axes)
                {
                    viewer.SetView(pair.Key);
                    // MatrixWorld is refreshed after SetView so that the look direction read from
                    // it matches the new position.
                    camera.UpdateMatrixWorld(true);
                    // The camera sits on the axis through (0, 0, 80) and looks back at that point.
                    Vector3 offset = camera.Position.Clone().Sub(new Vector3(0, 0, 80)).Normalize();
                    // A camera looks down its local -Z, so the negated Z column of its world
                    // matrix is the view direction.
                    Vector3 look = camera.MatrixWorld.GetColumnZ().Negate().Normalize();
                    Assert.True(offset.DistanceTo(pair.Value) < 1e-3, pair.Key);
                    // The dot product with the axis is the position's reach along that axis, and
                    // it must exceed 300. For top the camera's Z must be above 300, and for bottom
                    // it must be below -300.
                    Assert.True(camera.Position.X * pair.Value.X + camera.Position.Y * pair.Value.Y + camera.Position.Z * pair.Value.Z > 300, pair.Key);
                    // Looking opposite the axis means looking back toward (0, 0, 80).
                    Assert.True(look.DistanceTo(pair.Value.Clone().Negate()) < 1e-3, pair.Key);
                }
                form.Close();
            }
        }

        [Fact]
        public void RotationAndQuaternionStayInStep()
        {
            var obj = new Object3D();
            // Setting the Euler angles is expected to update Quaternion at once. Only W and X are
            // compared, to 5 places.
            obj.Rotation.X = 0.3f;
            obj.Rotation.Y = -1.1f;
            obj.Rotation.Z = 2.0f;
            var expected = new Quaternion().SetFromEuler(new Euler(0.3f, -1.1f, 2.0f));
            Assert.Equal(expected.W, obj.Quaternion.W, 5);
            Assert.Equal(expected.X, obj.Quaternion.X, 5);

            // The other direction: a quarter turn about Z set on the quaternion must show in
            // Rotation as X 0 and Z pi/2.
            obj.Quaternion.SetFromAxisAngle(new Vector3(0, 0, 1), (float)(Math.PI / 2));
            Assert.Equal(0f, obj.Rotation.X, 5);
            Assert.Equal((float)(Math.PI / 2), obj.Rotation.Z, 5);

            // The middle angle -1.1 lies within plus or minus pi/2, so converting back can return
            // the same three angles. They are compared within 1e-4.
            var back = new Euler().SetFromQuaternion(expected);
            Assert.Equal(new[] { 0.3f, -1.1f, 2.0f }, new[] { back.X, back.Y, back.Z }, new FloatNear());
        }

        [Fact]
        public void MatrixComposeAndInverse()
        {
            var position = new Vector3(3, -4, 5);
            var rotation = new Quaternion().SetFromAxisAngle(new Vector3(1, 2, 3).Normalize(), 0.8f);
            var scale = new Vector3(2, 0.5f, 3);
            // Compose builds the transform from a translation, a rotation and a non-zero scale, so
            // m has an inverse.
            var m = new Matrix4().Compose(position, rotation, scale);

            var identity = new Matrix4().MultiplyMatrices(m, new Matrix4().GetInverse(m));
            // Elements holds the 4x4 matrix as 16 floats. Indices 0, 5, 10 and 15, those with i %
            // 5 == 0, are the diagonal and must be 1, and all others must be 0, to 4 places.
            for (int i = 0; i < 16; i++)
                Assert.Equal(i % 5 == 0 ? 1f : 0f, identity.Elements[i], 4);

            // A point goes out and comes back through the inverse.
            var point = new Vector3(1, 2, 3).ApplyMatrix4(m).ApplyMatrix4(new Matrix4().GetInverse(m));
            Assert.True(point.DistanceTo(new Vector3(1, 2, 3)) < 1e-4);
        }

        /// <summary>
        /// Compares floats within 1e-4. GetHashCode returns one value for every float, so two
        /// floats it calls equal can never hash apart.
        /// </summary>
        private class FloatNear : IEqualityComparer<float>
        {
            public bool Equals(float a, float b) { return Math.Abs(a - b) < 1e-4; }
            public int GetHashCode(float f) { return 0; }
        }
    }
}
