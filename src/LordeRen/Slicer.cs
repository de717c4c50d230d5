/*
 * Base for slicer engines. It owns a BackgroundWorker whose DoWork runs the subclass's
 * DoSliceWork; SliceAsync starts it with the caller's completion and progress callbacks.
 * SaveComposition writes every mesh of the viewer's group into one binary STL in world
 * coordinates, and StlToGCode derives the engine's output name from that file. The protected
 * sliceProc field is shared state: a subclass starts the engine and waits until SliceExit, on
 * process exit, or KillSlice, on cancel, sets it back to null. Progress travels from
 * UpdateProgress through the updateProgressInfo delegate and ReportProgress to the caller's
 * ProgressChanged handler.
 */
using System;

using FenteVo.Printer.Controls;

using LanriLix.Renderers.Shaders;
using LanriLix.Objects;
using LanriLix.Math;
using System.ComponentModel;

using SelsaRen;
using System.IO;
using LanriLix.Core;
using LanriLix;

using System.Diagnostics;
using System.Threading;

using System.Windows;

namespace LordeRen
{
    public abstract class Slicer : System.IDisposable
    {
        protected string sliceModelFile = null;
        protected string sliceExeFile = null;

        /// <summary>
        /// Non-null only while an engine process is running; the subclass wait loop treats null as
        /// finished.
        /// </summary>
        protected Process sliceProc = null;
        protected ProgressWindow progressWindow = null;

        protected Process postProc = null;

        #region Properties
        // The output files.
        protected SliceResult sliceResult = null;
        public string WorkDirectory { get; set; }
        public SelsaRen.SelsaRen ModelViewer { get; set; }
        public BackgroundWorker SlicerWorker { get; set; }
        public PrinterParameter PrinterParameter { get; set; }

        public String SliceModelFile
        {
            get { return sliceModelFile; }
            set { sliceModelFile = value; }
        }

        // Quote text by double quote
        public String WrapQuotes(string text)
        {
            // Text that already starts and ends with a double quote is returned unchanged.
            // Otherwise inner quotes are backslash-escaped and the whole is wrapped, so a"b
            // becomes "a\"b".
            if (text.StartsWith("\"") && text.EndsWith("\""))
            {
                return text;
            }
            return "\"" + text.Replace(@"""", @"\""") + "\"";
        }

        // Save the gcode file and setting file of the composition at the last work state.
        // Used to resume printer settings and select the same printer for printing.
        public bool SaveComposition(Group group, string compositionFile, DoWorkEventArgs e)
        {
            // Returns false with nothing written when either argument is null.
            if (group == null || compositionFile == null)
            {
                return false;
            }
            FileStream fileStream = null;
            BinaryWriter writer = null;
            try
            {
                UInt32 numTriangles = 0;
                UInt32 i = 0;
                UInt32 j = 0;
                UInt32 meshCounter = 0;
                // Delete if it exists file
                fileStream = File.Open(compositionFile, FileMode.Create);
                writer = new BinaryWriter(fileStream);
                // Write dummy bytes and update later on
                for (i = 0; i < 21; i++)
                {
                    // Follows the binary STL layout: an 80-byte header and a 4-byte triangle
                    // count, 21 × 4 = 84 bytes of zeros in all, then 50-byte triangle records. The
                    // count is patched at the end once it is known.
                    writer.Write((UInt32)0);
                }

                // One vector is reused for every normal and vertex, so each value must be written
                // out before the next Set.
                LanriLix.Math.Vector3 v = new LanriLix.Math.Vector3();

                foreach (LanriLix.Objects.Mesh mesh in group.Children)
                {
                    // Cancellation is checked before each mesh and before each triangle. On cancel
                    // the worker's e.Cancel is set and false is returned, leaving a partly written
                    // file.
                    if (SlicerWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        fileStream.Close();
                        return false;
                    }
                    // Only meshes with buffer geometry are written; any other mesh adds nothing to
                    // the count.
                    if (mesh.Geometry is BufferGeometry)
                    {
                        meshCounter++;
                        int previousPercent = 0;
                        // Each mesh restarts progress at zero under the "ModelPrepairing" step and
                        // then reports its own percent.
                        UpdateProgress(0, "ModelPrepairing");
                        Matrix4 matrix = new Matrix4().Copy(mesh.MatrixWorld);
                        // Normals are transformed by a matrix derived from the world matrix rather
                        // than by the world matrix itself, and each is normalized afterwards.
                        Matrix4 normalMatrix = new Matrix4().GetNormalMatrix(matrix);
                        BufferGeometry geom = (BufferGeometry)mesh.Geometry;
                        var shaderAttributes =
                            geom.Attributes;
                        // A mesh lacking either the position or the normal attribute is skipped
                        // before it adds to the triangle count.
                        if (!shaderAttributes.ContainsKey("position") ||
                            !shaderAttributes.ContainsKey("normal"))
                        {
                            continue;
                        }
                        float[] vertices = ((BufferAttribute<float>)(shaderAttributes["position"])).Array;
                        float[] normals = ((BufferAttribute<float>)(shaderAttributes["normal"])).Array;
                        if (shaderAttributes.ContainsKey("index"))
                        {
                            UInt32[] indices = ((BufferAttribute<uint>)(shaderAttributes["index"])).Array;
                            // Three indices form one triangle, so 36 indices add 12 to the count.
                            numTriangles += (UInt32)(indices.Length / 3);
                            for (i = 0; i < indices.Length; i += 3)
                            {
                                if (SlicerWorker.CancellationPending)
                                {
                                    e.Cancel = true;
                                    fileStream.Close();
                                    return false;
                                }
                                // Each index selects three consecutive floats, so index 5 reads
                                // elements 15, 16 and 17 of the position or normal array.
                                UInt32 idx0 = indices[i];
                                UInt32 idx1 = indices[i + 1];
                                UInt32 idx2 = indices[i + 2];

                                // Each record holds 12 floats plus a UInt16, 50 bytes in total.
                                // Only the first vertex's normal is used, turned like the mesh.
                                v.Set(normals[idx0 * 3],
                                    normals[idx0 * 3 + 1],
                                    normals[idx0 * 3 + 2]);
                                v.ApplyMatrix4(normalMatrix).Normalize();
                                writer.Write(v.X);
                                writer.Write(v.Y);
                                writer.Write(v.Z);

                                v.Set(vertices[idx0 * 3],
                                    vertices[idx0 * 3 + 1],
                                    vertices[idx0 * 3 + 2]);
                                v.ApplyMatrix4(matrix);
                                writer.Write(v.X);
                                writer.Write(v.Y);
                                writer.Write(v.Z);
                                //-----------
                                v.Set(vertices[idx1 * 3],
                                    vertices[idx1 * 3 + 1],
                                    vertices[idx1 * 3 + 2]);
                                v.ApplyMatrix4(matrix);
                                writer.Write(v.X);
                                writer.Write(v.Y);
                                writer.Write(v.Z);
                                //-----------
                                v.Set(vertices[idx2 * 3],
                                    vertices[idx2 * 3 + 1],
                                    vertices[idx2 * 3 + 2]);
                                v.ApplyMatrix4(matrix);
                                writer.Write(v.X);
                                writer.Write(v.Y);
                                writer.Write(v.Z);
                                //-----------
                                writer.Write(((UInt16)0));
                                // The percent is the truncated share of indices done: with 300
                                // indices, i = 150 gives 50. A report is sent only when that whole
                                // number changes, so there are at most about 100 reports per mesh.
                                UInt32 p = (UInt32)(((double)i) / indices.Length * 100);
                                if (p != previousPercent)
                                {
                                    UpdateProgress((int)p);
                                    previousPercent = (int)p;
                                }
                            }
                        }
                        else
                        {
                            // Without indices every nine floats are one triangle, so 90 position
                            // floats give 10 triangles. The normal at offset i, belonging to the
                            // first vertex, stands for the whole face.
                            numTriangles += (UInt32)(vertices.Length / 9);
                            for (i = 0; i < vertices.Length && i < normals.Length; i += 9)
                            {
                                if (SlicerWorker.CancellationPending)
                                {
                                    e.Cancel = true;
                                    fileStream.Close();
                                    return false;
                                }
                                v.Set(normals[i], normals[i + 1], normals[i + 2]);
                                v.ApplyMatrix4(normalMatrix).Normalize();
                                writer.Write(v.X);
                                writer.Write(v.Y);
                                writer.Write(v.Z);
                                for (j = 0; j < 3; j++)
                                {
                                    v.Set(vertices[i + j * 3],
                                        vertices[i + j * 3 + 1],
                                        vertices[i + j * 3 + 2]);
                                    v.ApplyMatrix4(matrix);
                                    writer.Write(v.X);
                                    writer.Write(v.Y);
                                    writer.Write(v.Z);
                                }
                                writer.Write(((UInt16)0));

                                UInt32 p = (UInt32)(((double)i) / vertices.Length * 100);
                                if (p != previousPercent)
                                {
                                    UpdateProgress((int)p);
                                    previousPercent = (int)p;
                                }

                            }
                        }

                    }
                }

                // Seeks to byte 80, just past the header, and writes the final count over the
                // placeholder. True is returned only after this step.
                writer.Seek(84-4, SeekOrigin.Begin);
                writer.Write((UInt32)(numTriangles));
                return true;
            }
            catch (Exception ex)
            {
                // The error message goes into the shared result and, through e, on to the worker's
                // completion.
                sliceResult.Message = ex.Message;
                e.Result = sliceResult;
                return false;
            }
            finally
            {
                // Close file handle and return process result
                if (writer != null)
                {
                    // Closing here in finally covers normal, cancelled and failed runs alike.
                    writer.Close();
                }
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                }
            }
        }

        #endregion

        // Get the next step(stl-> gcode->image...) correspond to model file name
        public string StlToGCode(string stlFileName)
        {
            // "C:\W\WorkSpace\XSlicer.stl" loses ".stl"; a name with no dot, or with its only dot
            // at position 0, is kept whole.
            int pos = stlFileName.LastIndexOf('.');
            if (pos > 0)
            {
                stlFileName = stlFileName.Substring(0, pos);
            }
            // The four listed printer types get ".xcode" and every other type gets ".gcode", so
            // the same STL maps to a different output name depending on the printer.
            if (PrinterParameter.PrinterType == (uint)PrinterType.AwP || PrinterParameter.PrinterType == (uint)PrinterType.DORDEVO || PrinterParameter.PrinterType == (uint)PrinterType.M1 || PrinterParameter.PrinterType == (uint)PrinterType.Q1)
            {
                return stlFileName + ".xcode";
            }
            return stlFileName + ".gcode";
        }

        #region Events

        // Activate slicing process
        public abstract void RunSlice();
        // After initialization done by sub-classes, call DoWorkEvt from BackgroundWorker class.
        protected abstract void DoSliceWork(Object sender, DoWorkEventArgs e);

        public void KillSlice()
        {
            // Setting the field to null ends the subclass wait loop and makes a later SliceExit
            // return at once.
            if (sliceProc != null)
            {
                sliceProc.Kill();
                sliceProc = null;
            }
        }
        // Event Handler for slice completion
        protected void SliceExit(Object sender, System.EventArgs e)
        {
            // After KillSlice there is no process left to close.
            if (sliceProc == null)
            {
                return;
            }
            try
            {
                // Lets the pending output lines arrive before the wait loop in DoSliceWork ends.
                sliceProc.WaitForExit();
                // Clearing sliceProc here is what ends DoSliceWork's polling loop after a normal
                // engine exit.
                sliceProc.Close();
                sliceProc = null;
            }
            catch (Exception ex)
            {
                sliceResult.Message = ex.Message;
            }
        }

        public void Postprocess(string file)
        {
        }

        private void PostprocessExited(Object sender, System.EventArgs e)
        {

        }

        int waitedPercent = 0;
        /// <summary>
        /// Sleeps 50 ms once for each new multiple of ten. Percents 10 and then 20 each sleep once;
        /// a repeated 20, or any value not divisible by ten, does not. A 0 right after SliceAsync
        /// resets the counter does not sleep either.
        /// </summary>
        public void WaitForCancel(int percent)
        {
            if (((percent % 10) == 0) && ((percent / 10) != waitedPercent))
            {
                waitedPercent = percent / 10;
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The text, when given, is passed on as the progress user state.
        /// </summary>
        protected delegate void UpdateProgressPanel(int percent, string text = null);

        #endregion
        /// <summary>
        /// Bound by the constructor to UpdateProgressInfo; UpdateProgress calls through it.
        /// </summary>
        protected UpdateProgressPanel updateProgressInfo;
        public Slicer(string workDir, SelsaRen.SelsaRen viewer, PrinterParameter printerParameter)
        {
            WorkDirectory = workDir;
            ModelViewer = viewer;
            PrinterParameter = printerParameter;
            sliceResult = new SliceResult();
            updateProgressInfo = new UpdateProgressPanel(UpdateProgressInfo);

            // DoWork runs DoSliceWork on a thread-pool thread. WorkerReportsProgress stays false
            // until SliceAsync receives a progress callback.
            SlicerWorker = new BackgroundWorker();
            SlicerWorker.DoWork += new DoWorkEventHandler(DoSliceWork);
            SlicerWorker.WorkerSupportsCancellation = true;
        }
        protected void UpdateProgressInfo(int percent, string text = null)
        {
            // Reports only while progress reporting is on, because ReportProgress throws
            // otherwise. Any exception is written to the console and does not stop the work.
            if (SlicerWorker != null)
            {
                if (SlicerWorker.WorkerReportsProgress)
                {
                    try
                    {
                        if (text != null)
                        {
                            SlicerWorker.ReportProgress(percent, text);
                        }
                        else
                        {
                            SlicerWorker.ReportProgress(percent);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
            }
        }
        public void UpdateProgress(int percent, string text = null)
        {
            updateProgressInfo(percent, text);
        }

        // Allow cancellation of BackgroundWorker with slicing operation
        public void CancelSlicerWorker()
        {
            // Only raises the request; DoSliceWork and SaveComposition act on it at their next
            // CancellationPending check.
            SlicerWorker.CancelAsync();
        }
        private RunWorkerCompletedEventHandler completeHandler = null;
        private ProgressChangedEventHandler progressHandler = null;
        /// <summary>
        /// Ignored while a run is active. Each accepted call replaces the handlers added by the
        /// previous call.
        /// </summary>
        public void SliceAsync(SlicerCompleteCallback slicerComplete, SlicerProgressCallback slicerProgress = null)
        {
            if (SlicerWorker.IsBusy == true)
                return;
            // Removing the previous handlers first keeps a single set per run; removing a null
            // handler from a C# event does nothing.
            SlicerWorker.RunWorkerCompleted -= completeHandler;
            SlicerWorker.ProgressChanged -= progressHandler;
            completeHandler = null;
            progressHandler = null;
            if (slicerComplete != null)
            {
                // The callbacks are wrapped as worker event handlers, so the completion callback
                // receives what DoSliceWork put in e.Result.
                completeHandler = new RunWorkerCompletedEventHandler(slicerComplete);
                SlicerWorker.RunWorkerCompleted += completeHandler;
            }
            if (slicerProgress != null)
            {
                SlicerWorker.WorkerReportsProgress = true;
                progressHandler = new ProgressChangedEventHandler(slicerProgress);
                SlicerWorker.ProgressChanged += progressHandler;
            }
            // Resets the counter used by WaitForCancel before the new run starts.
            waitedPercent = 0;
            SlicerWorker.RunWorkerAsync();
        }

        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the post-processing process is disposed here.
                if (postProc != null)
                {
                    postProc.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
