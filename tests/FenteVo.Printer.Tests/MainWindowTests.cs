/*
 * Opens the real main window in two ways. MainWindowTests builds a fresh form per test to check
 * its layout and the maximize button. SlicedPlateTests shares one window through a class fixture
 * that imports a cube and slices it on demand with the window's start button. It hands the G-code
 * path to tests that preview it, save it, drop it by changing the plate, or send it and a firmware
 * file to a PrinterStandIn server. Because the window is shared, a test that drops the G-code
 * makes the next Gcode call slice again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenteVo.Printer.Common;
using FenteVo.Printer.Controls.NewDesign;
using FenteVo.Printer.MainWindow;
using LanriLix.Core;
using PrinterStub;
using Xunit;
using static FenteVo.Printer.Tests.Ui;

namespace FenteVo.Printer.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensWithItsPanelsAndTheView()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // DoEvents lets the messages queued by Show run, so the viewer exists and is
                // placed before the checks.
                Application.DoEvents();
                Assert.NotNull(form.ModelViewer);
                Assert.Same(Find<Panel>(form, "view_panel"), form.ModelViewer.Parent);
                Assert.True(Find<Control>(form, "flowTopBtnPanel").Visible);
                Assert.True(Find<Control>(form, "more_button").Visible);
            }
        }

        [Fact]
        public void MaxButtonMaximizesThenRestores()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                Rectangle normal = form.Bounds;
                Button max = Find<Button>(form, "max_button");
                // The first click must fill the screen's working area, which is the screen without
                // its task bar. The second click must put back the exact bounds read before it.
                max.PerformClick();
                Assert.Equal(Screen.FromControl(form).WorkingArea, form.Bounds);
                max.PerformClick();
                Assert.Equal(normal, form.Bounds);
            }
        }
    }

    /// <summary>
    /// A cube sliced with the main window's own button, its preview, and what is done with the
    /// G-code. One window serves the class.
    /// </summary>
    public class SlicedPlateTests : IClassFixture<SlicedPlateTests.Window>
    {
        /// <summary>
        /// xUnit builds this fixture once for the class and disposes it after the last test, so
        /// every test works on the same form and plate.
        /// </summary>
        public sealed class Window : IDisposable
        {
            public readonly MainForm Form = new MainForm();

            public Window()
            {
                Form.Show();
                // isLoaded is private in the viewer and is read through Field. The cube is added
                // only after it is true.
                WaitUntil(() => Form.ModelViewer != null && Field<bool>(Form.ModelViewer, "isLoaded"), 10);
                Add("cube.stl");
            }

            public void Add(string model)
            {
                // The child count is taken before the import so the wait below can tell when the
                // new model has arrived.
                int count = Form.ModelViewer.ModelGroup.Children.Count;
                ReportOnThisThread();
                Form.ImportFiles(new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources/SubjectSelection/Geometry", model) });
                WaitUntil(() => Form.ModelViewer.ModelGroup.Children.Count > count, 10);
            }

            /// <summary>
            /// The G-code file of the plate, sliced with the start button when there is none.
            /// </summary>
            public string Gcode()
            {
                // slicedGcodeFile is the window's private G-code path. Null means the plate has no
                // current slice, so the start button is clicked and the path is waited for.
                if (Field<string>(Form, "slicedGcodeFile") == null)
                {
                    ReportOnThisThread();
                    Find<Button>(Form, "startslice_btn").PerformClick();
                    WaitUntil(() => Field<string>(Form, "slicedGcodeFile") != null, 60);
                }
                return Field<string>(Form, "slicedGcodeFile");
            }

            public void Dispose()
            {
                Form.Close();
                Form.Dispose();
            }
        }

        private readonly Window window;
        private readonly MainForm form;

        public SlicedPlateTests(Window window)
        {
            this.window = window;
            form = window.Form;
        }

        [Fact]
        public void PreviewShowsTheLayersUpToTheChosenOneAndSavesTheEnginesFile()
        {
            string gcode = window.Gcode();
            Assert.False(form.ModelViewer.IsModelView);
            List<Object3D> layers = form.ModelViewer.GcodeGroup.Children;
            // Choosing layer 2 in the layer box should leave exactly the first two layers visible
            // and hide every later one.
            Find<NumScrollBox>(form, "numScrollBox1").ValueChangedCallback(2);
            Assert.Equal(new[] { true, true }, layers.Take(2).Select(l => l.Visible));
            Assert.DoesNotContain(layers.Skip(2), l => l.Visible);

            string copy = TempFile(Path.GetExtension(gcode));
            try
            {
                // The save button runs under Answering with copy as the answer. The file written
                // there must match the engine's G-code byte for byte.
                Answering(Find<Button>(form, "savefile_btn").PerformClick, copy);
                Assert.Equal(File.ReadAllBytes(gcode), File.ReadAllBytes(copy));
            }
            finally
            {
                File.Delete(copy);
            }
        }

        [Fact]
        public void AChangeOfThePlateDropsTheGcodeAndLeavesThePreview()
        {
            // Describes the state a dropped slice must leave: no G-code path, the model view back,
            // no layers, and the slide view button hidden.
            Action dropped = () =>
            {
                Assert.Null(Field<string>(form, "slicedGcodeFile"));
                Assert.True(form.ModelViewer.IsModelView);
                Assert.Empty(form.ModelViewer.GcodeGroup.Children);
                Assert.False(Find<Button>(form, "slideview_btn").Visible);
            };
            // Slices first, so there is a G-code file for the added model to drop.
            window.Gcode();
            window.Add("pyramid.stl");
            dropped();

            // An edit that goes through the undo history, here a move.
            window.Gcode();
            Object3D model = form.ModelViewer.ModelGroup.Children[0];
            // Only this model is selected, so the move applies to it alone. The box is then set 10
            // below its current X.
            form.ModelViewer.SelectedModels.Clear();
            form.ModelViewer.SelectedModels.Add(model);
            Find<DoubleNumScrollBox>(form, "move_panel_boxx").ValueChangedCallback(model.Position.X - 10);
            dropped();
        }

        /// <summary>
        /// Connects to a printer stand-in, runs send (which ends with the window's message) and
        /// gives that message and the file the printer stored.
        /// </summary>
        private static (string message, string stored) SendToPrinter(Action send, params string[] answers)
        {
            // A fresh folder per call keeps one send's stored file apart from another's.
            string dir = Path.Combine(Path.GetTempPath(), "printer-" + Guid.NewGuid().ToString("N"));
            PrinterStandIn printer = new PrinterStandIn(dir);
            printer.Start();
            try
            {
                NetworkTests.Connect("127.0.0.1", out object failure);
                List<string> messages = Answering(seen =>
                {
                    ReportOnThisThread();
                    send();
                    // send ends with the window's message. The wait holds until Answering has seen
                    // one, and Single then requires that there was exactly one.
                    WaitUntil(() => seen.Count > 0, 30);
                }, answers);
                return (messages.Single(), printer.LastFile);
            }
            finally
            {
                // The server is stopped in finally, so its listener is released even when a send
                // fails.
                printer.Stop();
            }
        }

        [Fact]
        public void UploadSendsTheSlicedGcodeToTheConnectedPrinter()
        {
            string gcode = window.Gcode();
            var sent = SendToPrinter(Find<Button>(form, "uptoprinter_btn").PerformClick);
            Assert.Equal(CommonSetting.GetResource("MainForm", "SendDone"), sent.message);
            Assert.Equal(File.ReadAllBytes(gcode), File.ReadAllBytes(sent.stored));
        }

        [Fact]
        public void FirmwareUpdateSendsTheChosenBinFile()
        {
            string firmware = TempFile(".bin");
            // The firmware file is a line of header text followed by 5000 filler bytes.
            File.WriteAllText(firmware, "FIRMWARE 2.1\n" + new string('x', 5000));
            try
            {
                // updata_firmware is private in the window, so it is fetched through Field and
                // clicked, with the firmware path given as the answer.
                var sent = SendToPrinter(() => ((ToolStripItem)Field<object>(form, "updata_firmware")).PerformClick(), firmware);
                Assert.Equal(CommonSetting.GetResource("MainForm", "SendDone"), sent.message);
                Assert.Equal(File.ReadAllBytes(firmware), File.ReadAllBytes(sent.stored));
            }
            finally
            {
                File.Delete(firmware);
            }
        }
    }
}
