using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using LanriLix.Core;
using LanriLix.Extend.Loaders;
using LanriLix.Math;

namespace DordeVo.GCodeVisualizer
{
    /// <summary>
    /// What is drawn besides the extrusions; Moves adds the travel moves.
    /// </summary>
    [Flags]
    public enum RenderType
    {
        Moves = 1
    }

    /// <summary>
    /// A G-code file read into one group per layer. The reading is GcodeParser's, run on the
    /// calling loader's worker, so that loader's cancel and progress apply.
    /// </summary>
    public class GCodeMemoryFile : GcodeParser
    {
        public GcodeResult Result { get; private set; }

        private GCodeMemoryFile()
            : base(new SelsaRen.PrinterParameter(), 4)
        {
        }

        /// <summary>
        /// The four index vectors are not used: the layers are drawn as GcodeParser draws them.
        /// Returns null when cancelled or when no layer could be read.
        /// </summary>
        public static GCodeMemoryFile Load(string fileName, Vector4 lineWidthIndex, Vector4 speedIndex, Vector4 macroIndex, Vector4 arrowIndex, Loader loader, DoWorkEventArgs e)
        {
            GCodeMemoryFile file = new GCodeMemoryFile();
            file.LoaderWorker = loader.LoaderWorker;
            DoWorkEventArgs args = new DoWorkEventArgs(fileName);
            file.DoLoadWork(loader, args);
            e.Cancel = args.Cancel;
            file.Result = args.Result as GcodeResult;
            return !args.Cancel && file.Result != null && file.Result.GcodeGroup != null ? file : null;
        }

        /// <summary>
        /// Drops the result only: its layers now belong to the group they were drawn into.
        /// </summary>
        public new void Dispose()
        {
            Result = null;
        }
    }

    public class GCodeRenderer : IDisposable
    {
        public static Color TravelColor = Color.FromArgb(0x80E5DD);

        public GCodeRenderer(GCodeMemoryFile file)
        {
            GCodeFileToDraw = file.Result;
        }

        /// <summary>
        /// The header values of the file (print time, filament, size, layer height).
        /// </summary>
        public GcodeResult GCodeFileToDraw { get; private set; }

        /// <summary>
        /// Moves the file's layer groups into group, in order; the view mode is not used.
        /// </summary>
        public void RenderAllLayersFeatures(Group group, int layerViewMode, Loader loader, DoWorkEventArgs e)
        {
            foreach (Object3D layer in GCodeFileToDraw.GcodeGroup.Children.ToArray())
            {
                group.Add(layer);
            }
        }

        public void Dispose()
        {
            GCodeFileToDraw = null;
        }
    }
}
