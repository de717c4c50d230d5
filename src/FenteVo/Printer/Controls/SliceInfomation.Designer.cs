using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using FenteVo.Printer.Common;
using FenteVo.GUI.Commons;



namespace FenteVo.Printer.Controls
{
    partial class SliceInfomation
    {
        private IContainer components = null;

        private FenteVo.GUI.LabelEX sliceInfomationTitle;

        private FenteVo.GUI.LabelEX labelPrinterType;

        private FenteVo.GUI.LabelEX printerType;

        private FenteVo.GUI.LabelEX layerHeight;

        private FenteVo.GUI.LabelEX labelLayerHeight;

        private FenteVo.GUI.LabelEX modelSize;

        private FenteVo.GUI.LabelEX labelModelSize;

        private FenteVo.GUI.LabelEX timeEstimate;

        private FenteVo.GUI.LabelEX labelTimeEstimate;

        private FenteVo.GUI.LabelEX materialEstimate;

        private FenteVo.GUI.LabelEX labelMaterialEstimate;

        private System.Windows.Forms.Panel seperatePanel;

        protected override void Dispose(bool disposing)
        {
            bool flag = disposing && this.components != null;
            if (flag)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.sliceInfomationTitle = new FenteVo.GUI.LabelEX();
            this.labelPrinterType = new FenteVo.GUI.LabelEX();
            this.printerType = new FenteVo.GUI.LabelEX();
            this.layerHeight = new FenteVo.GUI.LabelEX();
            this.labelLayerHeight = new FenteVo.GUI.LabelEX();
            this.modelSize = new FenteVo.GUI.LabelEX();
            this.labelModelSize = new FenteVo.GUI.LabelEX();
            this.timeEstimate = new FenteVo.GUI.LabelEX();
            this.labelTimeEstimate = new FenteVo.GUI.LabelEX();
            this.materialEstimate = new FenteVo.GUI.LabelEX();
            this.labelMaterialEstimate = new FenteVo.GUI.LabelEX();
            this.seperatePanel = new System.Windows.Forms.Panel();
            base.SuspendLayout();

            this.sliceInfomationTitle.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.sliceInfomationTitle.ForeColor = SystemColors.GrayText;
            this.sliceInfomationTitle.IsRadius = false;
            this.sliceInfomationTitle.Location = new Point(32, 20);
            this.sliceInfomationTitle.Margin = new System.Windows.Forms.Padding(0);
            this.sliceInfomationTitle.Name = "sliceInfomationTitle";
            this.sliceInfomationTitle.Radius = 0;
            this.sliceInfomationTitle.Size = new System.Drawing.Size(580, 26);
            this.sliceInfomationTitle.TabIndex = 11;
            this.sliceInfomationTitle.Text = "切片结果";
            this.sliceInfomationTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.sliceInfomationTitle.ToolTip = null;

            this.labelPrinterType.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelPrinterType.ForeColor = SystemColors.GrayText;
            this.labelPrinterType.IsRadius = false;
            this.labelPrinterType.Location = new Point(32, 86);
            this.labelPrinterType.Margin = new System.Windows.Forms.Padding(0);
            this.labelPrinterType.Name = "labelPrinterType";
            this.labelPrinterType.Radius = 0;
            this.labelPrinterType.Size = new System.Drawing.Size(180, 32);
            this.labelPrinterType.TabIndex = 12;
            this.labelPrinterType.Text = "机器类型：";
            this.labelPrinterType.TextAlign = ContentAlignment.MiddleLeft;
            this.labelPrinterType.ToolTip = null;

            this.printerType.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.printerType.ForeColor = SystemColors.GrayText;
            this.printerType.IsRadius = false;
            this.printerType.Location = new Point(214, 86);
            this.printerType.Margin = new System.Windows.Forms.Padding(0);
            this.printerType.Name = "printerType";
            this.printerType.Radius = 0;
            this.printerType.Size = new System.Drawing.Size(250, 32);
            this.printerType.TabIndex = 13;
            this.printerType.Text = "F3 PRO";
            this.printerType.TextAlign = ContentAlignment.MiddleLeft;
            this.printerType.ToolTip = "";

            this.layerHeight.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.layerHeight.ForeColor = SystemColors.GrayText;
            this.layerHeight.IsRadius = false;
            this.layerHeight.Location = new Point(214, 130);
            this.layerHeight.Margin = new System.Windows.Forms.Padding(0);
            this.layerHeight.Name = "layerHeight";
            this.layerHeight.Radius = 0;
            this.layerHeight.Size = new System.Drawing.Size(180, 32);
            this.layerHeight.TabIndex = 15;
            this.layerHeight.Text = "0.1mm";
            this.layerHeight.TextAlign = ContentAlignment.MiddleLeft;
            this.layerHeight.ToolTip = "";

            this.labelLayerHeight.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelLayerHeight.ForeColor = SystemColors.GrayText;
            this.labelLayerHeight.IsRadius = false;
            this.labelLayerHeight.Location = new Point(32, 130);
            this.labelLayerHeight.Margin = new System.Windows.Forms.Padding(0);
            this.labelLayerHeight.Name = "labelLayerHeight";
            this.labelLayerHeight.Radius = 0;
            this.labelLayerHeight.Size = new System.Drawing.Size(180, 32);
            this.labelLayerHeight.TabIndex = 14;
            this.labelLayerHeight.Text = "分层厚度：";
            this.labelLayerHeight.TextAlign = ContentAlignment.MiddleLeft;
            this.labelLayerHeight.ToolTip = null;

            this.modelSize.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.modelSize.ForeColor = SystemColors.GrayText;
            this.modelSize.IsRadius = false;
            this.modelSize.Location = new Point(214, 174);
            this.modelSize.Margin = new System.Windows.Forms.Padding(0);
            this.modelSize.Name = "modelSize";
            this.modelSize.Radius = 0;
            this.modelSize.Size = new System.Drawing.Size(320, 32);
            this.modelSize.TabIndex = 17;
            this.modelSize.Text = "10X10X10";
            this.modelSize.TextAlign = ContentAlignment.MiddleLeft;
            this.modelSize.ToolTip = "";

            this.labelModelSize.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelModelSize.ForeColor = SystemColors.GrayText;
            this.labelModelSize.IsRadius = false;
            this.labelModelSize.Location = new Point(32, 174);
            this.labelModelSize.Margin = new System.Windows.Forms.Padding(0);
            this.labelModelSize.Name = "labelModelSize";
            this.labelModelSize.Radius = 0;
            this.labelModelSize.Size = new System.Drawing.Size(180, 32);
            this.labelModelSize.TabIndex = 16;
            this.labelModelSize.Text = "模型尺寸：";
            this.labelModelSize.TextAlign = ContentAlignment.MiddleLeft;
            this.labelModelSize.ToolTip = null;

            this.timeEstimate.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.timeEstimate.ForeColor = SystemColors.GrayText;
            this.timeEstimate.IsRadius = false;
            this.timeEstimate.Location = new Point(214, 218);
            this.timeEstimate.Margin = new System.Windows.Forms.Padding(0);
            this.timeEstimate.Name = "timeEstimate";
            this.timeEstimate.Radius = 0;
            this.timeEstimate.Size = new System.Drawing.Size(320, 32);
            this.timeEstimate.TabIndex = 19;
            this.timeEstimate.Text = "10小时";
            this.timeEstimate.TextAlign = ContentAlignment.MiddleLeft;
            this.timeEstimate.ToolTip = "";

            this.labelTimeEstimate.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelTimeEstimate.ForeColor = SystemColors.GrayText;
            this.labelTimeEstimate.IsRadius = false;
            this.labelTimeEstimate.Location = new Point(32, 218);
            this.labelTimeEstimate.Margin = new System.Windows.Forms.Padding(0);
            this.labelTimeEstimate.Name = "labelTimeEstimate";
            this.labelTimeEstimate.Radius = 0;
            this.labelTimeEstimate.Size = new System.Drawing.Size(180, 32);
            this.labelTimeEstimate.TabIndex = 18;
            this.labelTimeEstimate.Text = "打印时间估算：";
            this.labelTimeEstimate.TextAlign = ContentAlignment.MiddleLeft;
            this.labelTimeEstimate.ToolTip = null;

            this.materialEstimate.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.materialEstimate.ForeColor = SystemColors.GrayText;
            this.materialEstimate.IsRadius = false;
            this.materialEstimate.Location = new Point(214, 262);
            this.materialEstimate.Margin = new System.Windows.Forms.Padding(0);
            this.materialEstimate.Name = "materialEstimate";
            this.materialEstimate.Radius = 0;
            this.materialEstimate.Size = new System.Drawing.Size(320, 32);
            this.materialEstimate.TabIndex = 21;
            this.materialEstimate.Text = "12345mm";
            this.materialEstimate.TextAlign = ContentAlignment.MiddleLeft;
            this.materialEstimate.ToolTip = "";

            this.labelMaterialEstimate.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelMaterialEstimate.ForeColor = SystemColors.GrayText;
            this.labelMaterialEstimate.IsRadius = false;
            this.labelMaterialEstimate.Location = new Point(32, 262);
            this.labelMaterialEstimate.Margin = new System.Windows.Forms.Padding(0);
            this.labelMaterialEstimate.Name = "labelMaterialEstimate";
            this.labelMaterialEstimate.Radius = 0;
            this.labelMaterialEstimate.Size = new System.Drawing.Size(180, 32);
            this.labelMaterialEstimate.TabIndex = 20;
            this.labelMaterialEstimate.Text = "打印材料预估：";
            this.labelMaterialEstimate.TextAlign = ContentAlignment.MiddleLeft;
            this.labelMaterialEstimate.ToolTip = null;

            this.seperatePanel.BackColor = Color.LightGray;
            this.seperatePanel.Location = new Point(0, 60);
            this.seperatePanel.Margin = new System.Windows.Forms.Padding(0);
            this.seperatePanel.Name = "seperatePanel";
            this.seperatePanel.Size = new System.Drawing.Size(596, 2);
            this.seperatePanel.TabIndex = 22;

            base.AutoScaleDimensions = new System.Drawing.SizeF(12f, 24f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            

            base.Controls.Add(this.seperatePanel);
            base.Controls.Add(this.materialEstimate);
            base.Controls.Add(this.labelMaterialEstimate);
            base.Controls.Add(this.timeEstimate);
            base.Controls.Add(this.labelTimeEstimate);
            base.Controls.Add(this.modelSize);
            base.Controls.Add(this.labelModelSize);
            base.Controls.Add(this.layerHeight);
            base.Controls.Add(this.labelLayerHeight);
            base.Controls.Add(this.printerType);
            base.Controls.Add(this.labelPrinterType);
            base.Controls.Add(this.sliceInfomationTitle);
            base.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            base.Name = "SliceInfomation";
            base.Size = new System.Drawing.Size(496, 328);
            base.Load += new EventHandler(this.sliceResult_Load);
            base.ResumeLayout(false);
        }
    }
}
