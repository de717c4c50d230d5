/*
 * Reads a G-code file on a background worker, turns its parsed toolpaths into a scene group, and
 * returns a GcodeResult through the worker's result. DoLoadWork first loads the file into memory
 * and builds a renderer over it. It then draws every layer into a new Group, shifts that group by
 * the printer's center, and copies the header values the file carried into the result. The loaded
 * file and the renderer are disposed once the group and values are taken. Any exception is caught
 * and returned as a result that holds only the message.
 */
using System;
using System.Collections.Generic;
using SelsaRen;
using LanriLix.Extend.Loaders;
using FenteVo.Printer.Common;
using LanriLix.Math;
using LanriLix.Core;
using DordeVo.GCodeVisualizer;
using Newtonsoft.Json.Linq;
using System.ComponentModel;
using DordeVo.GCode;
using OpenTK.Graphics.OpenGL;

namespace LanriLix.Extend.Loaders
{
    /// <summary>
    /// Outcome of one load. After a failed load, every field except Message keeps its default, and
    /// disposing the result releases the group.
    /// </summary>
    public class GcodeResult : IDisposable
    {
        /// <summary>
        /// Set only when loading threw; stays null after a successful load.
        /// </summary>
        public string Message = null;

        public string fileFullPath;

        public Group GcodeGroup;

        public GCodeRenderer GcodeData;

        public string PrinterTypeInCode = "X-MAKER";

        public float LayerHeightInCode = 0.0f;

        public Vector3 ModelSizeInCode = new Vector3(); // size

        public int PrintTimeInCode = 0;

        public List<int> FilamentInCode = new List<int>();

        public List<int> VolumeInCode = new List<int>();

        #region IDisposable Support
        /// <summary>
        /// Keeps a second Dispose call from disposing the group and renderer again.
        /// </summary>
        private bool disposedValue = false;
        
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                   
                    this.Message = null;
                   
                    this.FilamentInCode = null;
                    this.VolumeInCode = null;

                    if (this.GcodeGroup != null)
                    {
                        this.GcodeGroup.Dispose();
                    }

                    if (this.GcodeData != null)
                    {
                        this.GcodeData.Dispose();
                    }
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }

    public class GcodeLoader : Loader, IDisposable
    {
        private PrinterParameter printerParameter = null;

        /// <summary>
        /// Kept as a field so that Dispose can still release it if the load throws before the
        /// cleanup in DoLoadWork.
        /// </summary>
        GCodeMemoryFile loadedGCode = null;

        public Box3 ModelBoundingBox { get; set; } //모델 바운딩 박스

        public bool LoadFromSlicer { get; set; }

        public GcodeLoader(PrinterParameter parameter)
            : base()
        {
            this.printerParameter = parameter;
        }

        protected override void DoLoadWork(Object sender, DoWorkEventArgs e)
        {
            try
            {
                float lineWidthIndex = 1;
                float speedIndex = 1;
                float macroIndex = 1;
                float arrowIndex = 1;

                // The worker argument is taken to be the file path; a null argument throws here
                // and comes back as Message.
                string fileFullPath = e.Argument.ToString();

                // All four vectors are (1, 1, 1, 1); the loader and the event args are passed
                // through as well.
                loadedGCode = GCodeMemoryFile.Load(fileFullPath, new Vector4(lineWidthIndex, lineWidthIndex, lineWidthIndex, lineWidthIndex), new Vector4(speedIndex, speedIndex, speedIndex, speedIndex), new Vector4(macroIndex, macroIndex, macroIndex, macroIndex), new Vector4(arrowIndex, arrowIndex, arrowIndex, arrowIndex), this, e);

                // When Load returns null, no result is assigned, so e.Result stays unset.
                if (loadedGCode != null)
                {
                    var gcode = new GCodeRenderer(loadedGCode);

                    Group group = new Group();
                    gcode.RenderAllLayersFeatures(group, CommonData.layerViewMode, this, e);

                    // Subtracting the printer center moves the bed center to the origin; with a
                    // center of (100, 100), a point at X 150 ends up at X 50.
                    group.Position.X -= this.printerParameter.CenterX;
                    group.Position.Y -= this.printerParameter.CenterY;

                    var result = new GcodeResult();

                    result.fileFullPath = fileFullPath;
                    result.PrinterTypeInCode = gcode.GCodeFileToDraw.PrinterTypeInCode;
                    result.LayerHeightInCode = gcode.GCodeFileToDraw.LayerHeightInCode;
                    result.ModelSizeInCode = gcode.GCodeFileToDraw.ModelSizeInCode;
                    result.PrintTimeInCode = gcode.GCodeFileToDraw.PrintTimeInCode;
                    result.FilamentInCode = gcode.GCodeFileToDraw.FilamentInCode;
                    result.VolumeInCode = gcode.GCodeFileToDraw.VolumeInCode;

                    // The header values are read above, before the file and renderer are released
                    // here; only the group is kept and handed to the result.
                    loadedGCode.Dispose();
                    gcode.Dispose();
                    GC.Collect();
                    result.GcodeGroup = group;
                    e.Result = result;
                }                
            }
            catch (Exception ex)
            {
                // The failure result has no group. A loadedGCode that was already assigned is left
                // for the loader's Dispose.
                var result = new GcodeResult();
                result.Message = ex.Message;
                e.Result = result;
            }
            finally
            {
            }
        }

        protected bool ParseGcode(string filePath)
        {
            

            return true;
        }


        #region IDisposable Support
        private bool disposedValue = false;
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (loadedGCode != null)
                    {
                        loadedGCode.Dispose();
                    }

                    this.loadedGCode = null;
                    this.ModelBoundingBox = null;
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
