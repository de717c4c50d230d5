namespace FenteVo.Printer.Controls
{
    partial class PopupToolbar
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupToolbar));
            this.delete_button = new FenteVo.GUI.ButtonEX();
            this.copy_button = new FenteVo.GUI.ButtonEX();
            this.mirror_button = new FenteVo.GUI.ButtonEX();
            this.center_button = new FenteVo.GUI.ButtonEX();
            this.flatten_button = new FenteVo.GUI.ButtonEX();
            this.SuspendLayout();
            // 
            // delete_button
            // 
            this.delete_button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.delete_button.EnterBackColor = System.Drawing.Color.FromArgb(49, 68, 87);
            this.delete_button.EnterBackImage = null;
            this.delete_button.EnterBorderColor = System.Drawing.Color.Empty;
            this.delete_button.EnterFontColor = System.Drawing.Color.White;
            this.delete_button.EnterForeImage = null;
            this.delete_button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.delete_button.FlatAppearance.BorderSize = 0;
            this.delete_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.delete_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.delete_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delete_button.HoverBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.delete_button.HoverBackImage = null;
            this.delete_button.HoverBorderColor = System.Drawing.Color.Empty;
            this.delete_button.HoverFontColor = System.Drawing.Color.White;
            this.delete_button.HoverImage = null;
            this.delete_button.HoverImageName = null;
            this.delete_button.Image = global::FenteVo.Printer.Properties.Resources.delete_mode;
            this.delete_button.ImageLeftPointX = 2;
            this.delete_button.ImageRightPointX = 2;
            this.delete_button.InvertedTriangle = false;
            this.delete_button.IsChangedStatus = false;
            this.delete_button.IsDrawTriangle = false;
            this.delete_button.IsHoverImage = false;
            this.delete_button.isLinearGradientBrush = false;
            this.delete_button.isShadow = false;
            this.delete_button.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.delete_button.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.delete_button.LinearGradientBrushHor = false;
            this.delete_button.LinearGradientBrushVer = false;
            this.delete_button.Location = new System.Drawing.Point(10, 78);
            this.delete_button.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.delete_button.Name = "delete_button";
            this.delete_button.PressBackColor = System.Drawing.Color.FromArgb(44, 113, 148);
            this.delete_button.PressBorderColor = System.Drawing.Color.FromArgb(67, 170, 227);
            this.delete_button.PressFontColor = System.Drawing.Color.White;
            this.delete_button.Radius = 10;
            this.delete_button.Size = new System.Drawing.Size(48, 48);
            this.delete_button.TabIndex = 4;
            this.delete_button.TextLeftPointX = 2;
            this.delete_button.TextRightPointX = 2;
            this.delete_button.ToolTip = null;
            this.delete_button.TriangleColor = System.Drawing.Color.White;
            this.delete_button.UseVisualStyleBackColor = true;
            this.delete_button.Click += new System.EventHandler(this.delete_button_Click);
            // 
            // copy_button
            // 
            this.copy_button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.copy_button.EnterBackColor = System.Drawing.Color.FromArgb(49, 68, 87);
            this.copy_button.EnterBackImage = null;
            this.copy_button.EnterBorderColor = System.Drawing.Color.Empty;
            this.copy_button.EnterFontColor = System.Drawing.Color.White;
            this.copy_button.EnterForeImage = null;
            this.copy_button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.copy_button.FlatAppearance.BorderSize = 0;
            this.copy_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.copy_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.copy_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.copy_button.HoverBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.copy_button.HoverBackImage = null;
            this.copy_button.HoverBorderColor = System.Drawing.Color.Empty;
            this.copy_button.HoverFontColor = System.Drawing.Color.White;
            this.copy_button.HoverImage = null;
            this.copy_button.HoverImageName = null;
            this.copy_button.Image = ((System.Drawing.Image)(resources.GetObject("copy_button.Image")));
            this.copy_button.ImageLeftPointX = 2;
            this.copy_button.ImageRightPointX = 2;
            this.copy_button.InvertedTriangle = false;
            this.copy_button.IsChangedStatus = false;
            this.copy_button.IsDrawTriangle = false;
            this.copy_button.IsHoverImage = false;
            this.copy_button.isLinearGradientBrush = false;
            this.copy_button.isShadow = false;
            this.copy_button.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.copy_button.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.copy_button.LinearGradientBrushHor = false;
            this.copy_button.LinearGradientBrushVer = false;
            this.copy_button.Location = new System.Drawing.Point(10, 15);
            this.copy_button.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.copy_button.Name = "copy_button";
            this.copy_button.PressBackColor = System.Drawing.Color.FromArgb(44, 113, 148);
            this.copy_button.PressBorderColor = System.Drawing.Color.FromArgb(67, 170, 227);
            this.copy_button.PressFontColor = System.Drawing.Color.White;
            this.copy_button.Radius = 10;
            this.copy_button.Size = new System.Drawing.Size(48, 48);
            this.copy_button.TabIndex = 0;
            this.copy_button.TextLeftPointX = 2;
            this.copy_button.TextRightPointX = 2;
            this.copy_button.ToolTip = null;
            this.copy_button.TriangleColor = System.Drawing.Color.White;
            this.copy_button.UseVisualStyleBackColor = true;
            this.copy_button.Click += new System.EventHandler(this.copy_button_Click);
            // 
            // mirror_button
            // 
            this.mirror_button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mirror_button.EnterBackColor = System.Drawing.Color.FromArgb(49, 68, 87);
            this.mirror_button.EnterBackImage = null;
            this.mirror_button.EnterBorderColor = System.Drawing.Color.Empty;
            this.mirror_button.EnterFontColor = System.Drawing.Color.White;
            this.mirror_button.EnterForeImage = null;
            this.mirror_button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.mirror_button.FlatAppearance.BorderSize = 0;
            this.mirror_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.mirror_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.mirror_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mirror_button.HoverBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.mirror_button.HoverBackImage = null;
            this.mirror_button.HoverBorderColor = System.Drawing.Color.Empty;
            this.mirror_button.HoverFontColor = System.Drawing.Color.White;
            this.mirror_button.HoverImage = null;
            this.mirror_button.HoverImageName = null;
            this.mirror_button.Image = global::FenteVo.Printer.Properties.Resources.popup_mirror;
            this.mirror_button.ImageLeftPointX = 2;
            this.mirror_button.ImageRightPointX = 2;
            this.mirror_button.InvertedTriangle = false;
            this.mirror_button.IsChangedStatus = false;
            this.mirror_button.IsDrawTriangle = false;
            this.mirror_button.IsHoverImage = false;
            this.mirror_button.isLinearGradientBrush = false;
            this.mirror_button.isShadow = false;
            this.mirror_button.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.mirror_button.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.mirror_button.LinearGradientBrushHor = false;
            this.mirror_button.LinearGradientBrushVer = false;
            this.mirror_button.Location = new System.Drawing.Point(10, 141);
            this.mirror_button.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.mirror_button.Name = "mirror_button";
            this.mirror_button.PressBackColor = System.Drawing.Color.FromArgb(44, 113, 148);
            this.mirror_button.PressBorderColor = System.Drawing.Color.FromArgb(67, 170, 227);
            this.mirror_button.PressFontColor = System.Drawing.Color.White;
            this.mirror_button.Radius = 10;
            this.mirror_button.Size = new System.Drawing.Size(48, 48);
            this.mirror_button.TabIndex = 1;
            this.mirror_button.TextLeftPointX = 2;
            this.mirror_button.TextRightPointX = 2;
            this.mirror_button.ToolTip = null;
            this.mirror_button.TriangleColor = System.Drawing.Color.White;
            this.mirror_button.UseVisualStyleBackColor = true;
            // 
            // center_button
            // 
            this.center_button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.center_button.EnterBackColor = System.Drawing.Color.FromArgb(49, 68, 87);
            this.center_button.EnterBackImage = null;
            this.center_button.EnterBorderColor = System.Drawing.Color.Empty;
            this.center_button.EnterFontColor = System.Drawing.Color.White;
            this.center_button.EnterForeImage = null;
            this.center_button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.center_button.FlatAppearance.BorderSize = 0;
            this.center_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.center_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.center_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.center_button.HoverBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.center_button.HoverBackImage = null;
            this.center_button.HoverBorderColor = System.Drawing.Color.Empty;
            this.center_button.HoverFontColor = System.Drawing.Color.White;
            this.center_button.HoverImage = null;
            this.center_button.HoverImageName = null;
            this.center_button.Image = ((System.Drawing.Image)(resources.GetObject("center_button.Image")));
            this.center_button.ImageLeftPointX = 2;
            this.center_button.ImageRightPointX = 2;
            this.center_button.InvertedTriangle = false;
            this.center_button.IsChangedStatus = false;
            this.center_button.IsDrawTriangle = false;
            this.center_button.IsHoverImage = false;
            this.center_button.isLinearGradientBrush = false;
            this.center_button.isShadow = false;
            this.center_button.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.center_button.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.center_button.LinearGradientBrushHor = false;
            this.center_button.LinearGradientBrushVer = false;
            this.center_button.Location = new System.Drawing.Point(10, 141);
            this.center_button.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.center_button.Name = "center_button";
            this.center_button.PressBackColor = System.Drawing.Color.FromArgb(44, 113, 148);
            this.center_button.PressBorderColor = System.Drawing.Color.FromArgb(67, 170, 227);
            this.center_button.PressFontColor = System.Drawing.Color.White;
            this.center_button.Radius = 10;
            this.center_button.Size = new System.Drawing.Size(48, 48);
            this.center_button.TabIndex = 2;
            this.center_button.TextLeftPointX = 2;
            this.center_button.TextRightPointX = 2;
            this.center_button.ToolTip = null;
            this.center_button.TriangleColor = System.Drawing.Color.White;
            this.center_button.UseVisualStyleBackColor = true;
            this.center_button.Click += new System.EventHandler(this.center_button_Click);
            // 
            // flatten_button
            // 
            this.flatten_button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flatten_button.EnterBackColor = System.Drawing.Color.FromArgb(49, 68, 87);
            this.flatten_button.EnterBackImage = null;
            this.flatten_button.EnterBorderColor = System.Drawing.Color.Empty;
            this.flatten_button.EnterFontColor = System.Drawing.Color.White;
            this.flatten_button.EnterForeImage = null;
            this.flatten_button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.flatten_button.FlatAppearance.BorderSize = 0;
            this.flatten_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.flatten_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.flatten_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatten_button.HoverBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.flatten_button.HoverBackImage = null;
            this.flatten_button.HoverBorderColor = System.Drawing.Color.Empty;
            this.flatten_button.HoverFontColor = System.Drawing.Color.White;
            this.flatten_button.HoverImage = null;
            this.flatten_button.HoverImageName = null;
            this.flatten_button.Image = ((System.Drawing.Image)(resources.GetObject("flatten_button.Image")));
            this.flatten_button.ImageLeftPointX = 2;
            this.flatten_button.ImageRightPointX = 2;
            this.flatten_button.InvertedTriangle = false;
            this.flatten_button.IsChangedStatus = false;
            this.flatten_button.IsDrawTriangle = false;
            this.flatten_button.IsHoverImage = false;
            this.flatten_button.isLinearGradientBrush = false;
            this.flatten_button.isShadow = false;
            this.flatten_button.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.flatten_button.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.flatten_button.LinearGradientBrushHor = false;
            this.flatten_button.LinearGradientBrushVer = false;
            this.flatten_button.Location = new System.Drawing.Point(10, 204);
            this.flatten_button.Margin = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.flatten_button.Name = "flatten_button";
            this.flatten_button.PressBackColor = System.Drawing.Color.FromArgb(44, 113, 148);
            this.flatten_button.PressBorderColor = System.Drawing.Color.FromArgb(67, 170, 227);
            this.flatten_button.PressFontColor = System.Drawing.Color.White;
            this.flatten_button.Radius = 10;
            this.flatten_button.Size = new System.Drawing.Size(48, 48);
            this.flatten_button.TabIndex = 3;
            this.flatten_button.TextLeftPointX = 2;
            this.flatten_button.TextRightPointX = 2;
            this.flatten_button.ToolTip = null;
            this.flatten_button.TriangleColor = System.Drawing.Color.White;
            this.flatten_button.UseVisualStyleBackColor = true;
            this.flatten_button.Click += new System.EventHandler(this.flatten_button_Click);
            // 
            // PopupToolbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(35, 59, 83);
            this.Controls.Add(this.delete_button);
            this.Controls.Add(this.copy_button);
            this.Controls.Add(this.center_button);
            this.Controls.Add(this.flatten_button);
            this.Name = "PopupToolbar";
            this.Size = new System.Drawing.Size(64, 279);
            this.Load += new System.EventHandler(this.User_Load_1);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PopupToolbar_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PopupToolbar_MouseMove);
            this.ResumeLayout(false);
        }

        private FenteVo.GUI.ButtonEX copy_button;
        private FenteVo.GUI.ButtonEX delete_button;
        private FenteVo.GUI.ButtonEX mirror_button;
        private FenteVo.GUI.ButtonEX center_button;
        private FenteVo.GUI.ButtonEX flatten_button;
    }
}
