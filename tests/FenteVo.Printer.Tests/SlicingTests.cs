/*
 * Runs slicing end to end. EngineSettings.Write puts printer, filament and profile values into the
 * engine's definition files under SlicerEngine. CuraEngine then slices the models held by a
 * SelsaRen viewer, and GcodeParser loads the resulting file back as one group per layer. Slicer
 * and parser are both asynchronous: Slice and Parse start them from a separate thread, then block
 * up to 60 s on a ManualResetEventSlim set by the completion handler. Two tests write their own
 * engine script or hand-written G-code to fix exactly which output lines and headers are read.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using FenteVo.Printer.AwSqlData;
using LanriLix.Core;
using LanriLix.Extend.Loaders;
using LanriLix.Objects;
using LordeRen;
using Newtonsoft.Json.Linq;
using SelsaRen;
using Xunit;

namespace FenteVo.Printer.Tests
{
    /// <summary>
    /// Slicing runs the engine set up beside the tests (tools/setup-engine.sh) and needs a display
    /// for the 3D view (xvfb-run).
    /// </summary>
    public class SlicingTests
    {
        private static readonly string WorkDir = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string EngineDir = Path.Combine(WorkDir, "SlicerEngine");

        /// <summary>
        /// A 200 mm cube print volume centred at 100, 100. The first test expects the parsed layer
        /// group at X -100, minus CenterX.
        /// </summary>
        private readonly PrinterParameter printer = new PrinterParameter { PrintAreaLength = 200, PrintAreaWidth = 200, PrintAreaHeight = 200, CenterX = 100, CenterY = 100, PrinterType = 9 };

        /// <summary>
        /// A box on the plate, centred on the plate centre, as a non-indexed mesh.
        /// </summary>
        private static Group Box(float size, float height)
        {
            // Corners run from -s to s in X and Y and from 0 to height in Z, so the box stands on
            // the plate around the origin.
            float s = size / 2;
            float[][] v = { new[] { -s, -s, 0 }, new[] { s, -s, 0 }, new[] { s, s, 0 }, new[] { -s, s, 0 }, new[] { -s, -s, height }, new[] { s, -s, height }, new[] { s, s, height }, new[] { -s, s, height } };
            // 36 indices: three per triangle, two triangles per face. SelectMany expands each
            // index into its corner's three floats, giving 108 position floats.
            int[] faces = { 0, 2, 1, 0, 3, 2, 4, 5, 6, 4, 6, 7, 0, 1, 5, 0, 5, 4, 1, 2, 6, 1, 6, 5, 2, 3, 7, 2, 7, 6, 3, 0, 4, 3, 4, 7 };
            BufferGeometry geometry = new BufferGeometry();
            geometry.AddAttribute("position", new BufferAttribute<float>(faces.SelectMany(i => v[i]).ToArray(), 3));
            // Zero-filled normals, the same length as the positions.
            geometry.AddAttribute("normal", new BufferAttribute<float>(new float[faces.Length * 3], 3));
            Group group = new Group();
            group.Add(new Mesh(geometry, null));
            return group;
        }

        /// <summary>
        /// Starts a worker from a thread without a synchronization context (the view installs one
        /// on the test thread that nothing pumps), so its events arrive on pool threads.
        /// </summary>
        private static void StartOffContext(Action start)
        {
            // Join waits only until start returns, not for the work it starts; callers wait for
            // completion separately.
            Thread thread = new Thread(() => start());
            thread.Start();
            thread.Join();
        }

        private RunWorkerCompletedEventArgs Slice(string workDir, Group models, Action<CuraEngine> whileRunning = null)
        {
            SelsaRen.SelsaRen viewer = new SelsaRen.SelsaRen(printer) { ModelGroup = models };
            CuraEngine slicer = new CuraEngine(workDir, viewer, printer);
            RunWorkerCompletedEventArgs result = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            // The second handler takes progress reports and ignores them.
            StartOffContext(() => slicer.SliceAsync((s, e) => { result = e; done.Set(); }, (s, e) => { }));
            // Runs on the test thread while slicing is under way, which is how the cancel test
            // steps in.
            whileRunning?.Invoke(slicer);
            Assert.True(done.Wait(60000));
            return result;
        }

        private static GcodeResult Parse(string file, PrinterParameter parameter)
        {
            GcodeResult result = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            GcodeParser parser = new GcodeParser(parameter, 4);
            StartOffContext(() => parser.LoadeAsync(file, (s, e) => { result = (GcodeResult)e.Result; done.Set(); }));
            Assert.True(done.Wait(60000));
            return result;
        }

        private static void WriteSettings()
        {
            // The ";TEST START" start code gives the first test a line to find in the output.
            BrasaDexData printerData = new BrasaDexData { WorkAreaLength = 200, WorkAreaWidth = 200, WorkAreaHeight = 200, StartCode = ";TEST START\nG28", EndCode = "M84" };
            EngineSettings.Write(EngineDir, printerData, new AwFilamentData { Diameter = 1.75f }, null);
        }

        [Fact]
        public void CubeIsSlicedAndLoadedLayerByLayer()
        {
            WriteSettings();
            RunWorkerCompletedEventArgs e = Slice(WorkDir, Box(20, 20));

            SliceResult slice = (SliceResult)e.Result;
            Assert.Null(slice.Message);
            Assert.EndsWith(".gcode", slice.GcodeFile);
            Assert.True(slice.PrintTime > 0);
            Assert.True(slice.Filament.Single() > 0);
            string text = File.ReadAllText(slice.GcodeFile);
            Assert.Contains(";TEST START", text);
            // Substring(13) skips the 13 characters of ";LAYER_COUNT:", leaving the number.
            int layerCount = int.Parse(text.Split('\n').First(l => l.StartsWith(";LAYER_COUNT:")).Substring(13));

            GcodeResult gcode = Parse(slice.GcodeFile, printer);
            Assert.Null(gcode.Message);
            // One child group per layer, so the parsed count must equal the engine's own
            // LAYER_COUNT.
            Assert.Equal(layerCount, gcode.GcodeGroup.Children.Count);
            Assert.Equal(-100, gcode.GcodeGroup.Position.X);
            Assert.Equal(slice.PrintTime, gcode.PrintTimeInCode);
            Assert.Equal(slice.Filament, gcode.FilamentInCode);
            Assert.True(gcode.VolumeInCode.Single() > 0);
            // The box is 20 high, so the model height read from the code is 20.
            Assert.Equal(20, gcode.ModelSizeInCode.Z);
        }

        [Fact]
        public void CancelStopsTheEngineAndLeavesNoResult()
        {
            WriteSettings();
            string gcodeFile = Path.Combine(WorkDir, "WorkSpace", "XSlicer.gcode");
            // Deleted first, so the wait below can only see a file created by this run.
            File.Delete(gcodeFile);
            // A 60 x 60 x 190 box keeps the engine working long enough to cancel it midway.
            RunWorkerCompletedEventArgs e = Slice(WorkDir, Box(60, 190), slicer =>
            {
                // The engine opens its output file when it starts.
                Assert.True(SpinWait.SpinUntil(() => File.Exists(gcodeFile), 10000));
                slicer.CancelSlicerWorker();
            });

            Assert.True(e.Cancelled);
            // After the cancel, the partial output file has to disappear within 5 s.
            Assert.True(SpinWait.SpinUntil(() => !File.Exists(gcodeFile), 5000));
        }

        [Fact]
        public void EngineOutputLinesAreReadUpToTheLast()
        {
            // An engine that reports a short progress line and its results just before it ends.
            string workDir = Path.Combine(Path.GetTempPath(), "slicing-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(workDir, "SlicerEngine"));
            Directory.CreateDirectory(Path.Combine(workDir, "WorkSpace"));
            string exe = Path.Combine(workDir, "SlicerEngine", "XSlicer.exe");
            // The script takes the argument after -o as its output path. It prints a progress line
            // without a number, one with 50, a Filament line for index 0 and one with a
            // non-numeric index, and PrintTime. Its last act is to write one layer mark to the
            // output.
            File.WriteAllText(exe, "#!/bin/sh\nfor a; do [ \"$p\" = -o ] && out=$a; p=$a; done\necho Progress export\necho Progress export 50\n" +
                "echo Filament 0 714\necho Filament x 5\necho PrintTime 120\necho ';LAYER:0' > \"$out\"\n");
            // Marks the script executable so it runs in place of the engine; this needs a host
            // with chmod.
            Process.Start("chmod", "+x " + exe).WaitForExit();

            SliceResult slice = (SliceResult)Slice(workDir, Box(20, 20)).Result;

            Assert.Equal(120, slice.PrintTime);
            // Only the Filament line with a numeric index counts, so the result is just 714;
            // PrintTime, printed just before the end, must still be read.
            Assert.Equal(new[] { 714 }, slice.Filament);
            Directory.Delete(workDir, true);
        }

        [Fact]
        public void ParserKeepsTheLastLayerAndReadsTheHeader()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".gcode");
            // Headers give time, filament and volume for two extruders, plus layer height and
            // width. The last layer ends with ;TIME_ELAPSED and a bare retraction, and that layer
            // must still be kept.
            File.WriteAllText(file, ";TIME:300\n;Filament used: 714:20\n;Volume used: 4554:120\n;Layer height: 0.2\n;WIDTH:36\n" +
                ";LAYER:0\n;TYPE:WALL-OUTER\nG0 X1 Y1 Z0.2\nG1 X10 Y1 E1\n" +
                ";LAYER:1\nG0 X1 Y1 Z0.4\nG1 X10 Y1 E2\nG1 X10 Y10 E3\n;TIME_ELAPSED:300\nG1 E1\n");

            GcodeResult result = Parse(file, new PrinterParameter());
            File.Delete(file);

            // Two layer marks give exactly two child groups.
            Assert.Equal(2, result.GcodeGroup.Children.Count);
            Assert.Equal(300, result.PrintTimeInCode);
            Assert.Equal(new[] { 714, 20 }, result.FilamentInCode);
            Assert.Equal(new[] { 4554, 120 }, result.VolumeInCode);
            Assert.Equal(0.2f, result.LayerHeightInCode);
            // The ;WIDTH:36 header sets the model's X size.
            Assert.Equal(36, result.ModelSizeInCode.X);
        }

        [Fact]
        public void ParserTakesAFileWithoutLayerMarksAsOneLayerAndRelativeRetractionsAsTravel()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".gcode");
            File.WriteAllText(file, "G0 X1 Y1 Z0.2\nG1 X10 Y1 E1\n");
            GcodeResult absolute = Parse(file, new PrinterParameter());
            // G91 switches to relative moves. The appended retraction and the move with repeated X
            // must add nothing drawn to the single layer.
            File.AppendAllText(file, "G91\nG1 X-5 E-0.5\nG1 Y5 X1 X2\n");
            GcodeResult relative = Parse(file, new PrinterParameter());
            File.Delete(file);

            // Counts position floats across the meshes of the only layer. Equal counts mean the
            // appended relative lines added no vertices.
            Func<GcodeResult, int> vertices = r => r.GcodeGroup.Children.Single().Children
                .Sum(mesh => ((BufferAttribute<float>)((BufferGeometry)mesh.Geometry).Attributes["position"]).Array.Length);
            Assert.True(vertices(absolute) > 0);
            Assert.Equal(vertices(absolute), vertices(relative));
        }

        [Fact]
        public void ProfileValuesBecomeEngineOverrides()
        {
            // Distinct values, so each override below can be traced to its profile field.
            AwTemplateData template = new AwTemplateData { LayerHeight = 0.2f, LineWidth = 0.4f, WallLineCount = 3, SpeedWallx = 45, InfillSparseDensity = 20, PrintTemperature1 = 205, RetractionSpeed1 = 30 };
            EngineSettings.Write(EngineDir, new BrasaDexData { WorkAreaLength = 300, WorkAreaWidth = 250 }, null, template);

            foreach (string name in new[] { "fdmprinter.def.json", "fdmextruder.def.json" })
            {
                JObject overrides = (JObject)JObject.Parse(File.ReadAllText(Path.Combine(EngineDir, name)))["overrides"];
                Func<string, double> value = key => (double)overrides[key]["default_value"];
                Assert.Equal(0.2, value("layer_height"), 5);
                // The sparse infill thickness follows the layer height.
                Assert.Equal(0.2, value("infill_sparse_thickness"), 5);
                Assert.Equal(3, value("wall_line_count"));
                Assert.Equal(45, value("speed_wall_x"));
                // Grid infill: line width * 100 / density * 2.
                Assert.Equal(4, value("infill_line_distance"), 5);
                Assert.Equal(205, value("material_initial_print_temperature"));
                Assert.Equal(30, value("retraction_retract_speed"));
                // Width and depth come from the work area's length and width, 300 and 250.
                Assert.Equal(300, value("machine_width"));
                Assert.Equal(250, value("machine_depth"));
            }
        }
    }
}
