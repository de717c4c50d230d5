namespace FenteVo.Printer.Controls
{
    partial class RotateControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null unless something else
            // fills it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both paths, so the child controls created in
            // InitializeComponent are released.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.titilePanel = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.closeButton = new FenteVo.GUI.ButtonEX();
            this.rotateLogo = new System.Windows.Forms.PictureBox();
            this.xRotation = new FenteVo.GUI.TextBoxControl();
            this.yRotation = new FenteVo.GUI.TextBoxControl();
            this.zRotation = new FenteVo.GUI.TextBoxControl();
            this.rotateReset = new FenteVo.GUI.ButtonEX();
            this.nyRotate90 = new FenteVo.GUI.ButtonEX();
            this.nzRotate90 = new FenteVo.GUI.ButtonEX();
            this.nxRotate90 = new FenteVo.GUI.ButtonEX();
            this.pyRotate90 = new FenteVo.GUI.ButtonEX();
            this.pzRotate90 = new FenteVo.GUI.ButtonEX();
            this.pxRotate90 = new FenteVo.GUI.ButtonEX();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.titilePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rotateLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // titilePanel
            // 
            this.titilePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
            this.titilePanel.Controls.Add(this.labelTitle);
            this.titilePanel.Controls.Add(this.closeButton);
            this.titilePanel.Controls.Add(this.rotateLogo);
            this.titilePanel.Location = new System.Drawing.Point(0, 0);
            this.titilePanel.Margin = new System.Windows.Forms.Padding(0);
            this.titilePanel.Name = "titilePanel";
            this.titilePanel.Size = new System.Drawing.Size(240, 36);
            this.titilePanel.TabIndex = 2;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.labelTitle.Location = new System.Drawing.Point(39, 8);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(42, 21);
            this.labelTitle.TabIndex = 3;
            this.labelTitle.Text = "旋转";
            // 
            // closeButton
            // 
            this.closeButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.closeButton.EnterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
            this.closeButton.EnterBackImage = null;
            this.closeButton.EnterBorderColor = System.Drawing.Color.Empty;
            this.closeButton.EnterFontColor = System.Drawing.Color.White;
            this.closeButton.EnterForeImage = null;
            this.closeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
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
            this.closeButton.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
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
            // rotateLogo
            // 
            this.rotateLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.rotateLogo.Image = global::FenteVo.Printer.Properties.Resources.whirling;
            this.rotateLogo.Location = new System.Drawing.Point(0, 0);
            this.rotateLogo.Margin = new System.Windows.Forms.Padding(0);
            this.rotateLogo.Name = "rotateLogo";
            this.rotateLogo.Size = new System.Drawing.Size(36, 36);
            this.rotateLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.rotateLogo.TabIndex = 0;
            this.rotateLogo.TabStop = false;
            // 
            // xRotation
            // 
            this.xRotation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.xRotation.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(182)))), ((int)(((byte)(246)))));
            this.xRotation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.xRotation.BorderWidth = 0;
            this.xRotation.DisEnabledColor = System.Drawing.Color.Empty;
            this.xRotation.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.xRotation.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.xRotation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.xRotation.IsBorder = true;
            this.xRotation.Location = new System.Drawing.Point(28, 51);
            this.xRotation.Margin = new System.Windows.Forms.Padding(0);
            this.xRotation.Max = 3.4028235E+38F;
            this.xRotation.Min = -3.4028235E+38F;
            this.xRotation.Multiline = true;
            this.xRotation.Name = "xRotation";
            this.xRotation.Radius = 1;
            this.xRotation.Size = new System.Drawing.Size(88, 24);
            this.xRotation.TabIndex = 0;
            this.xRotation.Text = "0";
            this.xRotation.TextDistanceLeft = 3;
            this.xRotation.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.xRotation.TextTag = null;
            this.xRotation.WordWrap = false;
            this.xRotation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.xRotation_KeyUp);
            this.xRotation.Leave += new System.EventHandler(this.xRotation_Leave);
            // 
            // yRotation
            // 
            this.yRotation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.yRotation.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(182)))), ((int)(((byte)(246)))));
            this.yRotation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.yRotation.BorderWidth = 0;
            this.yRotation.DisEnabledColor = System.Drawing.Color.Empty;
            this.yRotation.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.yRotation.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.yRotation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.yRotation.IsBorder = true;
            this.yRotation.Location = new System.Drawing.Point(28, 88);
            this.yRotation.Margin = new System.Windows.Forms.Padding(0);
            this.yRotation.Max = 3.4028235E+38F;
            this.yRotation.Min = -3.4028235E+38F;
            this.yRotation.Multiline = true;
            this.yRotation.Name = "yRotation";
            this.yRotation.Radius = 1;
            this.yRotation.Size = new System.Drawing.Size(88, 24);
            this.yRotation.TabIndex = 0;
            this.yRotation.Text = "0";
            this.yRotation.TextDistanceLeft = 3;
            this.yRotation.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.yRotation.TextTag = null;
            this.yRotation.WordWrap = false;
            this.yRotation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.yRotation_KeyUp);
            this.yRotation.Leave += new System.EventHandler(this.yRotation_Leave);
            // 
            // zRotation
            // 
            this.zRotation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.zRotation.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(182)))), ((int)(((byte)(246)))));
            this.zRotation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.zRotation.BorderWidth = 0;
            this.zRotation.DisEnabledColor = System.Drawing.Color.Empty;
            this.zRotation.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.zRotation.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.zRotation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.zRotation.IsBorder = true;
            this.zRotation.Location = new System.Drawing.Point(28, 125);
            this.zRotation.Margin = new System.Windows.Forms.Padding(0);
            this.zRotation.Max = 3.4028235E+38F;
            this.zRotation.Min = -3.4028235E+38F;
            this.zRotation.Multiline = true;
            this.zRotation.Name = "zRotation";
            this.zRotation.Radius = 1;
            this.zRotation.Size = new System.Drawing.Size(88, 24);
            this.zRotation.TabIndex = 0;
            this.zRotation.Text = "0";
            this.zRotation.TextDistanceLeft = 3;
            this.zRotation.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.zRotation.TextTag = null;
            this.zRotation.WordWrap = false;
            this.zRotation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.zRotation_KeyUp);
            this.zRotation.Leave += new System.EventHandler(this.zRotation_Leave);
            // 
            // rotateReset
            // 
            this.rotateReset.AutoEllipsis = true;
            this.rotateReset.EnterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.rotateReset.EnterBackImage = null;
            this.rotateReset.EnterBorderColor = System.Drawing.Color.Empty;
            this.rotateReset.EnterFontColor = System.Drawing.Color.White;
            this.rotateReset.EnterForeImage = null;
            this.rotateReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rotateReset.FlatAppearance.BorderSize = 0;
            this.rotateReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.rotateReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rotateReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rotateReset.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.rotateReset.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(162)))), ((int)(((byte)(216)))));
            this.rotateReset.HoverBackImage = null;
            this.rotateReset.HoverBorderColor = System.Drawing.Color.Empty;
            this.rotateReset.HoverFontColor = System.Drawing.Color.White;
            this.rotateReset.HoverImage = null;
            this.rotateReset.HoverImageName = null;
            this.rotateReset.ImageLeftPointX = 0;
            this.rotateReset.ImageRightPointX = 0;
            this.rotateReset.InvertedTriangle = false;
            this.rotateReset.IsChangedStatus = false;
            this.rotateReset.IsDrawTriangle = false;
            this.rotateReset.IsHoverImage = false;
            this.rotateReset.isLinearGradientBrush = false;
            this.rotateReset.isShadow = false;
            this.rotateReset.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.rotateReset.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.rotateReset.LinearGradientBrushHor = false;
            this.rotateReset.LinearGradientBrushVer = false;
            this.rotateReset.Location = new System.Drawing.Point(8, 169);
            this.rotateReset.Margin = new System.Windows.Forms.Padding(0);
            this.rotateReset.Name = "rotateReset";
            this.rotateReset.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(162)))), ((int)(((byte)(216)))));
            this.rotateReset.PressBorderColor = System.Drawing.Color.Empty;
            this.rotateReset.PressFontColor = System.Drawing.Color.White;
            this.rotateReset.Radius = 8;
            this.rotateReset.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rotateReset.Size = new System.Drawing.Size(209, 24);
            this.rotateReset.TabIndex = 22;
            this.rotateReset.Text = "重       置";
            this.rotateReset.TextLeftPointX = 2;
            this.rotateReset.TextRightPointX = 2;
            this.rotateReset.TriangleColor = System.Drawing.Color.White;
            this.rotateReset.UseVisualStyleBackColor = true;
            this.rotateReset.Click += new System.EventHandler(this.rotateReset_Click);
            // 
            // nyRotate90
            // 
            this.nyRotate90.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(64)))));
            this.nyRotate90.EnterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.nyRotate90.EnterBackImage = null;
            this.nyRotate90.EnterBorderColor = System.Drawing.Color.Empty;
            this.nyRotate90.EnterFontColor = System.Drawing.Color.White;
            this.nyRotate90.EnterForeImage = null;
            this.nyRotate90.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nyRotate90.FlatAppearance.BorderSize = 0;
            this.nyRotate90.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.nyRotate90.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.nyRotate90.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nyRotate90.Font = new System.Drawing.Font("幼圆", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.nyRotate90.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.nyRotate90.HoverBackImage = null;
            this.nyRotate90.HoverBorderColor = System.Drawing.Color.Empty;
            this.nyRotate90.HoverFontColor = System.Drawing.Color.White;
            this.nyRotate90.HoverImage = null;
            this.nyRotate90.HoverImageName = null;
            this.nyRotate90.ImageLeftPointX = 0;
            this.nyRotate90.ImageRightPointX = 0;
            this.nyRotate90.InvertedTriangle = false;
            this.nyRotate90.IsChangedStatus = false;
            this.nyRotate90.IsDrawTriangle = false;
            this.nyRotate90.IsHoverImage = false;
            this.nyRotate90.isLinearGradientBrush = false;
            this.nyRotate90.isShadow = false;
            this.nyRotate90.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.nyRotate90.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.nyRotate90.LinearGradientBrushHor = false;
            this.nyRotate90.LinearGradientBrushVer = false;
            this.nyRotate90.Location = new System.Drawing.Point(180, 88);
            this.nyRotate90.Margin = new System.Windows.Forms.Padding(0);
            this.nyRotate90.Name = "nyRotate90";
            this.nyRotate90.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.nyRotate90.PressBorderColor = System.Drawing.Color.Empty;
            this.nyRotate90.PressFontColor = System.Drawing.Color.White;
            this.nyRotate90.Radius = 1;
            this.nyRotate90.Size = new System.Drawing.Size(37, 24);
            this.nyRotate90.TabIndex = 21;
            this.nyRotate90.Text = "-90";
            this.nyRotate90.TextLeftPointX = 2;
            this.nyRotate90.TextRightPointX = 2;
            this.nyRotate90.TriangleColor = System.Drawing.Color.White;
            this.nyRotate90.UseVisualStyleBackColor = false;
            this.nyRotate90.Click += new System.EventHandler(this.nyRotate90_Click);
            // 
            // nzRotate90
            // 
            this.nzRotate90.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(64)))));
            this.nzRotate90.EnterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.nzRotate90.EnterBackImage = null;
            this.nzRotate90.EnterBorderColor = System.Drawing.Color.Empty;
            this.nzRotate90.EnterFontColor = System.Drawing.Color.White;
            this.nzRotate90.EnterForeImage = null;
            this.nzRotate90.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nzRotate90.FlatAppearance.BorderSize = 0;
            this.nzRotate90.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.nzRotate90.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.nzRotate90.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nzRotate90.Font = new System.Drawing.Font("幼圆", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.nzRotate90.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.nzRotate90.HoverBackImage = null;
            this.nzRotate90.HoverBorderColor = System.Drawing.Color.Empty;
            this.nzRotate90.HoverFontColor = System.Drawing.Color.White;
            this.nzRotate90.HoverImage = null;
            this.nzRotate90.HoverImageName = null;
            this.nzRotate90.ImageLeftPointX = 0;
            this.nzRotate90.ImageRightPointX = 0;
            this.nzRotate90.InvertedTriangle = false;
            this.nzRotate90.IsChangedStatus = false;
            this.nzRotate90.IsDrawTriangle = false;
            this.nzRotate90.IsHoverImage = false;
            this.nzRotate90.isLinearGradientBrush = false;
            this.nzRotate90.isShadow = false;
            this.nzRotate90.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.nzRotate90.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.nzRotate90.LinearGradientBrushHor = false;
            this.nzRotate90.LinearGradientBrushVer = false;
            this.nzRotate90.Location = new System.Drawing.Point(180, 125);
            this.nzRotate90.Margin = new System.Windows.Forms.Padding(0);
            this.nzRotate90.Name = "nzRotate90";
            this.nzRotate90.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.nzRotate90.PressBorderColor = System.Drawing.Color.Empty;
            this.nzRotate90.PressFontColor = System.Drawing.Color.White;
            this.nzRotate90.Radius = 1;
            this.nzRotate90.Size = new System.Drawing.Size(37, 24);
            this.nzRotate90.TabIndex = 20;
            this.nzRotate90.Text = "-90";
            this.nzRotate90.TextLeftPointX = 2;
            this.nzRotate90.TextRightPointX = 2;
            this.nzRotate90.TriangleColor = System.Drawing.Color.White;
            this.nzRotate90.UseVisualStyleBackColor = false;
            this.nzRotate90.Click += new System.EventHandler(this.nzRotate90_Click);
            // 
            // nxRotate90
            // 
            this.nxRotate90.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(64)))));
            this.nxRotate90.EnterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.nxRotate90.EnterBackImage = null;
            this.nxRotate90.EnterBorderColor = System.Drawing.Color.Empty;
            this.nxRotate90.EnterFontColor = System.Drawing.Color.White;
            this.nxRotate90.EnterForeImage = null;
            this.nxRotate90.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nxRotate90.FlatAppearance.BorderSize = 0;
            this.nxRotate90.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.nxRotate90.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.nxRotate90.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nxRotate90.Font = new System.Drawing.Font("幼圆", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.nxRotate90.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.nxRotate90.HoverBackImage = null;
            this.nxRotate90.HoverBorderColor = System.Drawing.Color.Empty;
            this.nxRotate90.HoverFontColor = System.Drawing.Color.White;
            this.nxRotate90.HoverImage = null;
            this.nxRotate90.HoverImageName = null;
            this.nxRotate90.ImageLeftPointX = 0;
            this.nxRotate90.ImageRightPointX = 0;
            this.nxRotate90.InvertedTriangle = false;
            this.nxRotate90.IsChangedStatus = false;
            this.nxRotate90.IsDrawTriangle = false;
            this.nxRotate90.IsHoverImage = false;
            this.nxRotate90.isLinearGradientBrush = false;
            this.nxRotate90.isShadow = false;
            this.nxRotate90.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.nxRotate90.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.nxRotate90.LinearGradientBrushHor = false;
            this.nxRotate90.LinearGradientBrushVer = false;
            this.nxRotate90.Location = new System.Drawing.Point(179, 51);
            this.nxRotate90.Margin = new System.Windows.Forms.Padding(0);
            this.nxRotate90.Name = "nxRotate90";
            this.nxRotate90.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.nxRotate90.PressBorderColor = System.Drawing.Color.Empty;
            this.nxRotate90.PressFontColor = System.Drawing.Color.White;
            this.nxRotate90.Radius = 1;
            this.nxRotate90.Size = new System.Drawing.Size(37, 24);
            this.nxRotate90.TabIndex = 19;
            this.nxRotate90.Text = "-90";
            this.nxRotate90.TextLeftPointX = 2;
            this.nxRotate90.TextRightPointX = 2;
            this.nxRotate90.TriangleColor = System.Drawing.Color.White;
            this.nxRotate90.UseVisualStyleBackColor = false;
            this.nxRotate90.Click += new System.EventHandler(this.nxRotate90_Click);
            // 
            // pyRotate90
            // 
            this.pyRotate90.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(64)))));
            this.pyRotate90.EnterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.pyRotate90.EnterBackImage = null;
            this.pyRotate90.EnterBorderColor = System.Drawing.Color.Empty;
            this.pyRotate90.EnterFontColor = System.Drawing.Color.White;
            this.pyRotate90.EnterForeImage = null;
            this.pyRotate90.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pyRotate90.FlatAppearance.BorderSize = 0;
            this.pyRotate90.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pyRotate90.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pyRotate90.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pyRotate90.Font = new System.Drawing.Font("幼圆", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.pyRotate90.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.pyRotate90.HoverBackImage = null;
            this.pyRotate90.HoverBorderColor = System.Drawing.Color.Empty;
            this.pyRotate90.HoverFontColor = System.Drawing.Color.White;
            this.pyRotate90.HoverImage = null;
            this.pyRotate90.HoverImageName = null;
            this.pyRotate90.ImageLeftPointX = 0;
            this.pyRotate90.ImageRightPointX = 0;
            this.pyRotate90.InvertedTriangle = false;
            this.pyRotate90.IsChangedStatus = false;
            this.pyRotate90.IsDrawTriangle = false;
            this.pyRotate90.IsHoverImage = false;
            this.pyRotate90.isLinearGradientBrush = false;
            this.pyRotate90.isShadow = false;
            this.pyRotate90.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.pyRotate90.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.pyRotate90.LinearGradientBrushHor = false;
            this.pyRotate90.LinearGradientBrushVer = false;
            this.pyRotate90.Location = new System.Drawing.Point(128, 88);
            this.pyRotate90.Margin = new System.Windows.Forms.Padding(0);
            this.pyRotate90.Name = "pyRotate90";
            this.pyRotate90.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.pyRotate90.PressBorderColor = System.Drawing.Color.Empty;
            this.pyRotate90.PressFontColor = System.Drawing.Color.White;
            this.pyRotate90.Radius = 1;
            this.pyRotate90.Size = new System.Drawing.Size(37, 24);
            this.pyRotate90.TabIndex = 18;
            this.pyRotate90.Text = "90";
            this.pyRotate90.TextLeftPointX = 2;
            this.pyRotate90.TextRightPointX = 2;
            this.pyRotate90.TriangleColor = System.Drawing.Color.White;
            this.pyRotate90.UseVisualStyleBackColor = false;
            this.pyRotate90.Click += new System.EventHandler(this.pyRotate90_Click);
            // 
            // pzRotate90
            // 
            this.pzRotate90.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(64)))));
            this.pzRotate90.EnterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.pzRotate90.EnterBackImage = null;
            this.pzRotate90.EnterBorderColor = System.Drawing.Color.Empty;
            this.pzRotate90.EnterFontColor = System.Drawing.Color.White;
            this.pzRotate90.EnterForeImage = null;
            this.pzRotate90.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pzRotate90.FlatAppearance.BorderSize = 0;
            this.pzRotate90.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pzRotate90.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pzRotate90.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pzRotate90.Font = new System.Drawing.Font("幼圆", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.pzRotate90.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.pzRotate90.HoverBackImage = null;
            this.pzRotate90.HoverBorderColor = System.Drawing.Color.Empty;
            this.pzRotate90.HoverFontColor = System.Drawing.Color.White;
            this.pzRotate90.HoverImage = null;
            this.pzRotate90.HoverImageName = null;
            this.pzRotate90.ImageLeftPointX = 0;
            this.pzRotate90.ImageRightPointX = 0;
            this.pzRotate90.InvertedTriangle = false;
            this.pzRotate90.IsChangedStatus = false;
            this.pzRotate90.IsDrawTriangle = false;
            this.pzRotate90.IsHoverImage = false;
            this.pzRotate90.isLinearGradientBrush = false;
            this.pzRotate90.isShadow = false;
            this.pzRotate90.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.pzRotate90.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.pzRotate90.LinearGradientBrushHor = false;
            this.pzRotate90.LinearGradientBrushVer = false;
            this.pzRotate90.Location = new System.Drawing.Point(128, 125);
            this.pzRotate90.Margin = new System.Windows.Forms.Padding(0);
            this.pzRotate90.Name = "pzRotate90";
            this.pzRotate90.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.pzRotate90.PressBorderColor = System.Drawing.Color.Empty;
            this.pzRotate90.PressFontColor = System.Drawing.Color.White;
            this.pzRotate90.Radius = 1;
            this.pzRotate90.Size = new System.Drawing.Size(37, 24);
            this.pzRotate90.TabIndex = 17;
            this.pzRotate90.Text = "90";
            this.pzRotate90.TextLeftPointX = 2;
            this.pzRotate90.TextRightPointX = 2;
            this.pzRotate90.TriangleColor = System.Drawing.Color.White;
            this.pzRotate90.UseVisualStyleBackColor = false;
            this.pzRotate90.Click += new System.EventHandler(this.pzRotate90_Click);
            // 
            // pxRotate90
            // 
            this.pxRotate90.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(64)))));
            this.pxRotate90.EnterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.pxRotate90.EnterBackImage = null;
            this.pxRotate90.EnterBorderColor = System.Drawing.Color.Empty;
            this.pxRotate90.EnterFontColor = System.Drawing.Color.White;
            this.pxRotate90.EnterForeImage = null;
            this.pxRotate90.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pxRotate90.FlatAppearance.BorderSize = 0;
            this.pxRotate90.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pxRotate90.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pxRotate90.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pxRotate90.Font = new System.Drawing.Font("幼圆", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.pxRotate90.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.pxRotate90.HoverBackImage = null;
            this.pxRotate90.HoverBorderColor = System.Drawing.Color.Empty;
            this.pxRotate90.HoverFontColor = System.Drawing.Color.White;
            this.pxRotate90.HoverImage = null;
            this.pxRotate90.HoverImageName = null;
            this.pxRotate90.ImageLeftPointX = 0;
            this.pxRotate90.ImageRightPointX = 0;
            this.pxRotate90.InvertedTriangle = false;
            this.pxRotate90.IsChangedStatus = false;
            this.pxRotate90.IsDrawTriangle = false;
            this.pxRotate90.IsHoverImage = false;
            this.pxRotate90.isLinearGradientBrush = false;
            this.pxRotate90.isShadow = false;
            this.pxRotate90.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.pxRotate90.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.pxRotate90.LinearGradientBrushHor = false;
            this.pxRotate90.LinearGradientBrushVer = false;
            this.pxRotate90.Location = new System.Drawing.Point(128, 51);
            this.pxRotate90.Margin = new System.Windows.Forms.Padding(0);
            this.pxRotate90.Name = "pxRotate90";
            this.pxRotate90.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(77)))), ((int)(((byte)(104)))));
            this.pxRotate90.PressBorderColor = System.Drawing.Color.Empty;
            this.pxRotate90.PressFontColor = System.Drawing.Color.White;
            this.pxRotate90.Radius = 1;
            this.pxRotate90.Size = new System.Drawing.Size(37, 24);
            this.pxRotate90.TabIndex = 16;
            this.pxRotate90.Text = "90";
            this.pxRotate90.TextLeftPointX = 2;
            this.pxRotate90.TextRightPointX = 2;
            this.pxRotate90.TriangleColor = System.Drawing.Color.White;
            this.pxRotate90.UseVisualStyleBackColor = false;
            this.pxRotate90.Click += new System.EventHandler(this.pxRotate90_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.label18.Location = new System.Drawing.Point(5, 129);
            this.label18.Margin = new System.Windows.Forms.Padding(0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(18, 17);
            this.label18.TabIndex = 15;
            this.label18.Text = "Z:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.label17.Location = new System.Drawing.Point(5, 94);
            this.label17.Margin = new System.Windows.Forms.Padding(0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(18, 17);
            this.label17.TabIndex = 14;
            this.label17.Text = "Y:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.label16.Location = new System.Drawing.Point(5, 55);
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 17);
            this.label16.TabIndex = 13;
            this.label16.Text = "X:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RotateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(62)))), ((int)(((byte)(83)))));
            this.Controls.Add(this.titilePanel);
            this.Controls.Add(this.xRotation);
            this.Controls.Add(this.yRotation);
            this.Controls.Add(this.zRotation);
            this.Controls.Add(this.rotateReset);
            this.Controls.Add(this.nyRotate90);
            this.Controls.Add(this.nzRotate90);
            this.Controls.Add(this.nxRotate90);
            this.Controls.Add(this.pyRotate90);
            this.Controls.Add(this.pzRotate90);
            this.Controls.Add(this.pxRotate90);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RotateControl";
            this.Size = new System.Drawing.Size(240, 210);
            this.titilePanel.ResumeLayout(false);
            this.titilePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rotateLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel titilePanel;
        private GUI.ButtonEX closeButton;
        private System.Windows.Forms.PictureBox rotateLogo;
        /// <summary>
        /// These boxes hold degrees as text, while the object holds radians.
        /// </summary>
        private GUI.TextBoxControl xRotation;
        private GUI.TextBoxControl yRotation;
        private GUI.TextBoxControl zRotation;
        private GUI.ButtonEX rotateReset;
        private GUI.ButtonEX nyRotate90;
        private GUI.ButtonEX nzRotate90;
        private GUI.ButtonEX nxRotate90;
        private GUI.ButtonEX pyRotate90;
        private GUI.ButtonEX pzRotate90;
        private GUI.ButtonEX pxRotate90;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label labelTitle;
    }
}
