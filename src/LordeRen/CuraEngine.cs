/*
 * Runs an external slicing engine on the models in the viewer and turns the engine's console
 * output into slice results. The constructor fixes three paths under the work directory: the
 * engine executable, the binary STL that SaveComposition writes, and a JSON definition file.
 * DoSliceWork runs on the base class's BackgroundWorker. It writes the STL, starts the process and
 * polls until the shared sliceProc field is cleared by SliceExit or KillSlice. RunSlice starts the
 * same process without waiting. OutputDataHandler reads both output streams line by line and fills
 * in progress, print time and filament values.
 */
using LanriLix.Core;
using SelsaRen;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace LordeRen
{
    public class CuraEngine : Slicer
    {

        /// <summary>
        /// Passed to the engine after -j by both start methods.
        /// </summary>
        string jsonDefPath = null;

        public CuraEngine(string workDir, SelsaRen.SelsaRen viewer, PrinterParameter printerParameter) : base(workDir, viewer, printerParameter)
        {
            // With work directory C:\W this gives C:\W\SlicerEngine\XSlicer.exe. The output path
            // is derived from sliceModelFile by StlToGCode, so the output lands beside the STL in
            // WorkSpace.
            sliceExeFile = WorkDirectory + Path.DirectorySeparatorChar + @"SlicerEngine" + Path.DirectorySeparatorChar + @"XSlicer.exe";
            sliceModelFile = WorkDirectory + Path.DirectorySeparatorChar + @"WorkSpace" + Path.DirectorySeparatorChar + @"XSlicer.stl";
            jsonDefPath = WorkDirectory + Path.DirectorySeparatorChar + @"SlicerEngine" + Path.DirectorySeparatorChar + @"fdmprinter.def.json";
        }

        /// <summary>
        /// Runs on a thread-pool thread for each line of standard output and standard error alike.
        /// Lines are split on single spaces and matched by their first word; a line that matches
        /// nothing or fails to parse is dropped without notice.
        /// </summary>
        private void OutputDataHandler(object sendingProcess, DataReceivedEventArgs outLine)
        {
            // The last event at end of stream carries null data, and empty lines hold nothing to
            // parse.
            if (!String.IsNullOrEmpty(outLine.Data))
            {
                string[] words = outLine.Data.Split(new char[] { ' ' });
                if (words != null && words.Length > 1)
                {
                    // "Progress Slicing 45" calls UpdateProgress(45, "Slicing"): the second word
                    // is the step name and the third the percent, and any further words are
                    // ignored.
                    if (words[0] == "Progress" && words.Length > 2)
                    {
                        var progress = 0;
                        if (Int32.TryParse(words[2], out progress))
                        {
                            var step = words[1];
                            UpdateProgress(progress, step);
                        }
                    }

                    // Needs exactly two words; "PrintTime 3600" stores 3600 in PrintTime,
                    // replacing any earlier value.
                    if (words[0] == "PrintTime" && words.Length == 2)
                    {
                        var second = 0;
                        if (Int32.TryParse(words[1], out second))
                        {
                            sliceResult.PrintTime = second;
                        }
                    }
                    // Needs exactly three words, both numbers parsing. "Filament 0 1500" appends
                    // 1500, so values are kept in arrival order. The second word only has to be an
                    // integer.
                    if (words[0] == "Filament" && words.Length == 3)
                    {
                        var filamentLength = 0;
                        int index = 0;
                        if (Int32.TryParse(words[1], out index) && Int32.TryParse(words[2], out filamentLength))
                        {
                            sliceResult.Filament.Add(filamentLength);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Forces a full garbage collection; the return value is always true.
        /// </summary>
        public Boolean CollectionGarbage()
        {
            GC.Collect();
            return true;
        }

        /// <summary>
        /// Starts the engine without waiting and without a cancellation check. A failed
        /// screenshot, save, delete or start reaches the caller as its exception.
        /// </summary>
        public override void RunSlice()
        {
            try
            {
                // The screenshot path is the model path with ".png" appended, e.g.
                // XSlicer.stl.png.
                ModelViewer.SaveScreenshotForSlicer(sliceModelFile + ".png");
                this.SaveComposition(ModelViewer.ModelGroup, sliceModelFile, null);

                // Removing an older output first keeps a stale file from being taken for this
                // run's result.
                string gcodeFile = StlToGCode(sliceModelFile);
                if (File.Exists(gcodeFile))
                {
                    File.Delete(gcodeFile);
                }

                // Prepare the process to run
                sliceProc = new Process();
                // Raising events lets SliceExit run when the engine ends, and SliceExit clears
                // sliceProc.
                sliceProc.EnableRaisingEvents = true;
                sliceProc.Exited += SliceExit;
                sliceProc.StartInfo.FileName = sliceExeFile;

                StringBuilder argumentBuilder = new StringBuilder();
                argumentBuilder.Append("slice");
                // Matches DoSliceWork's command line except that -v1 stands where that method
                // passes -p. The order is definitions, output file, then model.
                argumentBuilder.Append(" -m9 -v1 -j ");
                argumentBuilder.Append(WrapQuotes(jsonDefPath));
                argumentBuilder.Append(" -o ");
                argumentBuilder.Append(WrapQuotes(StlToGCode(sliceModelFile)));
                argumentBuilder.Append(" ");
                argumentBuilder.Append(" -l ");
                argumentBuilder.Append(WrapQuotes(sliceModelFile));

                sliceProc.StartInfo.Arguments = argumentBuilder.ToString();
                sliceProc.StartInfo.UseShellExecute = false;
                sliceProc.StartInfo.CreateNoWindow = true;
                sliceProc.StartInfo.RedirectStandardOutput = true;
                sliceProc.StartInfo.StandardOutputEncoding = Encoding.UTF8;
                sliceProc.StartInfo.StandardErrorEncoding = Encoding.UTF8;
                sliceProc.OutputDataReceived += OutputDataHandler;

                sliceProc.StartInfo.RedirectStandardError = true;
                sliceProc.ErrorDataReceived += OutputDataHandler;

                // Both asynchronous reads must begin after Start; the method then returns while
                // the engine keeps running.
                sliceProc.Start();
                sliceProc.BeginOutputReadLine();
                sliceProc.BeginErrorReadLine();
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Event handler invoke by BackgroundWorker when DoWork method called. 
        // Start engine to generate G-code from model.
        protected override void DoSliceWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // False means either a cancel request, where SaveComposition set e.Cancel, or a
                // failed write, where it already put the error into e.Result.
                if (!this.SaveComposition(ModelViewer.ModelGroup, sliceModelFile, e))
                {
                    return;
                }

                // The same name is checked after the engine exits, so deleting it here makes its
                // later existence the test of success.
                string gcodeFile = StlToGCode(sliceModelFile);
                if (File.Exists(gcodeFile))
                {
                    File.Delete(gcodeFile);
                }
                // Resets the progress panel to zero under the step name before the engine's own
                // lines arrive.
                UpdateProgress(0, "Slicing");

                // Prepare the process to run
                sliceProc = new Process();
                sliceProc.EnableRaisingEvents = true;
                sliceProc.Exited += SliceExit;
                sliceProc.StartInfo.FileName = sliceExeFile;

                StringBuilder argumentBuilder = new StringBuilder();
                argumentBuilder.Append("slice");
                argumentBuilder.Append(" -m9 -p -j ");
                argumentBuilder.Append(WrapQuotes(jsonDefPath));
                argumentBuilder.Append(" -o ");
                argumentBuilder.Append(WrapQuotes(StlToGCode(sliceModelFile)));
                argumentBuilder.Append(" ");
                argumentBuilder.Append(" -l ");
                argumentBuilder.Append(WrapQuotes(sliceModelFile));

                sliceProc.StartInfo.Arguments = argumentBuilder.ToString();

                sliceProc.StartInfo.UseShellExecute = false;
                sliceProc.StartInfo.CreateNoWindow = true;
                sliceProc.StartInfo.RedirectStandardOutput = true;
                sliceProc.OutputDataReceived += OutputDataHandler;

                sliceProc.StartInfo.RedirectStandardError = true;
                sliceProc.ErrorDataReceived += OutputDataHandler;

                sliceProc.Start();
                sliceProc.BeginOutputReadLine();
                sliceProc.BeginErrorReadLine();

                // Wait for process completed
                while (sliceProc != null)
                {
                    // Check worker cancel request. It's triggered by external call
                    if (SlicerWorker.CancellationPending)
                    {
                        // Internal cancel is set to allow the BackgroundWorker's operation to be aborted
                        // It's up to us to actually finish executing the operation without altering
                        // any Form controls
                        e.Cancel = true;
                        // KillSlice sets sliceProc to null, which ends the loop at its next check.
                        KillSlice();
                    }
                    // Polls every 100 ms until sliceProc becomes null, either through SliceExit
                    // when the engine ends or through KillSlice after a cancel. A cancel therefore
                    // takes effect within about one sleep.
                    System.Threading.Thread.Sleep(100);
                }
                // Send result to UI thread for GUI update(success or fail)
                if (!e.Cancel)
                {
                    // Reached only when not cancelled. The result goes to the completion callback
                    // through e.Result.
                    gcodeFile = StlToGCode(sliceModelFile);
                    if (File.Exists(gcodeFile))
                    {
                        // Success is judged only by the output file existing.
                        sliceResult.GcodeFile = gcodeFile;
                        e.Result = sliceResult;
                    }
                    else
                    {
                        // When the engine exits without writing the file, a fixed message in the
                        // result marks the failure.
                        sliceResult.Message = "未找到切片结果。";
                        e.Result = sliceResult;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from writing, deleting or starting ends the run with its message
                // as the result instead of propagating from the worker.
                sliceResult.Message = ex.Message;
                e.Result = sliceResult;
            }
            finally
            {
            }

        }// End of DoSliceWork(...)
    }
}
