namespace FenteVo.Printer.Controls
{
    partial class BaseForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.titlePanel = new System.Windows.Forms.Panel();
            this.close_button = new FenteVo.GUI.ButtonEX();
            this.titleLabel = new System.Windows.Forms.Label();
            this.titlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.BackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.titlePanel.Controls.Add(this.close_button);
            this.titlePanel.Controls.Add(this.titleLabel);
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Margin = new System.Windows.Forms.Padding(0);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(800, 32);
            this.titlePanel.TabIndex = 1;
            this.titlePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mouseDown_Event);
            this.titlePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mouseMove_Event);
            // 
            // close_button
            // 
            this.close_button.Dock = System.Windows.Forms.DockStyle.Right;
            this.close_button.EnterBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.close_button.EnterBackImage = null;
            this.close_button.EnterBorderColor = System.Drawing.Color.Empty;
            this.close_button.EnterFontColor = System.Drawing.Color.White;
            this.close_button.EnterForeImage = null;
            this.close_button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.close_button.FlatAppearance.BorderSize = 0;
            this.close_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.close_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.close_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.close_button.HoverBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.close_button.HoverBackImage = null;
            this.close_button.HoverBorderColor = System.Drawing.Color.Empty;
            this.close_button.HoverFontColor = System.Drawing.Color.White;
            this.close_button.HoverImage = null;
            this.close_button.HoverImageName = null;
            this.close_button.Image = FenteVo.Printer.Properties.Resources.close_button;
            this.close_button.ImageLeftPointX = 2;
            this.close_button.ImageRightPointX = 2;
            this.close_button.InvertedTriangle = false;
            this.close_button.IsChangedStatus = false;
            this.close_button.IsDrawTriangle = false;
            this.close_button.IsHoverImage = false;
            this.close_button.isLinearGradientBrush = false;
            this.close_button.isShadow = false;
            this.close_button.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.close_button.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.close_button.LinearGradientBrushHor = false;
            this.close_button.LinearGradientBrushVer = false;
            this.close_button.Location = new System.Drawing.Point(768, 0);
            this.close_button.Margin = new System.Windows.Forms.Padding(0);
            this.close_button.Name = "close_button";
            this.close_button.PressBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.close_button.PressBorderColor = System.Drawing.Color.Empty;
            this.close_button.PressFontColor = System.Drawing.Color.White;
            this.close_button.Radius = 8;
            this.close_button.Size = new System.Drawing.Size(32, 32);
            this.close_button.TabIndex = 1;
            this.close_button.TextLeftPointX = 2;
            this.close_button.TextRightPointX = 2;
            this.close_button.TriangleColor = System.Drawing.Color.White;
            this.close_button.UseVisualStyleBackColor = true;
            this.close_button.Click += new System.EventHandler(this.click_Event);
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.titleLabel.Location = new System.Drawing.Point(4, 5);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(37, 20);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "标题";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mouseDown_Event);
            this.titleLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mouseMove_Event);
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.titlePanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BaseForm";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.form_paintEvent);
            this.titlePanel.ResumeLayout(false);
            this.titlePanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private FenteVo.GUI.ButtonEX close_button;
        public System.Windows.Forms.Label titleLabel;
        public System.Windows.Forms.Panel titlePanel;
    }
}
