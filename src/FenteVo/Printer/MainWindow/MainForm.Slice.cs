using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using FenteVo.Printer.Common;
using FenteVo.Printer.Controls;
using FenteVo.Printer.Controls.NewDesign;
using LanriLix.Core;
using LanriLix.Extend.Loaders;
using LordeRen;

namespace FenteVo.Printer.MainWindow
{
    /// <summary>
    /// Slicing: the plate goes to the engine with the current printer, filament and profile, the
    /// G-code comes back as one group per layer for the preview, and it can be saved.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Full path of the last sliced G-code file; null until a slice succeeds.
        /// </summary>
        private string slicedGcodeFile;

        private CuraEngine slicer;
        private SliceInfomation sliceInfomation;
        private string startSliceText;

        private void InitSliceView()
        {
            this.layerViewControl.Visible = false;
            this.sliceInfomation = new SliceInfomation();
            this.sliceInfomation.MainForm = this;
            this.sliceInfomation.Visible = false;
            this.sliceInfomation.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sliceInfomation.Location = new System.Drawing.Point(this.view_panel.Width - this.sliceInfomation.Width - 20, 80);
            this.view_panel.Controls.Add(this.sliceInfomation);
            this.sliceInfomation.BringToFront();
            this.startSliceText = this.startslice_btn.Text;
        }

        /// <summary>
        /// Starts a slice of the plate; while one runs, the same button cancels it.
        /// </summary>
        private void startslice_btn_Click(object sender, EventArgs e)
        {
            if (this.slicer != null)
            {
                this.progressPanel.CancelProcess();
                return;
            }
            if (ModelViewer.ModelGroup.Children.Count == 0)
            {
                MessageBoxEx.ShowMessage(CommonSetting.GetResource("MainForm", "NoModelToSlice"));
                return;
            }
            if (ModelViewer.IsOutsidePlatform())
            {
                MessageBoxEx.ShowMessage(CommonSetting.GetResource("MainForm", "ModelOutsidePlatform"));
                return;
            }

            // The exe folder, as SQLiteConnect and CommonSetting find theirs (also under a test host).
            string workDir = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                Directory.CreateDirectory(Path.Combine(workDir, "WorkSpace"));
                EngineSettings.Write(Path.Combine(workDir, "SlicerEngine"), CommonData.printerData, CommonData.filamentData1, CommonData.templateData);
            }
            catch (Exception ex)
            {
                MessageBoxEx.ShowMessage(CommonSetting.GetResource("MainForm", "SliceFailed") + "\n" + ex.Message);
                return;
            }

            // The engine replaces the last G-code file, so its preview goes too.
            DropSlicedGcode();
            this.slicer = new CuraEngine(workDir, ModelViewer, printerParameter);
            this.progressPanel.RunningWorker = this.slicer.SlicerWorker;
            ShowProgress(0);
            this.startslice_btn.Text = CommonSetting.GetResource("MainForm", "CancelSlice");
            this.slicer.SliceAsync(SliceCompleted, (s, args) => ShowProgress(args.ProgressPercentage));
        }

        /// <summary>
        /// The last G-code and its preview go, as they no longer match the plate.
        /// </summary>
        private void DropSlicedGcode()
        {
            if (this.slicedGcodeFile == null)
            {
                return;
            }
            this.slicedGcodeFile = null;
            ModelViewer.ClearGcodeModels();
            ShowPreview(false);
        }

        private void ShowProgress(int percent)
        {
            this.progressPanel.ProgressValue = Math.Max(0, Math.Min(100, percent));
            if (!this.progressPanel.Visible)
            {
                this.progressPanel.Visible = true;
                this.progressPanel.BringToFront();
            }
        }

        /// <summary>
        /// A cancelled slice leaves no result; a failed one shows its message and the models stay.
        /// </summary>
        private void SliceCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.slicer.Dispose();
            this.slicer = null;
            this.progressPanel.Visible = false;
            this.startslice_btn.Text = this.startSliceText;
            if (e.Cancelled)
            {
                return;
            }
            SliceResult result = e.Error == null ? e.Result as SliceResult : null;
            if (result == null || result.GcodeFile == null)
            {
                MessageBoxEx.ShowMessage(CommonSetting.GetResource("MainForm", "SliceFailed") + "\n" + (e.Error != null ? e.Error.Message : result != null ? result.Message : ""));
                return;
            }
            LoadSlicedGcode(result.GcodeFile);
        }

        /// <summary>
        /// Reads the G-code into the preview groups and switches to the preview.
        /// </summary>
        private void LoadSlicedGcode(string file)
        {
            GcodeParser parser = new GcodeParser(printerParameter, 4);
            this.progressPanel.RunningWorker = parser.LoaderWorker;
            ShowProgress(0);
            parser.LoadeAsync(file, (s, e) =>
            {
                this.progressPanel.Visible = false;
                if (e.Cancelled)
                {
                    return;
                }
                GcodeResult result = e.Result as GcodeResult;
                if (result == null || result.GcodeGroup == null || result.GcodeGroup.Children.Count == 0)
                {
                    MessageBoxEx.ShowMessage(CommonSetting.GetResource("MainForm", "SliceFailed") + "\n" + (result != null ? result.Message : ""));
                    return;
                }
                ModelViewer.ClearGcodeModels();
                ModelViewer.GcodeGroup = result.GcodeGroup;
                this.slicedGcodeFile = file;
                this.layerViewControl.Initialize(result.GcodeGroup.Children.Count);
                this.sliceInfomation.ShowResult(result);
                ShowPreview(true);
            }, (s, e) => ShowProgress(e.ProgressPercentage));
        }

        /// <summary>
        /// Shows the G-code layers (preview) or the models, with the buttons that belong to each.
        /// </summary>
        private void ShowPreview(bool preview)
        {
            bool hasGcode = ModelViewer.GcodeGroup != null && ModelViewer.GcodeGroup.Children.Count > 0;
            preview = preview && hasGcode;
            ModelViewer.SwitchView(!preview);
            this.layerViewControl.Visible = preview;
            this.sliceInfomation.Visible = preview;
            if (preview)
            {
                this.layerViewControl.BringToFront();
            }
            this.startslice_btn.Visible = !preview;
            this.slideview_btn.Visible = !preview && hasGcode;
            this.exitview_btn.Visible = preview;
            this.savefile_btn.Visible = preview;
            this.uptoprinter_btn.Visible = preview;
        }

        /// <summary>
        /// Shows the layers up to the chosen one (counted from 1), or that layer alone.
        /// </summary>
        private void GcodeLayerChaned(bool oneLayer, int layer)
        {
            Group layers = ModelViewer != null ? ModelViewer.GcodeGroup : null;
            if (layers == null || layers.Children.Count == 0)
            {
                return;
            }
            for (int i = 0; i < layers.Children.Count; i++)
            {
                layers.Children[i].Visible = oneLayer ? i == layer - 1 : i < layer;
            }
            if (!ModelViewer.IsModelView)
            {
                ModelViewer.Render();
            }
        }

        private void slideview_btn_Click(object sender, EventArgs e)
        {
            ShowPreview(true);
        }

        private void exitview_btn_Click(object sender, EventArgs e)
        {
            ShowPreview(false);
        }

        private void savefile_btn_Click(object sender, EventArgs e)
        {
            if (this.slicedGcodeFile == null || !File.Exists(this.slicedGcodeFile))
            {
                return;
            }
            string extension = Path.GetExtension(this.slicedGcodeFile);
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = string.Format("G-code (*{0})|*{0}", extension);
                dialog.DefaultExt = extension;
                dialog.FileName = Path.GetFileName(this.slicedGcodeFile);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        File.Copy(this.slicedGcodeFile, dialog.FileName, true);
                    }
                    catch (Exception ex)
                    {
                        MessageBoxEx.ShowMessage(ex.Message);
                    }
                }
            }
        }
    }
}
