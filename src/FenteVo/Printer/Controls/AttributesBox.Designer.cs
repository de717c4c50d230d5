namespace FenteVo.Printer.Controls
{
    partial class AttributesBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.titlePanel = new System.Windows.Forms.Panel();
            this.showBar = new FenteVo.GUI.ButtonEX();
            this.barPanel = new System.Windows.Forms.Panel();
            this.showBox = new FenteVo.GUI.ButtonEX();
            this.showPosition = new FenteVo.GUI.ButtonEX();
            this.showRotation = new FenteVo.GUI.ButtonEX();
            this.showScale = new FenteVo.GUI.ButtonEX();
            this.rotateControl = new FenteVo.Printer.Controls.RotateControl(this.mainForm);
            this.scaleControl = new FenteVo.Printer.Controls.ScaleControl(this.mainForm);
            this.positionControl = new FenteVo.Printer.Controls.PositionControl(this.mainForm);
            this.titlePanel.SuspendLayout();
            this.barPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.BackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.titlePanel.Controls.Add(this.showBar);
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Margin = new System.Windows.Forms.Padding(0);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(240, 32);
            this.titlePanel.TabIndex = 1;
            // 
            // showBar
            // 
            this.showBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.showBar.EnterBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.showBar.EnterBackImage = null;
            this.showBar.EnterBorderColor = System.Drawing.Color.Empty;
            this.showBar.EnterFontColor = System.Drawing.Color.White;
            this.showBar.EnterForeImage = null;
            this.showBar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.showBar.FlatAppearance.BorderSize = 0;
            this.showBar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.showBar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.showBar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showBar.HoverBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.showBar.HoverBackImage = null;
            this.showBar.HoverBorderColor = System.Drawing.Color.Empty;
            this.showBar.HoverFontColor = System.Drawing.Color.White;
            this.showBar.HoverImage = null;
            this.showBar.HoverImageName = null;
            this.showBar.Image = FenteVo.Printer.Properties.Resources.pull_back;
            this.showBar.ImageLeftPointX = 0;
            this.showBar.ImageRightPointX = 0;
            this.showBar.InvertedTriangle = false;
            this.showBar.IsChangedStatus = false;
            this.showBar.IsDrawTriangle = false;
            this.showBar.IsHoverImage = false;
            this.showBar.isLinearGradientBrush = false;
            this.showBar.isShadow = false;
            this.showBar.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.showBar.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.showBar.LinearGradientBrushHor = false;
            this.showBar.LinearGradientBrushVer = false;
            this.showBar.Location = new System.Drawing.Point(204, 0);
            this.showBar.Margin = new System.Windows.Forms.Padding(0);
            this.showBar.Name = "showBar";
            this.showBar.PressBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.showBar.PressBorderColor = System.Drawing.Color.Empty;
            this.showBar.PressFontColor = System.Drawing.Color.White;
            this.showBar.Radius = 1;
            this.showBar.Size = new System.Drawing.Size(36, 32);
            this.showBar.TabIndex = 1;
            this.showBar.TextLeftPointX = 2;
            this.showBar.TextRightPointX = 2;
            this.showBar.TriangleColor = System.Drawing.Color.White;
            this.showBar.UseVisualStyleBackColor = true;
            this.showBar.Click += new System.EventHandler(this.showBar_Click);
            // 
            // barPanel
            // 
            this.barPanel.Controls.Add(this.showBox);
            this.barPanel.Controls.Add(this.showPosition);
            this.barPanel.Controls.Add(this.showRotation);
            this.barPanel.Controls.Add(this.showScale);
            this.barPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.barPanel.Location = new System.Drawing.Point(0, 0);
            this.barPanel.Name = "barPanel";
            this.barPanel.Size = new System.Drawing.Size(48, 662);
            this.barPanel.TabIndex = 5;
            this.barPanel.Visible = false;
            // 
            // showBox
            // 
            this.showBox.EnterBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.showBox.EnterBackImage = null;
            this.showBox.EnterBorderColor = System.Drawing.Color.Empty;
            this.showBox.EnterFontColor = System.Drawing.Color.White;
            this.showBox.EnterForeImage = null;
            this.showBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.showBox.FlatAppearance.BorderSize = 0;
            this.showBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.showBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.showBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showBox.HoverBackColor = System.Drawing.Color.FromArgb(42, 63, 83);
            this.showBox.HoverBackImage = null;
            this.showBox.HoverBorderColor = System.Drawing.Color.Empty;
            this.showBox.HoverFontColor = System.Drawing.Color.White;
            this.showBox.HoverImage = FenteVo.Printer.Properties.Resources.pull_back;
            this.showBox.HoverImageName = null;
            this.showBox.Image = FenteVo.Printer.Properties.Resources.spread_up;
            this.showBox.ImageLeftPointX = 2;
            this.showBox.ImageRightPointX = 2;
            this.showBox.InvertedTriangle = false;
            this.showBox.IsChangedStatus = false;
            this.showBox.IsDrawTriangle = false;
            this.showBox.IsHoverImage = false;
            this.showBox.isLinearGradientBrush = false;
            this.showBox.isShadow = false;
            this.showBox.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.showBox.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.showBox.LinearGradientBrushHor = false;
            this.showBox.LinearGradientBrushVer = false;
            this.showBox.Location = new System.Drawing.Point(0, 0);
            this.showBox.Margin = new System.Windows.Forms.Padding(0);
            this.showBox.Name = "showBox";
            this.showBox.PressBackColor = System.Drawing.Color.FromArgb(23, 113, 148);
            this.showBox.PressBorderColor = System.Drawing.Color.Empty;
            this.showBox.PressFontColor = System.Drawing.Color.White;
            this.showBox.Radius = 8;
            this.showBox.Size = new System.Drawing.Size(48, 29);
            this.showBox.TabIndex = 0;
            this.showBox.TextLeftPointX = 2;
            this.showBox.TextRightPointX = 2;
            this.showBox.TriangleColor = System.Drawing.Color.White;
            this.showBox.UseVisualStyleBackColor = true;
            this.showBox.Click += new System.EventHandler(this.showBox_Click);
            // 
            // showPosition
            // 
            this.showPosition.EnterBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.showPosition.EnterBackImage = null;
            this.showPosition.EnterBorderColor = System.Drawing.Color.Empty;
            this.showPosition.EnterFontColor = System.Drawing.Color.White;
            this.showPosition.EnterForeImage = null;
            this.showPosition.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.showPosition.FlatAppearance.BorderSize = 0;
            this.showPosition.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.showPosition.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.showPosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showPosition.HoverBackColor = System.Drawing.Color.FromArgb(44, 113, 148);
            this.showPosition.HoverBackImage = null;
            this.showPosition.HoverBorderColor = System.Drawing.Color.FromArgb(67, 170, 227);
            this.showPosition.HoverFontColor = System.Drawing.Color.White;
            this.showPosition.HoverImage = null;
            this.showPosition.HoverImageName = null;
            this.showPosition.Image = FenteVo.Printer.Properties.Resources.location;
            this.showPosition.ImageLeftPointX = 2;
            this.showPosition.ImageRightPointX = 2;
            this.showPosition.InvertedTriangle = false;
            this.showPosition.IsChangedStatus = false;
            this.showPosition.IsDrawTriangle = false;
            this.showPosition.IsHoverImage = false;
            this.showPosition.isLinearGradientBrush = false;
            this.showPosition.isShadow = false;
            this.showPosition.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.showPosition.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.showPosition.LinearGradientBrushHor = false;
            this.showPosition.LinearGradientBrushVer = false;
            this.showPosition.Location = new System.Drawing.Point(0, 42);
            this.showPosition.Margin = new System.Windows.Forms.Padding(0);
            this.showPosition.Name = "showPosition";
            this.showPosition.PressBackColor = System.Drawing.Color.FromArgb(44, 113, 148);
            this.showPosition.PressBorderColor = System.Drawing.Color.Empty;
            this.showPosition.PressFontColor = System.Drawing.Color.White;
            this.showPosition.Radius = 8;
            this.showPosition.Size = new System.Drawing.Size(48, 36);
            this.showPosition.TabIndex = 1;
            this.showPosition.TextLeftPointX = 2;
            this.showPosition.TextRightPointX = 2;
            this.showPosition.TriangleColor = System.Drawing.Color.White;
            this.showPosition.UseVisualStyleBackColor = true;
            this.showPosition.Click += new System.EventHandler(this.showPosition_Click);
            // 
            // showRotation
            // 
            this.showRotation.EnterBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.showRotation.EnterBackImage = null;
            this.showRotation.EnterBorderColor = System.Drawing.Color.Empty;
            this.showRotation.EnterFontColor = System.Drawing.Color.White;
            this.showRotation.EnterForeImage = null;
            this.showRotation.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.showRotation.FlatAppearance.BorderSize = 0;
            this.showRotation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.showRotation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.showRotation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showRotation.HoverBackColor = System.Drawing.Color.FromArgb(44, 113, 148);
            this.showRotation.HoverBackImage = null;
            this.showRotation.HoverBorderColor = System.Drawing.Color.FromArgb(67, 170, 227);
            this.showRotation.HoverFontColor = System.Drawing.Color.White;
            this.showRotation.HoverImage = null;
            this.showRotation.HoverImageName = null;
            this.showRotation.Image = FenteVo.Printer.Properties.Resources.whirling;
            this.showRotation.ImageLeftPointX = 2;
            this.showRotation.ImageRightPointX = 2;
            this.showRotation.InvertedTriangle = false;
            this.showRotation.IsChangedStatus = false;
            this.showRotation.IsDrawTriangle = false;
            this.showRotation.IsHoverImage = false;
            this.showRotation.isLinearGradientBrush = false;
            this.showRotation.isShadow = false;
            this.showRotation.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.showRotation.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.showRotation.LinearGradientBrushHor = false;
            this.showRotation.LinearGradientBrushVer = false;
            this.showRotation.Location = new System.Drawing.Point(0, 114);
            this.showRotation.Margin = new System.Windows.Forms.Padding(0);
            this.showRotation.Name = "showRotation";
            this.showRotation.PressBackColor = System.Drawing.Color.FromArgb(44, 113, 148);
            this.showRotation.PressBorderColor = System.Drawing.Color.Empty;
            this.showRotation.PressFontColor = System.Drawing.Color.White;
            this.showRotation.Radius = 8;
            this.showRotation.Size = new System.Drawing.Size(48, 36);
            this.showRotation.TabIndex = 3;
            this.showRotation.TextLeftPointX = 2;
            this.showRotation.TextRightPointX = 2;
            this.showRotation.TriangleColor = System.Drawing.Color.White;
            this.showRotation.UseVisualStyleBackColor = true;
            this.showRotation.Click += new System.EventHandler(this.showRotation_Click);
            // 
            // showScale
            // 
            this.showScale.EnterBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.showScale.EnterBackImage = null;
            this.showScale.EnterBorderColor = System.Drawing.Color.Empty;
            this.showScale.EnterFontColor = System.Drawing.Color.White;
            this.showScale.EnterForeImage = null;
            this.showScale.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.showScale.FlatAppearance.BorderSize = 0;
            this.showScale.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.showScale.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.showScale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showScale.HoverBackColor = System.Drawing.Color.FromArgb(44, 113, 148);
            this.showScale.HoverBackImage = null;
            this.showScale.HoverBorderColor = System.Drawing.Color.FromArgb(67, 170, 227);
            this.showScale.HoverFontColor = System.Drawing.Color.White;
            this.showScale.HoverImage = null;
            this.showScale.HoverImageName = null;
            this.showScale.Image = FenteVo.Printer.Properties.Resources.Zoom;
            this.showScale.ImageLeftPointX = 2;
            this.showScale.ImageRightPointX = 2;
            this.showScale.InvertedTriangle = false;
            this.showScale.IsChangedStatus = false;
            this.showScale.IsDrawTriangle = false;
            this.showScale.IsHoverImage = false;
            this.showScale.isLinearGradientBrush = false;
            this.showScale.isShadow = false;
            this.showScale.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.showScale.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.showScale.LinearGradientBrushHor = false;
            this.showScale.LinearGradientBrushVer = false;
            this.showScale.Location = new System.Drawing.Point(0, 78);
            this.showScale.Margin = new System.Windows.Forms.Padding(0);
            this.showScale.Name = "showScale";
            this.showScale.PressBackColor = System.Drawing.Color.FromArgb(44, 113, 148);
            this.showScale.PressBorderColor = System.Drawing.Color.Empty;
            this.showScale.PressFontColor = System.Drawing.Color.White;
            this.showScale.Radius = 8;
            this.showScale.Size = new System.Drawing.Size(48, 36);
            this.showScale.TabIndex = 2;
            this.showScale.TextLeftPointX = 2;
            this.showScale.TextRightPointX = 2;
            this.showScale.TriangleColor = System.Drawing.Color.White;
            this.showScale.UseVisualStyleBackColor = true;
            this.showScale.Click += new System.EventHandler(this.showScale_Click);
            // 
            // rotateControl
            // 
            this.rotateControl.BackColor = System.Drawing.Color.FromArgb(42, 62, 83);
            this.rotateControl.Location = new System.Drawing.Point(0, 452);
            this.rotateControl.Margin = new System.Windows.Forms.Padding(0);
            this.rotateControl.Name = "rotateControl";
            this.rotateControl.ShowCloseButton = true;
            this.rotateControl.Size = new System.Drawing.Size(240, 210);
            this.rotateControl.TabIndex = 4;
            // 
            // scaleControl
            // 
            this.scaleControl.BackColor = System.Drawing.Color.FromArgb(42, 62, 83);
            this.scaleControl.Location = new System.Drawing.Point(0, 242);
            this.scaleControl.Margin = new System.Windows.Forms.Padding(0);
            this.scaleControl.Name = "scaleControl";
            this.scaleControl.ShowCloseButton = true;
            this.scaleControl.Size = new System.Drawing.Size(240, 210);
            this.scaleControl.TabIndex = 3;
            // 
            // positionControl
            // 
            this.positionControl.BackColor = System.Drawing.Color.FromArgb(42, 62, 83);
            this.positionControl.Location = new System.Drawing.Point(0, 32);
            this.positionControl.Margin = new System.Windows.Forms.Padding(0);
            this.positionControl.Name = "positionControl";
            this.positionControl.ShowCloseButton = true;
            this.positionControl.Size = new System.Drawing.Size(240, 210);
            this.positionControl.TabIndex = 2;
            // 
            // AttributesBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(42, 62, 83);
            this.Controls.Add(this.barPanel);
            this.Controls.Add(this.titlePanel);
            this.Controls.Add(this.rotateControl);
            this.Controls.Add(this.scaleControl);
            this.Controls.Add(this.positionControl);
            this.Name = "AttributesBox";
            this.Size = new System.Drawing.Size(240, 662);
            this.titlePanel.ResumeLayout(false);
            this.barPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel titlePanel;
        private FenteVo.GUI.ButtonEX showBar;
        private System.Windows.Forms.Panel barPanel;
        private FenteVo.GUI.ButtonEX showBox;
        private FenteVo.GUI.ButtonEX showPosition;
        private FenteVo.GUI.ButtonEX showRotation;
        private FenteVo.GUI.ButtonEX showScale;
        private PositionControl positionControl;
        private ScaleControl scaleControl;
        private RotateControl rotateControl;
    }
}
