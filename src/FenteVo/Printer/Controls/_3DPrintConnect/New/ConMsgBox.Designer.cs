using FenteVo.GUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using FenteVo.Printer.Common;

namespace FenteVo.Printer.Controls._3DPrintConnect.New
{
	public class ConMsgBox : Form
	{
		private PrinterStatus status;

		private IContainer components;

		private ButtonEX confirm_button;

		private Label label1;

		private Label label2;

		private PictureBox pictureBox1;

		public ConMsgBox()
		{
			InitializeComponent();
			Paint += paint_event;
		}

		public ConMsgBox(PrinterStatus status)
		{
			InitializeComponent();
			Paint += paint_event;
			LoadResource(status);
		}

		private void LoadResource(PrinterStatus status)
		{
			confirm_button.Text = CommonSetting.GetResource("ConMsgBox", "confirm").ToString();
			label2.Text = CommonSetting.GetResource("ConMsgBox", "label2").ToString();
			string text = CommonSetting.GetResource("ConMsgBox", "label1").ToString();
			switch (status)
			{
			case PrinterStatus.Err:
				text = CommonSetting.GetResource("ConMsgBox", "err").ToString();
				break;
			case PrinterStatus.Busy:
				text = CommonSetting.GetResource("ConMsgBox", "busy").ToString();
				break;
			}
			label1.Text = text;
		}

		private void confirm_button_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void paint_event(object sender, PaintEventArgs e)
		{
			SetWindowRegion(e.Graphics);
		}

		public void SetWindowRegion(Graphics g)
		{
			GraphicsPath roundedRectPath = new GraphicsPath();
			g.SmoothingMode = SmoothingMode.HighQuality;
			g.CompositingQuality = CompositingQuality.HighQuality;
			g.InterpolationMode = InterpolationMode.HighQualityBicubic;
			Rectangle rect = new Rectangle(0, 0, base.Width, base.Height);
			roundedRectPath = GetRoundedRectPath(rect, 20);
			DrawHelpers.SetRegion(this, roundedRectPath, ref regionSize);
		}
		private Size regionSize;

		private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
		{
			int num = radius;
			Rectangle layoutRectangle = new Rectangle(rect.Location, new Size(num, num));
			GraphicsPath graphicsPath = new GraphicsPath();
			graphicsPath.AddArc(layoutRectangle, 180f, 90f);
			layoutRectangle.X = rect.Right - num;
			graphicsPath.AddArc(layoutRectangle, 270f, 90f);
			layoutRectangle.Y = rect.Bottom - num;
			graphicsPath.AddArc(layoutRectangle, 0f, 90f);
			layoutRectangle.X = rect.Left;
			graphicsPath.AddArc(layoutRectangle, 90f, 90f);
			graphicsPath.CloseFigure();
			return graphicsPath;
		}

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ConMsgBox));
			confirm_button = new ButtonEX();
			label1 = new Label();
			label2 = new Label();
			pictureBox1 = new PictureBox();
			((ISupportInitialize)pictureBox1).BeginInit();
			SuspendLayout();
			confirm_button.CheckStatus = false;
			confirm_button.Cursor = Cursors.Hand;
			confirm_button.Disable = false;
			confirm_button.DisableFontColor = Color.FromArgb(173, 173, 173, 173);
			confirm_button.DisableImage = null;
			confirm_button.EnterBackColor = Color.FromArgb(0, 153, 255);
			confirm_button.EnterBackImage = null;
			confirm_button.EnterBorderColor = Color.FromArgb(0, 153, 255);
			confirm_button.EnterFontColor = Color.White;
			confirm_button.EnterForeImage = null;
			confirm_button.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
			confirm_button.FlatAppearance.BorderSize = 0;
			confirm_button.FlatAppearance.MouseDownBackColor = Color.Transparent;
			confirm_button.FlatAppearance.MouseOverBackColor = Color.Transparent;
			confirm_button.FlatStyle = FlatStyle.Flat;
			confirm_button.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			confirm_button.HoverBackColor = Color.FromArgb(0, 138, 230);
			confirm_button.HoverBackImage = null;
			confirm_button.HoverBorderColor = Color.FromArgb(0, 138, 230);
			confirm_button.HoverFontColor = Color.White;
			confirm_button.HoverImage = null;
			confirm_button.HoverImageName = null;
			confirm_button.ImageLeftPointX = 2;
			confirm_button.ImageRightPointX = 2;
			confirm_button.InvertedTriangle = false;
			confirm_button.IsChangedStatus = false;
			confirm_button.IsCheckBtn = false;
			confirm_button.IsDrawTriangle = false;
			confirm_button.IsHoverImage = false;
			confirm_button.isLinearGradientBrush = false;
			confirm_button.IsRightBottomRadius = false;
			confirm_button.IsRightRadius = false;
			confirm_button.IsRightTopRadius = false;
			confirm_button.isShadow = false;
			confirm_button.LinearGradientBrushColor1 = Color.Empty;
			confirm_button.LinearGradientBrushColor2 = Color.Empty;
			confirm_button.LinearGradientBrushHor = false;
			confirm_button.LinearGradientBrushVer = false;
			confirm_button.Location = new Point(92, 148);
			confirm_button.Margin = new Padding(0);
			confirm_button.Name = "confirm_button";
			confirm_button.PressBackColor = Color.FromArgb(0, 138, 230);
			confirm_button.PressBorderColor = Color.Empty;
			confirm_button.PressFontColor = Color.White;
			confirm_button.Radius = 4;
			confirm_button.Size = new Size(96, 32);
			confirm_button.TabIndex = 39;
			confirm_button.Text = "知道了";
			confirm_button.TextImageBothMiddle = false;
			confirm_button.TextLeftPointX = 2;
			confirm_button.TextRightPointX = 2;
			confirm_button.ToolTip = null;
			confirm_button.TriangleColor = Color.White;
			confirm_button.UseVisualStyleBackColor = true;
			confirm_button.Click += new EventHandler(confirm_button_Click);
			label1.AutoSize = false;
			label1.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
			label1.ForeColor = Color.FromArgb(102, 102, 102);
			label1.Location = new Point(10, 85);
			label1.Name = "label1";
			label1.Size = new Size(260, 20);
			label1.TabIndex = 40;
			label1.Text = "当前打印机处于忙碌";
			label1.TextAlign = ContentAlignment.MiddleCenter;
			label2.AutoSize = false;
			label2.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
			label2.ForeColor = Color.FromArgb(102, 102, 102);
			label2.Location = new Point(10, 110);
			label2.Name = "label2";
			label2.Size = new Size(260, 20);
			label2.TabIndex = 41;
			label2.Text = "请连接其他打印机";
			label2.TextAlign = ContentAlignment.MiddleCenter;
			pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
			pictureBox1.Location = new Point(114, 20);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(52, 52);
			pictureBox1.TabIndex = 42;
			pictureBox1.TabStop = false;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.BackColor = Color.White;
			base.ClientSize = new Size(280, 200);
			base.Controls.Add(pictureBox1);
			base.Controls.Add(label2);
			base.Controls.Add(label1);
			base.Controls.Add(confirm_button);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "ConMsgBox";
			base.StartPosition = FormStartPosition.CenterParent;
			Text = "ConMsgBox";
			((ISupportInitialize)pictureBox1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
