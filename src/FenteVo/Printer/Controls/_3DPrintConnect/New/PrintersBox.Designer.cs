namespace FenteVo.Printer.Controls._3DPrintConnect.New
{
    partial class PrintersBox
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintersBox));
            this.titleline = new System.Windows.Forms.Panel();
            this.TitlePanel = new System.Windows.Forms.Panel();
            this.titlelabel = new System.Windows.Forms.Label();
            this.refresh_btn = new FenteVo.GUI.ButtonEX();
            this.PrintersPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Scrollbar = new FenteVo.GUI.PrinterListScrollbar();
            this.SearchNonePic = new System.Windows.Forms.PictureBox();
            this.SearchNone = new System.Windows.Forms.Panel();
            this.SearchNoneText = new System.Windows.Forms.Label();
            this.loadingCircle = new LoadingCircle();
            this.TitlePanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchNonePic)).BeginInit();
            this.SearchNone.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleline
            // 
            this.titleline.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.titleline.Location = new System.Drawing.Point(0, 60);
            this.titleline.Margin = new System.Windows.Forms.Padding(0);
            this.titleline.Name = "titleline";
            this.titleline.Size = new System.Drawing.Size(520, 1);
            this.titleline.TabIndex = 3;
            // 
            // TitlePanel
            // 
            this.TitlePanel.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.TitlePanel.Controls.Add(this.titlelabel);
            this.TitlePanel.Controls.Add(this.refresh_btn);
            this.TitlePanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TitlePanel.Location = new System.Drawing.Point(0, 0);
            this.TitlePanel.Margin = new System.Windows.Forms.Padding(0);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(520, 60);
            this.TitlePanel.TabIndex = 4;
            this.TitlePanel.Click += new System.EventHandler(this.TitlePanel_Click);
            // 
            // titlelabel
            // 
            this.titlelabel.AutoSize = true;
            this.titlelabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.titlelabel.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.titlelabel.Location = new System.Drawing.Point(16, 19);
            this.titlelabel.Name = "titlelabel";
            this.titlelabel.Size = new System.Drawing.Size(79, 19);
            this.titlelabel.TabIndex = 5;
            this.titlelabel.Text = "打印机列表";
            // 
            // refresh_btn
            // 
            this.refresh_btn.BackColor = System.Drawing.Color.Transparent;
            this.refresh_btn.CheckStatus = false;
            this.refresh_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.refresh_btn.Disable = false;
            this.refresh_btn.DisableFontColor = System.Drawing.Color.FromArgb(173, 173, 173, 173);
            this.refresh_btn.DisableImage = null;
            this.refresh_btn.EnterBackColor = System.Drawing.Color.Transparent;
            this.refresh_btn.EnterBackImage = null;
            this.refresh_btn.EnterBorderColor = System.Drawing.Color.Empty;
            this.refresh_btn.EnterFontColor = System.Drawing.Color.Transparent;
            this.refresh_btn.EnterForeImage = null;
            this.refresh_btn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.refresh_btn.FlatAppearance.BorderSize = 0;
            this.refresh_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.refresh_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.refresh_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.refresh_btn.HoverBackColor = System.Drawing.Color.Transparent;
            this.refresh_btn.HoverBackImage = ((System.Drawing.Image)(resources.GetObject("refresh_btn.HoverBackImage")));
            this.refresh_btn.HoverBorderColor = System.Drawing.Color.Empty;
            this.refresh_btn.HoverFontColor = System.Drawing.Color.Transparent;
            this.refresh_btn.HoverImage = null;
            this.refresh_btn.HoverImageName = null;
            this.refresh_btn.Image = ((System.Drawing.Image)(resources.GetObject("refresh_btn.Image")));
            this.refresh_btn.ImageLeftPointX = 2;
            this.refresh_btn.ImageRightPointX = 2;
            this.refresh_btn.InvertedTriangle = false;
            this.refresh_btn.IsChangedStatus = false;
            this.refresh_btn.IsCheckBtn = false;
            this.refresh_btn.IsDrawTriangle = false;
            this.refresh_btn.IsHoverImage = true;
            this.refresh_btn.isLinearGradientBrush = false;
            this.refresh_btn.IsRightBottomRadius = false;
            this.refresh_btn.IsRightRadius = false;
            this.refresh_btn.IsRightTopRadius = false;
            this.refresh_btn.isShadow = false;
            this.refresh_btn.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.refresh_btn.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.refresh_btn.LinearGradientBrushHor = false;
            this.refresh_btn.LinearGradientBrushVer = false;
            this.refresh_btn.Location = new System.Drawing.Point(457, 11);
            this.refresh_btn.Margin = new System.Windows.Forms.Padding(0);
            this.refresh_btn.Name = "refresh_btn";
            this.refresh_btn.PressBackColor = System.Drawing.Color.Transparent;
            this.refresh_btn.PressBorderColor = System.Drawing.Color.Empty;
            this.refresh_btn.PressFontColor = System.Drawing.Color.White;
            this.refresh_btn.Radius = 8;
            this.refresh_btn.Size = new System.Drawing.Size(38, 38);
            this.refresh_btn.TabIndex = 2;
            this.refresh_btn.TextImageBothMiddle = false;
            this.refresh_btn.TextLeftPointX = 2;
            this.refresh_btn.TextRightPointX = 2;
            this.refresh_btn.ToolTip = null;
            this.refresh_btn.TriangleColor = System.Drawing.Color.White;
            this.refresh_btn.UseVisualStyleBackColor = false;
            this.refresh_btn.Click += new System.EventHandler(this.refresh_btn_Click);
            // 
            // PrintersPanel
            // 
            this.PrintersPanel.AutoScroll = true;
            this.PrintersPanel.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.PrintersPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrintersPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.PrintersPanel.Location = new System.Drawing.Point(0, 0);
            this.PrintersPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PrintersPanel.Name = "PrintersPanel";
            this.PrintersPanel.Size = new System.Drawing.Size(519, 240);
            this.PrintersPanel.TabIndex = 5;
            this.PrintersPanel.WrapContents = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PrintersPanel);
            this.panel1.Location = new System.Drawing.Point(25, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(519, 240);
            this.panel1.TabIndex = 12;
            // 
            // Scrollbar
            // 
            this.Scrollbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Scrollbar.AutoScroll = true;
            this.Scrollbar.BackColor = System.Drawing.Color.Transparent;
            this.Scrollbar.ChannelColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.Scrollbar.LargeChange = 10;
            this.Scrollbar.Location = new System.Drawing.Point(493, 61);
            this.Scrollbar.Margin = new System.Windows.Forms.Padding(0);
            this.Scrollbar.Maximum = 100;
            this.Scrollbar.MaximumSize = new System.Drawing.Size(27, 239);
            this.Scrollbar.Minimum = 0;
            this.Scrollbar.MinimumSize = new System.Drawing.Size(10, 56);
            this.Scrollbar.Name = "Scrollbar";
            this.Scrollbar.Size = new System.Drawing.Size(27, 239);
            this.Scrollbar.SmallChange = 1;
            this.Scrollbar.TabIndex = 13;
            this.Scrollbar.ThumbMiddleImage = ((System.Drawing.Image)(resources.GetObject("Scrollbar.ThumbMiddleImage")));
            this.Scrollbar.Value = 0;
            // 
            // SearchNonePic
            // 
            this.SearchNonePic.Image = ((System.Drawing.Image)(resources.GetObject("SearchNonePic.Image")));
            this.SearchNonePic.Location = new System.Drawing.Point(185, 37);
            this.SearchNonePic.Margin = new System.Windows.Forms.Padding(0);
            this.SearchNonePic.Name = "SearchNonePic";
            this.SearchNonePic.Size = new System.Drawing.Size(150, 114);
            this.SearchNonePic.TabIndex = 16;
            this.SearchNonePic.TabStop = false;
            // 
            // SearchNone
            // 
            this.SearchNone.BackColor = System.Drawing.Color.Transparent;
            this.SearchNone.Controls.Add(this.SearchNoneText);
            this.SearchNone.Controls.Add(this.SearchNonePic);
            this.SearchNone.Location = new System.Drawing.Point(0, 61);
            this.SearchNone.Name = "SearchNone";
            this.SearchNone.Size = new System.Drawing.Size(520, 238);
            this.SearchNone.TabIndex = 17;
            this.SearchNone.Visible = false;
            // 
            // SearchNoneText
            // 
            this.SearchNoneText.AutoSize = true;
            this.SearchNoneText.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.SearchNoneText.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.SearchNoneText.Location = new System.Drawing.Point(194, 160);
            this.SearchNoneText.Name = "SearchNoneText";
            this.SearchNoneText.Size = new System.Drawing.Size(138, 21);
            this.SearchNoneText.TabIndex = 17;
            this.SearchNoneText.Text = "暂无可连接打印机";
            // 
            // loadingCircle
            // 
            this.loadingCircle.Active = false;
            this.loadingCircle.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.loadingCircle.Color = System.Drawing.Color.FromArgb(24, 151, 242);
            this.loadingCircle.InnerCircleRadius = 5;
            this.loadingCircle.Location = new System.Drawing.Point(0, 61);
            this.loadingCircle.Name = "loadingCircle";
            this.loadingCircle.NumberSpoke = 12;
            this.loadingCircle.OuterCircleRadius = 11;
            this.loadingCircle.RotationSpeed = 75;
            this.loadingCircle.Size = new System.Drawing.Size(520, 238);
            this.loadingCircle.SpokeThickness = 2;
            this.loadingCircle.StylePreset = LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle.TabIndex = 15;
            this.loadingCircle.Text = "loadingCircle1";
            this.loadingCircle.Visible = false;
            // 
            // PrintersBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.Controls.Add(this.SearchNone);
            this.Controls.Add(this.loadingCircle);
            this.Controls.Add(this.Scrollbar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TitlePanel);
            this.Controls.Add(this.titleline);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PrintersBox";
            this.Size = new System.Drawing.Size(520, 300);
            this.SizeChanged += new System.EventHandler(this.PrintersBox_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.PrintersBox_Paint);
            this.TitlePanel.ResumeLayout(false);
            this.TitlePanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchNonePic)).EndInit();
            this.SearchNone.ResumeLayout(false);
            this.SearchNone.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenteVo.GUI.ButtonEX refresh_btn;
        private System.Windows.Forms.Panel titleline;
        private System.Windows.Forms.Panel TitlePanel;
        private System.Windows.Forms.Label titlelabel;
        public System.Windows.Forms.FlowLayoutPanel PrintersPanel;
        private System.Windows.Forms.Panel panel1;
        private FenteVo.GUI.PrinterListScrollbar Scrollbar;
        private LoadingCircle loadingCircle;
        private System.Windows.Forms.PictureBox SearchNonePic;
        private System.Windows.Forms.Panel SearchNone;
        private System.Windows.Forms.Label SearchNoneText;
    }
}
