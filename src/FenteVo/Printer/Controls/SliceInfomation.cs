/*
 * Shows a slice result as caption and value label pairs in a rounded panel. The constructor builds
 * the controls, then replaces the caption labels' designer text with localized resources. The
 * value labels keep their placeholder text until ShowResult fills them from a GcodeResult and
 * makes the control visible. On Load, the control's Region is clipped to a rounded rectangle of
 * its size at that moment.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using FenteVo.Printer.Common;
using FenteVo.GUI.Commons;
using LanriLix.Extend.Loaders;

namespace FenteVo.Printer.Controls
{
    public partial class SliceInfomation : UserControl
    {
        public FenteVo.Printer.MainWindow.MainForm MainForm;
        public SliceInfomation()
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, which creates the labels this method writes to.
            this.LoadResource();
        }

        private void LoadResource()
        {
            sliceInfomationTitle.Text = CommonSetting.GetResource("SliceInfomation_Designer", "sliceInfomationTitle");
            labelPrinterType.Text = CommonSetting.GetResource("SliceInfomation_Designer", "labelPrinterType");
            labelLayerHeight.Text = CommonSetting.GetResource("SliceInfomation_Designer", "labelLayerHeight");
            labelModelSize.Text = CommonSetting.GetResource("SliceInfomation_Designer", "labelModelSize");
            labelMaterialEstimate.Text = CommonSetting.GetResource("SliceInfomation_Designer", "labelMaterialEstimate");
            labelTimeEstimate.Text = CommonSetting.GetResource("SliceInfomation_Designer", "labelTimeEstimate");
        }

        public void SetWindowRegion()
        {
            GraphicsPath FormPath = new GraphicsPath();
            // The region is built from the current Width and Height, so SetWindowRegion must be
            // called again if the control is resized later.
            Rectangle rect = new Rectangle(0, 0, Width, Height);
            FormPath = GetRoundedRectPath(rect, 10);
            this.Region = new Region(FormPath);
        }

        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // A 20-pixel arc square starts at the top-left corner and moves clockwise to each
            // other corner, and GraphicsPath draws a straight edge between consecutive arcs. For a
            // 496×328 control the square moves to X=476, then Y=308.
            int diameter = 20;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            // 左上角
            path.AddArc(arcRect, 180, 90);
            // 右上角
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            // 右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            // 左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            // Adds the left edge from the bottom-left arc back to the start.
            path.CloseFigure();

            return path;
        }

        private void sliceResult_Load(object sender, EventArgs e)
        {
            SetWindowRegion();
        }

        public void ShowResult(GcodeResult gcodeFile)
        {
            // This label is cleared first so a missing printer type does not leave the previous
            // result's text. modelSize below is not cleared and keeps its old text when
            // ModelSizeInCode is null.
            printerType.Text = "";

            if (gcodeFile.PrinterTypeInCode != null)
            {
                printerType.Text = gcodeFile.PrinterTypeInCode;
            }

            layerHeight.Text = (gcodeFile.LayerHeightInCode.ToString(CommonSetting.FloatFormat, FenteVo.GUI.Commons.Common.InternationCI)) + "mm";
            if (gcodeFile.ModelSizeInCode != null)
            {
                modelSize.Text = string.Format(FenteVo.GUI.Commons.Common.InternationCI, "{0}×{1}×{2}mm", gcodeFile.ModelSizeInCode.X, gcodeFile.ModelSizeInCode.Y, gcodeFile.ModelSizeInCode.Z);
            }

            // PrintTimeInCode is treated as seconds. For example, 93784 gives 1 day 2 h 3 min,
            // which the first branch shows, and the leftover seconds are dropped.
            TimeSpan timeSpan = new TimeSpan(0, 0, gcodeFile.PrintTimeInCode);


            if (timeSpan.Days > 0)
            {
                timeEstimate.Text = string.Format(FenteVo.GUI.Commons.Common.InternationCI, "{0}{1}{2}{3}{4}{5}", timeSpan.Days, CommonSetting.GetResource("SliceInfomation_Designer", "Day"), timeSpan.Hours, CommonSetting.GetResource("SliceInfomation_Designer", "Hour"), timeSpan.Minutes, CommonSetting.GetResource("SliceInfomation_Designer", "Minute"));
            }
            else
            {
                if (timeSpan.Hours > 0)
                {
                    timeEstimate.Text = string.Format(FenteVo.GUI.Commons.Common.InternationCI, "{0}{1}{2}{3}", timeSpan.Hours, CommonSetting.GetResource("SliceInfomation_Designer", "Hour"), timeSpan.Minutes, CommonSetting.GetResource("SliceInfomation_Designer", "Minute"));
                }
                else
                {
                    // Under one hour only minutes appear, so anything under 60 seconds shows 0
                    // minutes.
                    timeEstimate.Text = string.Format(FenteVo.GUI.Commons.Common.InternationCI, "{0}{1}", timeSpan.Minutes, CommonSetting.GetResource("SliceInfomation_Designer", "Minute"));
                }
            }



            materialEstimate.Text = "";
            if (gcodeFile.FilamentInCode != null)
            {
                // The loop stops at the shorter of the two lists, and entries are joined with
                // commas.
                for (int i = 0; i < gcodeFile.FilamentInCode.Count && i < gcodeFile.VolumeInCode.Count; i++)
                {
                    if (materialEstimate.Text.Length > 0)
                    {
                        materialEstimate.Text += ",";
                    }

                    int weight = 0;
                    // Only the first two entries get a weight, from the densities of filamentData1
                    // and filamentData2. A volume of 12000 with density 1.24 gives 14.88, which
                    // rounds to 15. Any later entry shows 0.
                    switch (i)
                    {
                        case 0:
                            weight = (int)Math.Round(gcodeFile.VolumeInCode[i] * CommonData.filamentData1.Density / 1000f);
                            break;
                        case 1:
                            weight = (int)Math.Round(gcodeFile.VolumeInCode[i] * CommonData.filamentData2.Density / 1000f);
                            break;
                    }
                    materialEstimate.Text += string.Format(FenteVo.GUI.Commons.Common.InternationCI, "{0}{1}({2}{3})", gcodeFile.FilamentInCode[i], CommonSetting.GetResource("SliceInfomation_Designer", "Length"), weight, CommonSetting.GetResource("SliceInfomation_Designer", "Weight"));
                }
            }

            this.Show();
        }
    }
}
