namespace FenteVo.Printer.Controls
{
    partial class PositionControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.titlePanel = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.closeButton = new FenteVo.GUI.ButtonEX();
            this.positionLogo = new System.Windows.Forms.PictureBox();
            this.zSub = new FenteVo.GUI.ButtonEX();
            this.zAdd = new FenteVo.GUI.ButtonEX();
            this.ySub = new FenteVo.GUI.ButtonEX();
            this.yAdd = new FenteVo.GUI.ButtonEX();
            this.xSub = new FenteVo.GUI.ButtonEX();
            this.xAdd = new FenteVo.GUI.ButtonEX();
            this.xPosition = new FenteVo.GUI.TextBoxControl();
            this.yPosition = new FenteVo.GUI.TextBoxControl();
            this.zPosition = new FenteVo.GUI.TextBoxControl();
            this.positionReset = new FenteVo.GUI.ButtonEX();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.titlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.positionLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.BackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.titlePanel.Controls.Add(this.labelTitle);
            this.titlePanel.Controls.Add(this.closeButton);
            this.titlePanel.Controls.Add(this.positionLogo);
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Margin = new System.Windows.Forms.Padding(0);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(240, 36);
            this.titlePanel.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.labelTitle.Location = new System.Drawing.Point(39, 8);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(42, 21);
            this.labelTitle.TabIndex = 2;
            this.labelTitle.Text = "位置";
            // 
            // closeButton
            // 
            this.closeButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.closeButton.EnterBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.closeButton.EnterBackImage = null;
            this.closeButton.EnterBorderColor = System.Drawing.Color.Empty;
            this.closeButton.EnterFontColor = System.Drawing.Color.White;
            this.closeButton.EnterForeImage = null;
            this.closeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.HoverBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.closeButton.HoverBackImage = null;
            this.closeButton.HoverBorderColor = System.Drawing.Color.Empty;
            this.closeButton.HoverFontColor = System.Drawing.Color.White;
            this.closeButton.HoverImage = null;
            this.closeButton.HoverImageName = null;
            this.closeButton.Image = global::FenteVo.Printer.Properties.Resources.close_button;
            this.closeButton.ImageLeftPointX = 2;
            this.closeButton.ImageRightPointX = 2;
            this.closeButton.InvertedTriangle = false;
            this.closeButton.IsChangedStatus = false;
            this.closeButton.IsDrawTriangle = false;
            this.closeButton.IsHoverImage = false;
            this.closeButton.isLinearGradientBrush = false;
            this.closeButton.isShadow = false;
            this.closeButton.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.closeButton.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.closeButton.LinearGradientBrushHor = false;
            this.closeButton.LinearGradientBrushVer = false;
            this.closeButton.Location = new System.Drawing.Point(204, 0);
            this.closeButton.Margin = new System.Windows.Forms.Padding(0);
            this.closeButton.Name = "closeButton";
            this.closeButton.PressBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
            this.closeButton.PressBorderColor = System.Drawing.Color.Empty;
            this.closeButton.PressFontColor = System.Drawing.Color.White;
            this.closeButton.Radius = 8;
            this.closeButton.Size = new System.Drawing.Size(36, 36);
            this.closeButton.TabIndex = 1;
            this.closeButton.TextLeftPointX = 2;
            this.closeButton.TextRightPointX = 2;
            this.closeButton.TriangleColor = System.Drawing.Color.White;
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // positionLogo
            // 
            this.positionLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.positionLogo.Image = global::FenteVo.Printer.Properties.Resources.location;
            this.positionLogo.Location = new System.Drawing.Point(0, 0);
            this.positionLogo.Margin = new System.Windows.Forms.Padding(0);
            this.positionLogo.Name = "positionLogo";
            this.positionLogo.Size = new System.Drawing.Size(36, 36);
            this.positionLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.positionLogo.TabIndex = 0;
            this.positionLogo.TabStop = false;
            // 
            // zSub
            // 
            this.zSub.BackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.zSub.EnterBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.zSub.EnterBackImage = null;
            this.zSub.EnterBorderColor = System.Drawing.Color.Empty;
            this.zSub.EnterFontColor = System.Drawing.Color.White;
            this.zSub.EnterForeImage = null;
            this.zSub.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.zSub.FlatAppearance.BorderSize = 0;
            this.zSub.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zSub.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.zSub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zSub.HoverBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.zSub.HoverBackImage = null;
            this.zSub.HoverBorderColor = System.Drawing.Color.Empty;
            this.zSub.HoverFontColor = System.Drawing.Color.White;
            this.zSub.HoverImage = null;
            this.zSub.HoverImageName = null;
            this.zSub.ImageLeftPointX = 2;
            this.zSub.ImageRightPointX = 2;
            this.zSub.InvertedTriangle = false;
            this.zSub.IsChangedStatus = false;
            this.zSub.IsDrawTriangle = false;
            this.zSub.IsHoverImage = false;
            this.zSub.isLinearGradientBrush = false;
            this.zSub.isShadow = false;
            this.zSub.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.zSub.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.zSub.LinearGradientBrushHor = false;
            this.zSub.LinearGradientBrushVer = false;
            this.zSub.Location = new System.Drawing.Point(190, 125);
            this.zSub.Margin = new System.Windows.Forms.Padding(0);
            this.zSub.Name = "zSub";
            this.zSub.PressBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.zSub.PressBorderColor = System.Drawing.Color.Empty;
            this.zSub.PressFontColor = System.Drawing.Color.White;
            this.zSub.Radius = 8;
            this.zSub.Size = new System.Drawing.Size(36, 24);
            this.zSub.TabIndex = 16;
            this.zSub.Text = "-10";
            this.zSub.TextLeftPointX = 2;
            this.zSub.TextRightPointX = 2;
            this.zSub.TriangleColor = System.Drawing.Color.White;
            this.zSub.UseVisualStyleBackColor = false;
            this.zSub.Click += new System.EventHandler(this.zSub_Click);
            // 
            // zAdd
            // 
            this.zAdd.BackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.zAdd.EnterBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.zAdd.EnterBackImage = null;
            this.zAdd.EnterBorderColor = System.Drawing.Color.Empty;
            this.zAdd.EnterFontColor = System.Drawing.Color.White;
            this.zAdd.EnterForeImage = null;
            this.zAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.zAdd.FlatAppearance.BorderSize = 0;
            this.zAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.zAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zAdd.HoverBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.zAdd.HoverBackImage = null;
            this.zAdd.HoverBorderColor = System.Drawing.Color.Empty;
            this.zAdd.HoverFontColor = System.Drawing.Color.White;
            this.zAdd.HoverImage = null;
            this.zAdd.HoverImageName = null;
            this.zAdd.ImageLeftPointX = 2;
            this.zAdd.ImageRightPointX = 2;
            this.zAdd.InvertedTriangle = false;
            this.zAdd.IsChangedStatus = false;
            this.zAdd.IsDrawTriangle = false;
            this.zAdd.IsHoverImage = false;
            this.zAdd.isLinearGradientBrush = false;
            this.zAdd.isShadow = false;
            this.zAdd.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.zAdd.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.zAdd.LinearGradientBrushHor = false;
            this.zAdd.LinearGradientBrushVer = false;
            this.zAdd.Location = new System.Drawing.Point(149, 125);
            this.zAdd.Margin = new System.Windows.Forms.Padding(0);
            this.zAdd.Name = "zAdd";
            this.zAdd.PressBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.zAdd.PressBorderColor = System.Drawing.Color.Empty;
            this.zAdd.PressFontColor = System.Drawing.Color.White;
            this.zAdd.Radius = 8;
            this.zAdd.Size = new System.Drawing.Size(36, 24);
            this.zAdd.TabIndex = 15;
            this.zAdd.Text = "+10";
            this.zAdd.TextLeftPointX = 2;
            this.zAdd.TextRightPointX = 2;
            this.zAdd.TriangleColor = System.Drawing.Color.White;
            this.zAdd.UseVisualStyleBackColor = false;
            this.zAdd.Click += new System.EventHandler(this.zAdd_Click);
            // 
            // ySub
            // 
            this.ySub.BackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.ySub.EnterBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.ySub.EnterBackImage = null;
            this.ySub.EnterBorderColor = System.Drawing.Color.Empty;
            this.ySub.EnterFontColor = System.Drawing.Color.White;
            this.ySub.EnterForeImage = null;
            this.ySub.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.ySub.FlatAppearance.BorderSize = 0;
            this.ySub.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ySub.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ySub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ySub.HoverBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.ySub.HoverBackImage = null;
            this.ySub.HoverBorderColor = System.Drawing.Color.Empty;
            this.ySub.HoverFontColor = System.Drawing.Color.White;
            this.ySub.HoverImage = null;
            this.ySub.HoverImageName = null;
            this.ySub.ImageLeftPointX = 2;
            this.ySub.ImageRightPointX = 2;
            this.ySub.InvertedTriangle = false;
            this.ySub.IsChangedStatus = false;
            this.ySub.IsDrawTriangle = false;
            this.ySub.IsHoverImage = false;
            this.ySub.isLinearGradientBrush = false;
            this.ySub.isShadow = false;
            this.ySub.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.ySub.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.ySub.LinearGradientBrushHor = false;
            this.ySub.LinearGradientBrushVer = false;
            this.ySub.Location = new System.Drawing.Point(190, 88);
            this.ySub.Margin = new System.Windows.Forms.Padding(0);
            this.ySub.Name = "ySub";
            this.ySub.PressBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.ySub.PressBorderColor = System.Drawing.Color.Empty;
            this.ySub.PressFontColor = System.Drawing.Color.White;
            this.ySub.Radius = 8;
            this.ySub.Size = new System.Drawing.Size(36, 24);
            this.ySub.TabIndex = 14;
            this.ySub.Text = "-10";
            this.ySub.TextLeftPointX = 2;
            this.ySub.TextRightPointX = 2;
            this.ySub.TriangleColor = System.Drawing.Color.White;
            this.ySub.UseVisualStyleBackColor = false;
            this.ySub.Click += new System.EventHandler(this.ySub_Click);
            // 
            // yAdd
            // 
            this.yAdd.BackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.yAdd.EnterBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.yAdd.EnterBackImage = null;
            this.yAdd.EnterBorderColor = System.Drawing.Color.Empty;
            this.yAdd.EnterFontColor = System.Drawing.Color.White;
            this.yAdd.EnterForeImage = null;
            this.yAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.yAdd.FlatAppearance.BorderSize = 0;
            this.yAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.yAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.yAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.yAdd.HoverBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.yAdd.HoverBackImage = null;
            this.yAdd.HoverBorderColor = System.Drawing.Color.Empty;
            this.yAdd.HoverFontColor = System.Drawing.Color.White;
            this.yAdd.HoverImage = null;
            this.yAdd.HoverImageName = null;
            this.yAdd.ImageLeftPointX = 2;
            this.yAdd.ImageRightPointX = 2;
            this.yAdd.InvertedTriangle = false;
            this.yAdd.IsChangedStatus = false;
            this.yAdd.IsDrawTriangle = false;
            this.yAdd.IsHoverImage = false;
            this.yAdd.isLinearGradientBrush = false;
            this.yAdd.isShadow = false;
            this.yAdd.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.yAdd.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.yAdd.LinearGradientBrushHor = false;
            this.yAdd.LinearGradientBrushVer = false;
            this.yAdd.Location = new System.Drawing.Point(149, 88);
            this.yAdd.Margin = new System.Windows.Forms.Padding(0);
            this.yAdd.Name = "yAdd";
            this.yAdd.PressBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.yAdd.PressBorderColor = System.Drawing.Color.Empty;
            this.yAdd.PressFontColor = System.Drawing.Color.White;
            this.yAdd.Radius = 8;
            this.yAdd.Size = new System.Drawing.Size(36, 24);
            this.yAdd.TabIndex = 13;
            this.yAdd.Text = "+10";
            this.yAdd.TextLeftPointX = 2;
            this.yAdd.TextRightPointX = 2;
            this.yAdd.TriangleColor = System.Drawing.Color.White;
            this.yAdd.UseVisualStyleBackColor = false;
            this.yAdd.Click += new System.EventHandler(this.yAdd_Click);
            // 
            // xSub
            // 
            this.xSub.BackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.xSub.EnterBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.xSub.EnterBackImage = null;
            this.xSub.EnterBorderColor = System.Drawing.Color.Empty;
            this.xSub.EnterFontColor = System.Drawing.Color.White;
            this.xSub.EnterForeImage = null;
            this.xSub.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.xSub.FlatAppearance.BorderSize = 0;
            this.xSub.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.xSub.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.xSub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xSub.HoverBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.xSub.HoverBackImage = null;
            this.xSub.HoverBorderColor = System.Drawing.Color.Empty;
            this.xSub.HoverFontColor = System.Drawing.Color.White;
            this.xSub.HoverImage = null;
            this.xSub.HoverImageName = null;
            this.xSub.ImageLeftPointX = 2;
            this.xSub.ImageRightPointX = 2;
            this.xSub.InvertedTriangle = false;
            this.xSub.IsChangedStatus = false;
            this.xSub.IsDrawTriangle = false;
            this.xSub.IsHoverImage = false;
            this.xSub.isLinearGradientBrush = false;
            this.xSub.isShadow = false;
            this.xSub.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.xSub.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.xSub.LinearGradientBrushHor = false;
            this.xSub.LinearGradientBrushVer = false;
            this.xSub.Location = new System.Drawing.Point(190, 51);
            this.xSub.Margin = new System.Windows.Forms.Padding(0);
            this.xSub.Name = "xSub";
            this.xSub.PressBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.xSub.PressBorderColor = System.Drawing.Color.Empty;
            this.xSub.PressFontColor = System.Drawing.Color.White;
            this.xSub.Radius = 8;
            this.xSub.Size = new System.Drawing.Size(36, 24);
            this.xSub.TabIndex = 12;
            this.xSub.Text = "-10";
            this.xSub.TextLeftPointX = 2;
            this.xSub.TextRightPointX = 2;
            this.xSub.TriangleColor = System.Drawing.Color.White;
            this.xSub.UseVisualStyleBackColor = false;
            this.xSub.Click += new System.EventHandler(this.xSub_Click);
            // 
            // xAdd
            // 
            this.xAdd.BackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.xAdd.EnterBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.xAdd.EnterBackImage = null;
            this.xAdd.EnterBorderColor = System.Drawing.Color.Empty;
            this.xAdd.EnterFontColor = System.Drawing.Color.White;
            this.xAdd.EnterForeImage = null;
            this.xAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.xAdd.FlatAppearance.BorderSize = 0;
            this.xAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.xAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.xAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xAdd.HoverBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.xAdd.HoverBackImage = null;
            this.xAdd.HoverBorderColor = System.Drawing.Color.Empty;
            this.xAdd.HoverFontColor = System.Drawing.Color.White;
            this.xAdd.HoverImage = null;
            this.xAdd.HoverImageName = null;
            this.xAdd.ImageLeftPointX = 2;
            this.xAdd.ImageRightPointX = 2;
            this.xAdd.InvertedTriangle = false;
            this.xAdd.IsChangedStatus = false;
            this.xAdd.IsDrawTriangle = false;
            this.xAdd.IsHoverImage = false;
            this.xAdd.isLinearGradientBrush = false;
            this.xAdd.isShadow = false;
            this.xAdd.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.xAdd.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.xAdd.LinearGradientBrushHor = false;
            this.xAdd.LinearGradientBrushVer = false;
            this.xAdd.Location = new System.Drawing.Point(149, 51);
            this.xAdd.Margin = new System.Windows.Forms.Padding(0);
            this.xAdd.Name = "xAdd";
            this.xAdd.PressBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.xAdd.PressBorderColor = System.Drawing.Color.Empty;
            this.xAdd.PressFontColor = System.Drawing.Color.White;
            this.xAdd.Radius = 8;
            this.xAdd.Size = new System.Drawing.Size(36, 24);
            this.xAdd.TabIndex = 11;
            this.xAdd.Text = "+10";
            this.xAdd.TextLeftPointX = 2;
            this.xAdd.TextRightPointX = 2;
            this.xAdd.TriangleColor = System.Drawing.Color.White;
            this.xAdd.UseVisualStyleBackColor = false;
            this.xAdd.Click += new System.EventHandler(this.xAdd_Click);
            // 
            // xPosition
            // 
            this.xPosition.BackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.xPosition.BorderColor = System.Drawing.Color.FromArgb(10, 182, 246);
            this.xPosition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.xPosition.BorderWidth = 0;
            this.xPosition.DisEnabledColor = System.Drawing.Color.Empty;
            this.xPosition.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.xPosition.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.xPosition.ForeColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.xPosition.IsBorder = true;
            this.xPosition.Location = new System.Drawing.Point(28, 51);
            this.xPosition.Margin = new System.Windows.Forms.Padding(0);
            this.xPosition.Max = 3.4028235E+38F;
            this.xPosition.Min = -3.4028235E+38F;
            this.xPosition.Multiline = true;
            this.xPosition.Name = "xPosition";
            this.xPosition.Radius = 1;
            this.xPosition.Size = new System.Drawing.Size(88, 24);
            this.xPosition.TabIndex = 0;
            this.xPosition.Text = "0";
            this.xPosition.TextDistanceLeft = 3;
            this.xPosition.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.xPosition.TextTag = null;
            this.xPosition.WordWrap = false;
            this.xPosition.KeyUp += new System.Windows.Forms.KeyEventHandler(this.xPosition_KeyUp);
            this.xPosition.Leave += new System.EventHandler(this.xPosition_Leave);
            // 
            // yPosition
            // 
            this.yPosition.BackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.yPosition.BorderColor = System.Drawing.Color.FromArgb(10, 182, 246);
            this.yPosition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.yPosition.BorderWidth = 0;
            this.yPosition.DisEnabledColor = System.Drawing.Color.Empty;
            this.yPosition.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.yPosition.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.yPosition.ForeColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.yPosition.IsBorder = true;
            this.yPosition.Location = new System.Drawing.Point(28, 88);
            this.yPosition.Margin = new System.Windows.Forms.Padding(0);
            this.yPosition.Max = 3.4028235E+38F;
            this.yPosition.Min = -3.4028235E+38F;
            this.yPosition.Multiline = true;
            this.yPosition.Name = "yPosition";
            this.yPosition.Radius = 1;
            this.yPosition.Size = new System.Drawing.Size(88, 24);
            this.yPosition.TabIndex = 0;
            this.yPosition.Text = "0";
            this.yPosition.TextDistanceLeft = 3;
            this.yPosition.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.yPosition.TextTag = null;
            this.yPosition.WordWrap = false;
            this.yPosition.KeyUp += new System.Windows.Forms.KeyEventHandler(this.yPosition_KeyUp);
            this.yPosition.Leave += new System.EventHandler(this.yPosition_Leave);
            // 
            // zPosition
            // 
            this.zPosition.BackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.zPosition.BorderColor = System.Drawing.Color.FromArgb(10, 182, 246);
            this.zPosition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.zPosition.BorderWidth = 0;
            this.zPosition.DisEnabledColor = System.Drawing.Color.Empty;
            this.zPosition.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.zPosition.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.zPosition.ForeColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.zPosition.IsBorder = true;
            this.zPosition.Location = new System.Drawing.Point(28, 125);
            this.zPosition.Margin = new System.Windows.Forms.Padding(0);
            this.zPosition.Max = 3.4028235E+38F;
            this.zPosition.Min = -3.4028235E+38F;
            this.zPosition.Multiline = true;
            this.zPosition.Name = "zPosition";
            this.zPosition.Radius = 1;
            this.zPosition.Size = new System.Drawing.Size(88, 24);
            this.zPosition.TabIndex = 0;
            this.zPosition.Text = "0";
            this.zPosition.TextDistanceLeft = 3;
            this.zPosition.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.zPosition.TextTag = null;
            this.zPosition.WordWrap = false;
            this.zPosition.KeyUp += new System.Windows.Forms.KeyEventHandler(this.zPosition_KeyUp);
            this.zPosition.Leave += new System.EventHandler(this.zPosition_Leave);
            // 
            // positionReset
            // 
            this.positionReset.AutoEllipsis = true;
            this.positionReset.EnterBackColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.positionReset.EnterBackImage = null;
            this.positionReset.EnterBorderColor = System.Drawing.Color.Empty;
            this.positionReset.EnterFontColor = System.Drawing.Color.White;
            this.positionReset.EnterForeImage = null;
            this.positionReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.positionReset.FlatAppearance.BorderSize = 0;
            this.positionReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.positionReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.positionReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.positionReset.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.positionReset.HoverBackColor = System.Drawing.Color.FromArgb(1, 162, 216);
            this.positionReset.HoverBackImage = null;
            this.positionReset.HoverBorderColor = System.Drawing.Color.Empty;
            this.positionReset.HoverFontColor = System.Drawing.Color.White;
            this.positionReset.HoverImage = null;
            this.positionReset.HoverImageName = null;
            this.positionReset.ImageLeftPointX = 1;
            this.positionReset.ImageRightPointX = 0;
            this.positionReset.InvertedTriangle = false;
            this.positionReset.IsChangedStatus = false;
            this.positionReset.IsDrawTriangle = false;
            this.positionReset.IsHoverImage = false;
            this.positionReset.isLinearGradientBrush = false;
            this.positionReset.isShadow = false;
            this.positionReset.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.positionReset.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.positionReset.LinearGradientBrushHor = false;
            this.positionReset.LinearGradientBrushVer = false;
            this.positionReset.Location = new System.Drawing.Point(8, 167);
            this.positionReset.Margin = new System.Windows.Forms.Padding(0);
            this.positionReset.Name = "positionReset";
            this.positionReset.PressBackColor = System.Drawing.Color.FromArgb(1, 162, 216);
            this.positionReset.PressBorderColor = System.Drawing.Color.Empty;
            this.positionReset.PressFontColor = System.Drawing.Color.White;
            this.positionReset.Radius = 8;
            this.positionReset.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.positionReset.Size = new System.Drawing.Size(218, 24);
            this.positionReset.TabIndex = 10;
            this.positionReset.Text = "重       置";
            this.positionReset.TextLeftPointX = 2;
            this.positionReset.TextRightPointX = 10;
            this.positionReset.TriangleColor = System.Drawing.Color.White;
            this.positionReset.UseVisualStyleBackColor = true;
            this.positionReset.Click += new System.EventHandler(this.positionReset_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.label7.Location = new System.Drawing.Point(116, 56);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 15);
            this.label7.TabIndex = 9;
            this.label7.Text = "mm";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.label6.Location = new System.Drawing.Point(116, 94);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 15);
            this.label6.TabIndex = 8;
            this.label6.Text = "mm";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.label5.Location = new System.Drawing.Point(116, 131);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 15);
            this.label5.TabIndex = 7;
            this.label5.Text = "mm";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.label4.Location = new System.Drawing.Point(5, 92);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 17);
            this.label4.TabIndex = 6;
            this.label4.Text = "Y:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.label3.Location = new System.Drawing.Point(5, 129);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Z:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(231, 234, 236);
            this.label2.Location = new System.Drawing.Point(5, 56);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "X:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PositionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(42, 62, 83);
            this.Controls.Add(this.titlePanel);
            this.Controls.Add(this.zSub);
            this.Controls.Add(this.zAdd);
            this.Controls.Add(this.ySub);
            this.Controls.Add(this.yAdd);
            this.Controls.Add(this.xSub);
            this.Controls.Add(this.xAdd);
            this.Controls.Add(this.xPosition);
            this.Controls.Add(this.yPosition);
            this.Controls.Add(this.zPosition);
            this.Controls.Add(this.positionReset);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PositionControl";
            this.Size = new System.Drawing.Size(240, 210);
            this.titlePanel.ResumeLayout(false);
            this.titlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.positionLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel titlePanel;
        private System.Windows.Forms.PictureBox positionLogo;
        private FenteVo.GUI.ButtonEX closeButton;
        private System.Windows.Forms.Label labelTitle;
        private FenteVo.GUI.ButtonEX zSub;
        private FenteVo.GUI.ButtonEX zAdd;
        private FenteVo.GUI.ButtonEX ySub;
        private FenteVo.GUI.ButtonEX yAdd;
        private FenteVo.GUI.ButtonEX xSub;
        private FenteVo.GUI.ButtonEX xAdd;
        private FenteVo.GUI.TextBoxControl xPosition;
        private FenteVo.GUI.TextBoxControl yPosition;
        private FenteVo.GUI.TextBoxControl zPosition;
        private FenteVo.GUI.ButtonEX positionReset;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
    }
}
