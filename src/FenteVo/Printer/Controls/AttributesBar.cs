/*
 * Builds a dark side toolbar sized 260 by 935. A 48-pixel-wide panel on the left stacks four icon
 * buttons from top to bottom: box at y 0, then position at 42, scale at 78 and rotation at 114. A
 * fifth button sits alone at x 212. InitializeComponent wires click handlers for the four panel
 * buttons, and their bodies are empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.Printer.Properties;


namespace FenteVo.Printer.Controls
{
    public class AttributesBar : UserControl
    {
        /// <summary>
        /// Owning main form, stored by the constructor before any controls exist.
        /// </summary>
        private MainWindow.MainForm mainForm;
        private System.ComponentModel.IContainer components;
        private ButtonEX showBox;
        private ButtonEX showRotation;
        private ButtonEX showScale;
        private ButtonEX showPosition;
        private ButtonEX showBar;
        private Panel barPanel;

        public AttributesBar(MainWindow.MainForm parent)
        {
            mainForm = parent;
            //必须先初始化
            InitializeComponent();
        }

        private void showBox_Click(object sender, EventArgs e)
        {
        }



        private void showPosition_Click(object sender, EventArgs e)
        {
        }

        private void showScale_Click(object sender, EventArgs e)
        {
        }

        private void showRotation_Click(object sender, EventArgs e)
        {
        }

        public Action DispalyAction { set; get; }

        /// <summary>
        /// The designer container is released only on an explicit Dispose, not from the finalizer
        /// path, before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.showBox = new ButtonEX();
            this.showRotation = new ButtonEX();
            this.showScale = new ButtonEX();
            this.showPosition = new ButtonEX();
            this.showBar = new ButtonEX();
            this.barPanel = new Panel();
            this.barPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // showBox
            // 
            this.showBox.EnterBackColor = Color.FromArgb(31, 49, 68);
            this.showBox.EnterBackImage = null;
            this.showBox.EnterBorderColor = Color.Empty;
            this.showBox.EnterFontColor = Color.White;
            this.showBox.EnterForeImage = null;
            this.showBox.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.showBox.FlatAppearance.BorderSize = 0;
            this.showBox.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.showBox.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.showBox.FlatStyle = FlatStyle.Flat;
            this.showBox.HoverBackColor = Color.FromArgb(42, 63, 83);
            this.showBox.HoverBackImage = null;
            this.showBox.HoverBorderColor = Color.Empty;
            this.showBox.HoverFontColor = Color.White;
            this.showBox.HoverImage = Resources.pull_back;
            this.showBox.HoverImageName = null;
            this.showBox.Image = Resources.spread_up;
            this.showBox.ImageLeftPointX = 2;
            this.showBox.ImageRightPointX = 2;
            this.showBox.InvertedTriangle = false;
            this.showBox.IsChangedStatus = false;
            this.showBox.IsDrawTriangle = false;
            this.showBox.IsHoverImage = false;
            this.showBox.isLinearGradientBrush = false;
            this.showBox.isShadow = false;
            this.showBox.LinearGradientBrushColor1 = Color.Empty;
            this.showBox.LinearGradientBrushColor2 = Color.Empty;
            this.showBox.LinearGradientBrushHor = false;
            this.showBox.LinearGradientBrushVer = false;
            this.showBox.Location = new Point(0, 0);
            this.showBox.Margin = new Padding(0);
            this.showBox.Name = "showBox";
            this.showBox.PressBackColor = Color.FromArgb(23, 113, 148);
            this.showBox.PressBorderColor = Color.Empty;
            this.showBox.PressFontColor = Color.White;
            this.showBox.Radius = 8;
            this.showBox.Size = new Size(48, 29);
            this.showBox.TabIndex = 0;
            this.showBox.TextLeftPointX = 2;
            this.showBox.TextRightPointX = 2;
            this.showBox.TriangleColor = Color.White;
            this.showBox.UseVisualStyleBackColor = true;
            this.showBox.Click += new EventHandler(this.showBox_Click);
            // 
            // showRotation
            // 
            this.showRotation.EnterBackColor = Color.FromArgb(31, 49, 68);
            this.showRotation.EnterBackImage = null;
            this.showRotation.EnterBorderColor = Color.Empty;
            this.showRotation.EnterFontColor = Color.White;
            this.showRotation.EnterForeImage = null;
            this.showRotation.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.showRotation.FlatAppearance.BorderSize = 0;
            this.showRotation.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.showRotation.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.showRotation.FlatStyle = FlatStyle.Flat;
            this.showRotation.HoverBackColor = Color.FromArgb(44, 113, 148);
            this.showRotation.HoverBackImage = null;
            this.showRotation.HoverBorderColor = Color.FromArgb(67, 170, 227);
            this.showRotation.HoverFontColor = Color.White;
            this.showRotation.HoverImage = null;
            this.showRotation.HoverImageName = null;
            this.showRotation.Image = Resources.whirling;
            this.showRotation.ImageLeftPointX = 2;
            this.showRotation.ImageRightPointX = 2;
            this.showRotation.InvertedTriangle = false;
            this.showRotation.IsChangedStatus = false;
            this.showRotation.IsDrawTriangle = false;
            this.showRotation.IsHoverImage = false;
            this.showRotation.isLinearGradientBrush = false;
            this.showRotation.isShadow = false;
            this.showRotation.LinearGradientBrushColor1 = Color.Empty;
            this.showRotation.LinearGradientBrushColor2 = Color.Empty;
            this.showRotation.LinearGradientBrushHor = false;
            this.showRotation.LinearGradientBrushVer = false;
            this.showRotation.Location = new Point(0, 114);
            this.showRotation.Margin = new Padding(0);
            this.showRotation.Name = "showRotation";
            this.showRotation.PressBackColor = Color.FromArgb(44, 113, 148);
            this.showRotation.PressBorderColor = Color.Empty;
            this.showRotation.PressFontColor = Color.White;
            this.showRotation.Radius = 8;
            this.showRotation.Size = new Size(48, 36);
            this.showRotation.TabIndex = 3;
            this.showRotation.TextLeftPointX = 2;
            this.showRotation.TextRightPointX = 2;
            this.showRotation.TriangleColor = Color.White;
            this.showRotation.UseVisualStyleBackColor = true;
            this.showRotation.Click += new EventHandler(this.showRotation_Click);
            // 
            // showScale
            // 
            this.showScale.EnterBackColor = Color.FromArgb(31, 49, 68);
            this.showScale.EnterBackImage = null;
            this.showScale.EnterBorderColor = Color.Empty;
            this.showScale.EnterFontColor = Color.White;
            this.showScale.EnterForeImage = null;
            this.showScale.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.showScale.FlatAppearance.BorderSize = 0;
            this.showScale.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.showScale.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.showScale.FlatStyle = FlatStyle.Flat;
            this.showScale.HoverBackColor = Color.FromArgb(44, 113, 148);
            this.showScale.HoverBackImage = null;
            this.showScale.HoverBorderColor = Color.FromArgb(67, 170, 227);
            this.showScale.HoverFontColor = Color.White;
            this.showScale.HoverImage = null;
            this.showScale.HoverImageName = null;
            this.showScale.Image = Resources.Zoom;
            this.showScale.ImageLeftPointX = 2;
            this.showScale.ImageRightPointX = 2;
            this.showScale.InvertedTriangle = false;
            this.showScale.IsChangedStatus = false;
            this.showScale.IsDrawTriangle = false;
            this.showScale.IsHoverImage = false;
            this.showScale.isLinearGradientBrush = false;
            this.showScale.isShadow = false;
            this.showScale.LinearGradientBrushColor1 = Color.Empty;
            this.showScale.LinearGradientBrushColor2 = Color.Empty;
            this.showScale.LinearGradientBrushHor = false;
            this.showScale.LinearGradientBrushVer = false;
            this.showScale.Location = new Point(0, 78);
            this.showScale.Margin = new Padding(0);
            this.showScale.Name = "showScale";
            this.showScale.PressBackColor = Color.FromArgb(44, 113, 148);
            this.showScale.PressBorderColor = Color.Empty;
            this.showScale.PressFontColor = Color.White;
            this.showScale.Radius = 8;
            this.showScale.Size = new Size(48, 36);
            this.showScale.TabIndex = 2;
            this.showScale.TextLeftPointX = 2;
            this.showScale.TextRightPointX = 2;
            this.showScale.TriangleColor = Color.White;
            this.showScale.UseVisualStyleBackColor = true;
            this.showScale.Click += new EventHandler(this.showScale_Click);
            // 
            // showPosition
            // 
            this.showPosition.EnterBackColor = Color.FromArgb(31, 49, 68);
            this.showPosition.EnterBackImage = null;
            this.showPosition.EnterBorderColor = Color.Empty;
            this.showPosition.EnterFontColor = Color.White;
            this.showPosition.EnterForeImage = null;
            this.showPosition.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.showPosition.FlatAppearance.BorderSize = 0;
            this.showPosition.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.showPosition.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.showPosition.FlatStyle = FlatStyle.Flat;
            this.showPosition.HoverBackColor = Color.FromArgb(44, 113, 148);
            this.showPosition.HoverBackImage = null;
            this.showPosition.HoverBorderColor = Color.FromArgb(67, 170, 227);
            this.showPosition.HoverFontColor = Color.White;
            this.showPosition.HoverImage = null;
            this.showPosition.HoverImageName = null;
            this.showPosition.Image = Resources.location;
            this.showPosition.ImageLeftPointX = 2;
            this.showPosition.ImageRightPointX = 2;
            this.showPosition.InvertedTriangle = false;
            this.showPosition.IsChangedStatus = false;
            this.showPosition.IsDrawTriangle = false;
            this.showPosition.IsHoverImage = false;
            this.showPosition.isLinearGradientBrush = false;
            this.showPosition.isShadow = false;
            this.showPosition.LinearGradientBrushColor1 = Color.Empty;
            this.showPosition.LinearGradientBrushColor2 = Color.Empty;
            this.showPosition.LinearGradientBrushHor = false;
            this.showPosition.LinearGradientBrushVer = false;
            this.showPosition.Location = new Point(0, 42);
            this.showPosition.Margin = new Padding(0);
            this.showPosition.Name = "showPosition";
            this.showPosition.PressBackColor = Color.FromArgb(44, 113, 148);
            this.showPosition.PressBorderColor = Color.Empty;
            this.showPosition.PressFontColor = Color.White;
            this.showPosition.Radius = 8;
            this.showPosition.Size = new Size(48, 36);
            this.showPosition.TabIndex = 1;
            this.showPosition.TextLeftPointX = 2;
            this.showPosition.TextRightPointX = 2;
            this.showPosition.TriangleColor = Color.White;
            this.showPosition.UseVisualStyleBackColor = true;
            this.showPosition.Click += new EventHandler(this.showPosition_Click);
            // 
            // showBar
            // 
            this.showBar.EnterBackColor = Color.FromArgb(31, 49, 68);
            this.showBar.EnterBackImage = null;
            this.showBar.EnterBorderColor = Color.Empty;
            this.showBar.EnterFontColor = Color.White;
            this.showBar.EnterForeImage = null;
            this.showBar.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.showBar.FlatAppearance.BorderSize = 0;
            this.showBar.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.showBar.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.showBar.FlatStyle = FlatStyle.Flat;
            this.showBar.HoverBackColor = Color.FromArgb(42, 63, 83);
            this.showBar.HoverBackImage = null;
            this.showBar.HoverBorderColor = Color.Empty;
            this.showBar.HoverFontColor = Color.White;
            this.showBar.HoverImage = Resources.spread_up;
            this.showBar.HoverImageName = null;
            this.showBar.Image = Resources.pull_back;
            this.showBar.ImageLeftPointX = 2;
            this.showBar.ImageRightPointX = 2;
            this.showBar.InvertedTriangle = false;
            this.showBar.IsChangedStatus = false;
            this.showBar.IsDrawTriangle = false;
            this.showBar.IsHoverImage = false;
            this.showBar.isLinearGradientBrush = false;
            this.showBar.isShadow = false;
            this.showBar.LinearGradientBrushColor1 = Color.Empty;
            this.showBar.LinearGradientBrushColor2 = Color.Empty;
            this.showBar.LinearGradientBrushHor = false;
            this.showBar.LinearGradientBrushVer = false;
            this.showBar.Location = new Point(212, 0);
            this.showBar.Margin = new Padding(0);
            this.showBar.Name = "showBar";
            this.showBar.PressBackColor = Color.FromArgb(23, 113, 148);
            this.showBar.PressBorderColor = Color.Empty;
            this.showBar.PressFontColor = Color.White;
            this.showBar.Radius = 8;
            this.showBar.Size = new Size(48, 29);
            this.showBar.TabIndex = 1;
            this.showBar.TextLeftPointX = 2;
            this.showBar.TextRightPointX = 2;
            this.showBar.TriangleColor = Color.White;
            this.showBar.UseVisualStyleBackColor = true;
            // 
            // barPanel
            // 
            this.barPanel.Controls.Add(this.showBox);
            this.barPanel.Controls.Add(this.showPosition);
            this.barPanel.Controls.Add(this.showRotation);
            this.barPanel.Controls.Add(this.showScale);
            this.barPanel.Location = new Point(3, 3);
            this.barPanel.Name = "barPanel";
            this.barPanel.Size = new Size(48, 935);
            this.barPanel.TabIndex = 4;
            // 
            // AttributesBar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(36, 50, 64);
            this.Controls.Add(this.barPanel);
            this.Controls.Add(this.showBar);
            this.Margin = new Padding(0);
            this.Name = "AttributesBar";
            this.Size = new Size(260, 935);
            this.barPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
