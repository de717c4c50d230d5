/*
 * Shows a strip with a failure label and a retry button, laid out again on Load so the label keeps
 * a fixed 65-pixel width at the left and the button takes the rest. Clicking retry looks two
 * levels up the control tree for a PrinterSon host and hands it to Printer.connect_print. Printer
 * must be assigned before a click.
 */
using FenteVo.GUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls._3DPrintConnect
{
	public class FailConnection : UserControl
	{
		public PrinterConnect Printer;

		private IContainer components;

		public LabelEX connect_fail;

		public ButtonEX labelEX1;

		public FailConnection()
		{
			this.InitializeComponent();
			base.Load += new EventHandler(this.CalculateLocation);
		}

		private void CalculateLocation(object sender, EventArgs e)
		{
			this.connect_fail.Size = new Size(65, 31);
			// With the designed width of 134, the button becomes 134 - 65 = 69 wide. This replaces
			// the designer's 66 by 31 size.
			this.labelEX1.Size = new Size(base.Width - this.connect_fail.Width, 31);
			this.connect_fail.Location = new Point(0, 0);
			this.labelEX1.Location = new Point(base.Width - this.connect_fail.Width, 0);
		}

		private void labelEX1_Click(object sender, EventArgs e)
		{
			ButtonEX buttonEX = sender as ButtonEX;
			if (buttonEX != null && buttonEX.Parent != null)
			{
				// The button's parent is this control, so Parent.Parent is whatever hosts it. A
				// reconnect happens only when that host is a PrinterSon.
				PrinterSon printerSon = buttonEX.Parent.Parent as PrinterSon;
				if (printerSon != null)
				{
					this.Printer.connect_print(printerSon);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelEX1 = new ButtonEX();
			this.connect_fail = new LabelEX();
			base.SuspendLayout();
			this.labelEX1.BackColor = Color.FromArgb(201, 214, 224);
			this.labelEX1.EnterBackColor = Color.FromArgb(31, 49, 68);
			this.labelEX1.EnterBackImage = null;
			this.labelEX1.EnterBorderColor = Color.Empty;
			this.labelEX1.EnterFontColor = Color.White;
			this.labelEX1.EnterForeImage = null;
			this.labelEX1.FlatStyle = FlatStyle.Flat;
			this.labelEX1.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.labelEX1.ForeColor = Color.FromArgb(201, 214, 224);
			this.labelEX1.HoverBackColor = Color.FromArgb(31, 49, 68);
			this.labelEX1.HoverBackImage = null;
			this.labelEX1.HoverBorderColor = Color.Empty;
			this.labelEX1.HoverFontColor = Color.White;
			this.labelEX1.HoverImage = null;
			this.labelEX1.HoverImageName = null;
			this.labelEX1.ImageLeftPointX = 2;
			this.labelEX1.ImageRightPointX = 2;
			this.labelEX1.InvertedTriangle = false;
			this.labelEX1.IsChangedStatus = false;
			this.labelEX1.IsDrawTriangle = false;
			this.labelEX1.IsHoverImage = false;
			this.labelEX1.isLinearGradientBrush = false;
			this.labelEX1.isShadow = false;
			this.labelEX1.LinearGradientBrushColor1 = Color.Empty;
			this.labelEX1.LinearGradientBrushColor2 = Color.Empty;
			this.labelEX1.LinearGradientBrushHor = false;
			this.labelEX1.LinearGradientBrushVer = false;
			this.labelEX1.Location = new Point(68, 0);
			this.labelEX1.Margin = new Padding(0);
			this.labelEX1.Name = "labelEX1";
			this.labelEX1.PressBackColor = Color.FromArgb(31, 49, 68);
			this.labelEX1.PressBorderColor = Color.Empty;
			this.labelEX1.PressFontColor = Color.White;
			this.labelEX1.Radius = 31;
			this.labelEX1.Size = new Size(66, 31);
			this.labelEX1.TabIndex = 1;
			this.labelEX1.Text = "重试";
			this.labelEX1.TextLeftPointX = 2;
			this.labelEX1.TextRightPointX = 2;
			this.labelEX1.ToolTip = "";
			this.labelEX1.TriangleColor = Color.White;
			this.labelEX1.UseVisualStyleBackColor = false;
			this.labelEX1.Click += new EventHandler(this.labelEX1_Click);
			this.connect_fail.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.connect_fail.ForeColor = Color.FromArgb(180, 55, 55);
			this.connect_fail.IsRadius = false;
			this.connect_fail.Location = new Point(3, 0);
			this.connect_fail.Name = "connect_fail";
			this.connect_fail.Radius = 0;
			this.connect_fail.Size = new Size(65, 31);
			this.connect_fail.TabIndex = 0;
			this.connect_fail.Text = "连接失败";
			this.connect_fail.TextAlign = ContentAlignment.MiddleLeft;
			this.connect_fail.ToolTip = null;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(201, 214, 224);
			base.Controls.Add(this.labelEX1);
			base.Controls.Add(this.connect_fail);
			base.Margin = new Padding(0);
			base.Name = "FailConnection";
			base.Size = new Size(134, 31);
			base.ResumeLayout(false);
		}
	}
}
