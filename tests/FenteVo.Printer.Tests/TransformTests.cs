/*
 * Checks the main window's model editing through its own controls. One MainForm, built and shown
 * by the Window fixture, serves every test in TransformTests, and the test constructor clears
 * selection and plate before each test. Boxes are added through the viewer's ModelInitialize and
 * selected. Buttons, DoubleNumScrollBox callbacks and reflected menu items then move, turn, scale,
 * copy, delete or lay them out. Results are checked on world bounding boxes, then undone with
 * ts_undo or redone with ts_restore. The file tests write and read binary STL by hand to check
 * import, save, export and the recent list. TransformGizmoTests checks RectPacker and
 * TransformControls without a window, driving mouse handlers with world points projected through a
 * camera.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenteVo.Printer.Common;
using FenteVo.Printer.Controls.NewDesign;
using FenteVo.Printer.MainWindow;
using LanriLix.Cameras;
using LanriLix.Core;
using LanriLix.Extend.Controls;
using LanriLix.Math;
using LanriLix.Objects;
using LanriLix.Utils;
using SelsaRen.Optimizer;
using Xunit;

namespace FenteVo.Printer.Tests
{
    /// <summary>
    /// Moving, turning and scaling through the main window's panels, its undo history, and saving
    /// and reopening the plate. One
    /// window serves the class; each test starts with an empty plate and history.
    /// </summary>
    public class TransformTests : IClassFixture<TransformTests.Window>
    {
        public sealed class Window : IDisposable
        {
            public readonly MainForm Form = new MainForm();

            public Window()
            {
                Form.Show();
                // Until the view's GL control has loaded its scene.
                FieldInfo loaded = typeof(global::SelsaRen.SelsaRen).GetField("isLoaded", BindingFlags.NonPublic | BindingFlags.Instance);
                // Polls the viewer's private isLoaded flag, pumping messages every 20 ms for up to
                // 200 rounds, about 4 s. No test starts until the GL scene has loaded or that time
                // has run out.
                for (int i = 0; i < 200 && (Form.ModelViewer == null || !(bool)loaded.GetValue(Form.ModelViewer)); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }

            public void Dispose()
            {
                Form.Close();
                Form.Dispose();
            }
        }

        private readonly MainForm form;

        public TransformTests(Window window)
        {
            form = window.Form;
            // The window outlives each test, so the previous test's selection and models are
            // removed. ToArray copies the children first, because Remove changes the collection
            // being looped over.
            form.ModelViewer.UnSelectedModel();
            foreach (Object3D model in form.ModelViewer.ModelGroup.Children.ToArray())
            {
                form.ModelViewer.ModelGroup.Remove(model);
            }
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested controls too. When no control has that name, the [0] on the empty
            // result throws IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Menu items are private fields of MainForm, so they are read by reflection and clicked.
        /// </summary>
        private void Click(string menuItem)
        {
            ((ToolStripItem)typeof(MainForm).GetField(menuItem, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
        }

        private void OpenPanel(string button, string panel)
        {
            // The button is clicked only while its panel is hidden, so a panel left open by an
            // earlier test is not clicked again.
            if (!Find<Control>(panel).Visible)
            {
                Find<Button>(button).PerformClick();
            }
        }

        /// <summary>
        /// A 10 x 20 x 30 box put on the plate by the viewer, and selected.
        /// </summary>
        private static float[] BoxPositions()
        {
            // Corners span 0..10 in X, 0..20 in Y and 0..30 in Z, with the same 12 triangles (108
            // floats) as SlicingTests' box.
            float[][] v = { new[] { 0f, 0, 0 }, new[] { 10f, 0, 0 }, new[] { 10f, 20, 0 }, new[] { 0f, 20, 0 },
                new[] { 0f, 0, 30 }, new[] { 10f, 0, 30 }, new[] { 10f, 20, 30 }, new[] { 0f, 20, 30 } };
            int[] faces = { 0, 2, 1, 0, 3, 2, 4, 5, 6, 4, 6, 7, 0, 1, 5, 0, 5, 4, 1, 2, 6, 1, 6, 5, 2, 3, 7, 2, 7, 6, 3, 0, 4, 3, 4, 7 };
            return faces.SelectMany(i => v[i]).ToArray();
        }

        private Object3D AddBox()
        {
            BufferGeometry geometry = new BufferGeometry();
            geometry.AddAttribute("position", new BufferAttribute<float>(BoxPositions(), 3));
            // ModelInitialize places the model on the plate. The last child of ModelGroup is taken
            // as the new model and made the only selection.
            form.ModelViewer.ModelInitialize(geometry);
            Object3D model = form.ModelViewer.ModelGroup.Children.Last();
            form.ModelViewer.SelectedModels.Clear();
            form.ModelViewer.SelectedModels.Add(model);
            return model;
        }

        private static Box3 WorldBox(Object3D model)
        {
            // World matrices are updated first, because the bounding box is computed from them.
            model.UpdateMatrixWorld(true);
            return Object3DHelper.CalculateWorldBoundingBox(model);
        }

        private void WaitForModels(int count)
        {
            // Imports finish asynchronously. Pumps messages for up to 250 x 20 ms, about 5 s, then
            // asserts the exact count, so extra models fail too.
            for (int i = 0; i < 250 && form.ModelViewer.ModelGroup.Children.Count < count; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.Equal(count, form.ModelViewer.ModelGroup.Children.Count);
        }

        /// <summary>
        /// The facets of a binary STL, each as its normal and its three corners.
        /// </summary>
        private static List<Vector3[]> Facets(string file)
        {
            // Binary STL: an 80-byte header, a 32-bit facet count at offset 80, then 50-byte
            // records from 84. Each record holds a 12-byte normal, three 12-byte corners and 2
            // attribute bytes. Vector k of facet i starts at 84 + 50 i + 12 k; for example, facet
            // 1's first corner is at 84 + 50 + 12 = 146.
            byte[] data = File.ReadAllBytes(file);
            Func<int, Vector3> vector = at => new Vector3(BitConverter.ToSingle(data, at), BitConverter.ToSingle(data, at + 4), BitConverter.ToSingle(data, at + 8));
            return Enumerable.Range(0, BitConverter.ToInt32(data, 80))
                .Select(i => Enumerable.Range(0, 4).Select(k => vector(84 + 50 * i + 12 * k)).ToArray()).ToList();
        }

        [Fact]
        public void SavedPlateReopensFromTheRecentListInItsPlace()
        {
            string file = Path.Combine(Path.GetTempPath(), "plate_" + Guid.NewGuid().ToString("N") + ".stl");
            try
            {
                float[] box = BoxPositions();
                using (BinaryWriter w = new BinaryWriter(File.Create(file)))
                {
                    // Writes the layout Facets reads: a zero header, 108 / 9 = 12 facets, each
                    // with a zero normal, nine coordinates and a zero attribute word.
                    w.Write(new byte[80]);
                    w.Write(box.Length / 9);
                    for (int t = 0; t < box.Length; t += 9)
                    {
                        w.Write(new byte[12]);
                        for (int i = 0; i < 9; i++) w.Write(box[t + i]);
                        w.Write((ushort)0);
                    }
                }
                form.ImportFiles(new[] { file });
                WaitForModels(1);
                AddBox();
                // Bounds of the whole plate: the imported box and the added one.
                Box3 plate = WorldBox(form.ModelViewer.ModelGroup);

                // The plate came from the file, so saving writes both boxes back into it.
                Click("ts_save");
                Click("ts_newfile");
                Assert.Equal(file, RecentFiles.Load()[0]);
                ToolStripMenuItem recent = (ToolStripMenuItem)typeof(MainForm).GetField("recent_open_file", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                recent.DropDownItems[0].PerformClick();
                WaitForModels(1);

                Mesh reopened = (Mesh)form.ModelViewer.ModelGroup.Children[0];
                // Both boxes come back as one mesh with twice the positions, placed where the
                // plate had them.
                Assert.Equal(2 * box.Length, ((BufferGeometry)reopened.Geometry).Positions.Length);
                Box3 back = WorldBox(reopened);
                Assert.True(back.Min.DistanceTo(plate.Min) < 1e-3 && back.Max.DistanceTo(plate.Max) < 1e-3);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void FileWithoutTrianglesIsReportedAndChangesNeitherPlateNorRecentList()
        {
            string file = Ui.TempFile(".stl");
            // A file with no triangles. The import must report it and leave both the plate and the
            // recent list unchanged.
            File.WriteAllText(file, "not a model, only some text\n");
            List<string> recent = RecentFiles.Load();
            try
            {
                List<string> messages = Ui.Answering(seen =>
                {
                    // The import runs inside Answering, which waits until the message the import
                    // raises has been seen.
                    Ui.ReportOnThisThread();
                    form.ImportFiles(new[] { file });
                    Ui.WaitUntil(() => seen.Count > 0, 10);
                });
                // A single message, starting with the file name and a colon.
                Assert.StartsWith(Path.GetFileName(file) + ": ", messages.Single());
                Assert.Empty(form.ModelViewer.ModelGroup.Children);
                Assert.Equal(recent, RecentFiles.Load());
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ExportWritesTheTurnedSelectionAndSaveAsTheWholePlate()
        {
            // Two boxes; only the second is selected, so the Y button turns it alone.
            AddBox();
            Object3D turned = AddBox();
            OpenPanel("rotate_btn", "rotate_panel");
            Find<Button>("rotate_panel_btnY").PerformClick();
            string selection = Ui.TempFile(".stl");
            string plate = Ui.TempFile(".stl");
            try
            {
                // Answering supplies each file dialog's path. The export writes only the
                // selection, while save-as writes the whole plate.
                Ui.Answering(() => Click("output_model"), selection);
                Ui.Answering(() => Click("ts_saveto"), plate);

                List<Vector3[]> facets = Facets(selection);
                Assert.Equal(12, facets.Count);
                Box3 written = new Box3();
                foreach (Vector3[] facet in facets)
                {
                    // The normal is turned with the model: unit length, pointing as the corners wind.
                    Vector3 winding = new Vector3().CrossVectors(facet[2].Clone().Sub(facet[1]), facet[3].Clone().Sub(facet[1])).Normalize();
                    Assert.True(winding.DistanceTo(facet[0]) < 1e-3);
                    facet.Skip(1).ToList().ForEach(corner => written.ExpandByPoint(corner));
                }
                Box3 box = WorldBox(turned);
                Assert.True(written.Min.DistanceTo(box.Min) < 1e-3 && written.Max.DistanceTo(box.Max) < 1e-3);
                // 24 facets, 12 per box.
                Assert.Equal(24, Facets(plate).Count);
            }
            finally
            {
                File.Delete(selection);
                File.Delete(plate);
            }
        }

        [Fact]
        public void DeleteTakesTheSelectedModelOffAsOneUndoStep()
        {
            Object3D kept = AddBox();
            Object3D deleted = AddBox();
            // Removes the selected second box. A single undo must bring it back at its old place
            // in the child list.
            Find<Button>("delete_model_button").PerformClick();
            Assert.Equal(new[] { kept }, form.ModelViewer.ModelGroup.Children);
            Click("ts_undo");
            Assert.Equal(new[] { kept, deleted }, form.ModelViewer.ModelGroup.Children);
        }

        [Fact]
        public void PlaceByFaceLaysTheModelOnThePickedFace()
        {
            Object3D model = AddBox();
            form.ModelViewer.UnSelectedModel();
            Find<Button>("place_byface_button").PerformClick();
            // A point of the box's front face (20 wide, 30 high), picked in the view.
            Box3 box = WorldBox(model);
            // A point on the box's Y-min face, 2 and 5 off its centre, projected into normalised
            // device coordinates with the viewer's private camera.
            Vector3 ndc = new Vector3(box.Center().X + 2, box.Min.Y, box.Center().Z + 5).Project(Ui.Field<PerspectiveCamera>(form.ModelViewer, "camera"));
            Control view = Ui.Field<Control>(form.ModelViewer, "quasaTia");
            // NDC to pixels: x maps -1..1 onto 0..Width, and y is flipped because screen y grows
            // downward. For example, NDC (0, 0) on an 800 x 600 view gives pixel (400, 300).
            MouseEventArgs at = new MouseEventArgs(MouseButtons.Left, 1, (int)((ndc.X + 1) / 2 * view.Width), (int)((1 - ndc.Y) / 2 * view.Height), 0);
            foreach (string handler in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
            {
                // The protected handlers are invoked in move, down, up order, as for a real click.
                typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { at });
            }

            Vector3 size = WorldBox(model).Size();
            // Lying on that face, the box's 30 height becomes its Y extent and its 20 depth its
            // height, with the bottom at Z 0; one undo restores the 30 height.
            Assert.Equal(30, size.Y, 2);
            Assert.Equal(20, size.Z, 2);
            Assert.Equal(0, WorldBox(model).Min.Z, 3);
            Click("ts_undo");
            Assert.Equal(30, WorldBox(model).Size().Z, 2);
        }

        [Fact]
        public void AutoLayoutSeparatesStackedModelsAsOneUndoStep()
        {
            Object3D first = AddBox();
            Object3D second = AddBox();
            // Puts the second box exactly on the first, so the layout has to separate them.
            second.Position.Copy(first.Position);
            second.UpdateMatrixWorld(false);
            Find<Button>("optimize_layout_button").PerformClick();
            Box3 a = WorldBox(first);
            Box3 b = WorldBox(second);
            // Separated means disjoint along X or along Y; the boxes may still overlap in Z.
            Assert.True(a.Max.X <= b.Min.X || b.Max.X <= a.Min.X || a.Max.Y <= b.Min.Y || b.Max.Y <= a.Min.Y);
            Assert.False(form.ModelViewer.IsOutsidePlatform());
            Click("ts_undo");
            // The undo puts the second box back on the first's position within 1e-4, so the whole
            // layout was one step.
            Assert.True(second.Position.DistanceTo(first.Position) < 1e-4);
        }

        [Fact]
        public void RedoAfterUndoMovesAgain()
        {
            Object3D model = AddBox();
            // Calls the callback directly, as if the Y box had been edited to 40.
            Find<DoubleNumScrollBox>("move_panel_boxy").ValueChangedCallback(40);
            Click("ts_undo");
            Click("ts_restore");
            Assert.Equal(40, model.Position.Y, 3);
        }

        [Fact]
        public void NewEditAfterUndoDropsTheRedoBranch()
        {
            Object3D model = AddBox();
            DoubleNumScrollBox boxX = Find<DoubleNumScrollBox>("move_panel_boxx");
            boxX.ValueChangedCallback(30);
            Click("ts_undo");
            // A new edit after undo. Redo must find nothing of the undone 30 move, so X stays at
            // -15.
            boxX.ValueChangedCallback(-15);
            Click("ts_restore");
            Assert.Equal(-15, model.Position.X, 3);
        }

        [Fact]
        public void TwoQuarterTurnsMakeAHalfTurnStandingOnThePlate()
        {
            Object3D model = AddBox();
            OpenPanel("rotate_btn", "rotate_panel");
            Find<Button>("rotate_panel_btnX").PerformClick();
            Find<Button>("rotate_panel_btnX").PerformClick();
            // Two quarter turns about X make a half turn. Abs accepts either sign of PI, and the
            // turned model must still rest on the plate.
            Assert.Equal(Math.PI, Math.Abs(model.Rotation.X), 4);
            Assert.Equal(0, WorldBox(model).Min.Z, 3);
            // One undo step per turn.
            Click("ts_undo");
            // The undo removes only the second turn, leaving PI / 2.
            Assert.Equal(Math.PI / 2, model.Rotation.X, 4);
        }

        [Fact]
        public void ProportionalScaleKeepsTheShape()
        {
            Object3D model = AddBox();
            // With proportional scaling ticked, X 25 on the 10 wide box is a factor of 2.5: Y 20
            // becomes 50 and Z 30 becomes 75, and the box stays on the plate.
            Find<CheckBox>("zoom_panel_bilicbox").Checked = true;
            Find<DoubleNumScrollBox>("zoom_panel_boxx").ValueChangedCallback(25);
            Vector3 size = WorldBox(model).Size();
            Assert.Equal(25, size.X, 2);
            Assert.Equal(50, size.Y, 2);
            Assert.Equal(75, size.Z, 2);
            Assert.Equal(0, WorldBox(model).Min.Z, 3);
        }

        [Fact]
        public void MaxSizeFitsThePrintVolume()
        {
            Object3D model = AddBox();
            OpenPanel("zoom_btn", "zoom_panel");
            Find<Button>("zoom_panel_maxsizebtn").PerformClick();
            global::SelsaRen.PrinterParameter printer = (global::SelsaRen.PrinterParameter)typeof(MainForm)
                .GetField("printerParameter", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Vector3 size = WorldBox(model).Size();
            Assert.False(form.ModelViewer.IsOutsidePlatform());
            // The 30 high box is the tallest for its volume, so its height meets the limit.
            float fill = Math.Max(size.X / printer.PrintAreaLength, Math.Max(size.Y / printer.PrintAreaWidth, size.Z / printer.PrintAreaHeight));
            Assert.InRange(fill, 0.99f, 1f);
        }

        [Fact]
        public void CopyAddsNModelsAsOneUndoStep()
        {
            AddBox();
            // Three copies plus the original make 4. The whole copy is a single undo step, and
            // redo brings all three back.
            form.CopySelectedModels(3);
            Assert.Equal(4, form.ModelViewer.ModelGroup.Count);
            Click("ts_undo");
            Assert.Equal(1, form.ModelViewer.ModelGroup.Count);
            Click("ts_restore");
            Assert.Equal(4, form.ModelViewer.ModelGroup.Count);
        }

    }

    /// <summary>
    /// The packing behind auto layout, and the gizmo's drags, without a window.
    /// </summary>
    public class TransformGizmoTests
    {
        [Fact]
        public void PackedRectanglesNeitherOverlapNorLeaveTheArea()
        {
            // Starts at 1 x 1 and may grow up to the 220 x 200 area passed with each add.
            RectPacker packer = new RectPacker(1, 1);
            // A fixed seed, so every run tries the same 40 rectangles with sides of 10..69.
            Random random = new Random(7);
            List<PackerRect> placed = new List<PackerRect>();
            for (int i = 0; i < 40; i++)
            {
                PackerRect rect = new PackerRect(0, 0, random.Next(10, 70), random.Next(10, 70), null, null);
                if (packer.addAtEmptySpotAutoGrow(rect, 220, 200))
                {
                    placed.Add(rect);
                }
            }
            // Not all 40 fit, but at least 6 must be placed.
            Assert.True(placed.Count > 5);
            // vRects must hold exactly the accepted rectangles, in order.
            Assert.Equal(placed, packer.vRects);
            foreach (PackerRect a in placed)
            {
                Assert.True(a.x >= 0 && a.y >= 0 && a.x + a.w <= 220 && a.y + a.h <= 200);
                Assert.DoesNotContain(placed, b => b != a && a.Intersects(b));
            }
        }

        private sealed class View : Control
        {
            /// <summary>
            /// Projects a world point to pixels as the window test does, but rounded, then raises
            /// down, up or move on this control.
            /// </summary>
            public void Mouse(MouseButtons button, Vector3 world, PerspectiveCamera camera, bool down, bool up)
            {
                Vector3 ndc = world.Clone().Project(camera);
                MouseEventArgs e = new MouseEventArgs(button, 1, (int)Math.Round((ndc.X + 1) / 2 * Width), (int)Math.Round((1 - ndc.Y) / 2 * Height), 0);
                if (down) OnMouseDown(e); else if (up) OnMouseUp(e); else OnMouseMove(e);
            }
        }

        [Fact]
        public void GizmoDragsAlongItsAxisAndTurnsAboutIt()
        {
            View view = new View { Width = 800, Height = 800 };
            // A Z-up camera at (-100, -300, 200) looking at the origin, with a 60° view and aspect
            // 1 to match the 800 x 800 control.
            PerspectiveCamera camera = new PerspectiveCamera(60, 1, 0.1f, 100000) { Up = new Vector3(0, 0, 1) };
            camera.Position.Set(-100, -300, 200);
            camera.LookAt(new Vector3());
            camera.UpdateMatrixWorld(true);
            Mesh model = new Mesh();
            TransformControls gizmo = new TransformControls(camera, view);
            int events = 0;
            gizmo.TransformMouseDown += () => events++;
            gizmo.TransformMouseUp += () => events++;
            gizmo.Attach(model);
            gizmo.SetMode("translate");
            // The gizmo's scale is used as its handle size in world units, so points on the
            // handles are placed as fractions of it.
            float size = gizmo.Scale.X;
            // Grab the X arrow and pull it 40 along X.
            view.Mouse(MouseButtons.Left, new Vector3(0.6f * size, 0, 0), camera, true, false);
            view.Mouse(MouseButtons.Left, new Vector3(0.6f * size + 40, 0, 0), camera, false, false);
            view.Mouse(MouseButtons.Left, new Vector3(0.6f * size + 40, 0, 0), camera, false, true);
            Assert.Equal(2, events);
            Assert.InRange(model.Position.X, 39.5f, 40.5f);
            Assert.Equal(0, model.Position.Y, 3);
            Assert.Equal(0, model.Position.Z, 3);

            // A quarter of the Z ring, from 45° to 135°, turns a quarter about Z.
            model.Position.Set(0, 0, 0);
            gizmo.SetMode("rotate");
            gizmo.Update();
            // With r = size * 0.7071, (r, r, 0) lies at 45° on a ring of radius size. The drag
            // passes straight up Y at (0, 2r, 0) and ends at 135° at (-r, r, 0), a quarter turn.
            float r = gizmo.Scale.X * 0.7071f;
            view.Mouse(MouseButtons.Left, new Vector3(r, r, 0), camera, true, false);
            view.Mouse(MouseButtons.Left, new Vector3(0, 2 * r, 0), camera, false, false);
            view.Mouse(MouseButtons.Left, new Vector3(-r, r, 0), camera, false, false);
            view.Mouse(MouseButtons.Left, new Vector3(-r, r, 0), camera, false, true);
            // Checked to one decimal place, which allows for pixel rounding of the ring points.
            Assert.Equal(Math.PI / 2, model.Rotation.Z, 1);
            Assert.Equal(0, model.Rotation.X, 3);
        }
    }
}
