/*
 * Borderless, topmost 320 by 240 dialog that asks whether to connect to a busy printer at
 * connectIP. Cancel hides the PrinterSon loading animation and closes. Confirm starts
 * SocketHelper.ConnectPrinter with getconnectmessage as the callback and closes at once. On a
 * non-null PrinterInfo, that callback hides the PictureBox held in control, then reports the
 * printer to the PrinterConnect form that contains PrinterSon. Callers set connectIP, PrinterSon
 * and control before showing the dialog. Every paint recomputes the rounded window shape.
 */
using FenteVo.GUI;
using FenteVo.Printer.Properties;
using FenteVo.Printer.SocketUtil.Entity;
using FenteVo.Printer.SocketUtil.NetConnUtil;
using FenteVo.Printer.SocketUtil.Service;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls._3DPrintConnect
{
	public class ConnectBox : Form
	{
		public PrinterSon PrinterSon;

		public Control control;

		public string connectIP;

		private IContainer components;

		private LabelEX labelEX1;

		private PictureBox pictureBox1;

		public ButtonEX cancel_connect;

		public ButtonEX confirm_connection;

		public ConnectBox()
		{
			this.InitializeComponent();
			// The window shape is reapplied on the first paint after a size change, so the rounded
			// outline follows the current Width and Height after any resize.
			base.Paint += new PaintEventHandler(this.paint_event);
		}

		private void paint_event(object sender, PaintEventArgs e)
		{
			this.SetWindowRegion();
		}

		public void SetWindowRegion()
		{
			GraphicsPath graphicsPath = new GraphicsPath();
			Rectangle rectangle = new Rectangle(0, 0, base.Width, base.Height);
			// The arc boxes are radius by radius, so 8 is the diameter of each corner. For 320 by
			// 240, the arcs sit at (0,0), (312,0), (312,232) and (0,232).
			graphicsPath = this.GetRoundedRectPath(rectangle, 8);
			DrawHelpers.SetRegion(this, graphicsPath, ref regionSize);
		}
		private Size regionSize;

		private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
		{
			int num = radius;
			Rectangle rectangle = new Rectangle(rect.Location, new Size(num, num));
			GraphicsPath graphicsPath = new GraphicsPath();
			graphicsPath.AddArc(rectangle, 180f, 90f);
			rectangle.X = rect.Right - num;
			graphicsPath.AddArc(rectangle, 270f, 90f);
			rectangle.Y = rect.Bottom - num;
			graphicsPath.AddArc(rectangle, 0f, 90f);
			rectangle.X = rect.Left;
			graphicsPath.AddArc(rectangle, 90f, 90f);
			graphicsPath.CloseFigure();
			return graphicsPath;
		}

		/// <summary>
		/// Does nothing when PrinterSon is null. Otherwise it sets the animation's Visible on the
		/// thread that owns it.
		/// </summary>
		private void set_icon_false()
		{
			if (this.PrinterSon != null)
			{
				if (this.PrinterSon.loadAnimation1.InvokeRequired)
				{
					this.PrinterSon.Invoke(new ConnectBox.CancelVisible(set_icon_false), new object[1]);
					return;
				}
				this.PrinterSon.loadAnimation1.Visible = false;
			}
		}

		private void cancel_connect_Click(object sender, EventArgs e)
		{
			this.set_icon_false();
			base.Close();
		}

		private void confirm_connection_Click(object sender, EventArgs e)
		{
			// The form closes right after this call. The callback touches only control and
			// PrinterSon, not this form's children.
			SocketHelper.ConnectPrinter(this.connectIP, null, new Action<PrinterInfo>(this.getconnectmessage));
			base.Close();
		}

		/// <summary>
		/// Takes object, so the method group fits Action&lt;PrinterInfo&gt;. A null result counts
		/// as a failed connection.
		/// </summary>
		private void getconnectmessage(object obj)
		{
			PrinterInfo printerInfo = obj as PrinterInfo;
			if (printerInfo != null)
			{
				// Has no effect unless control is a PictureBox.
				this.setcontrolVis(this.control);
				if (this.PrinterSon != null)
				{
					// FindForm walks up to PrinterSon's form. The connection is reported only when
					// that form is a PrinterConnect.
					PrinterConnect printerConnect = this.PrinterSon.FindForm() as PrinterConnect;
					if (printerConnect != null)
					{
						printerConnect.connected(printerInfo);
						printerConnect.printer_sonIcon_changed(this.PrinterSon);
					}
					return;
				}
			}
			else
			{
				MessageBoxEx.ShowMessage("连接打印机提示", "连接打印机失败！", MessageType.Information);
			}
		}

		private void closewindow(object obj)
		{
			if (base.InvokeRequired)
			{
				base.Invoke(new ConnectBox.setcontrol(this.closewindow), new object[1]);
				return;
			}
			base.Close();
		}

		/// <summary>
		/// When called off the picture box's thread, it re-invokes itself there, passing the same
		/// box as the argument.
		/// </summary>
		private void setcontrolVis(object obj)
		{
			PictureBox pictureBox = obj as PictureBox;
			if (pictureBox != null)
			{
				if (pictureBox.InvokeRequired)
				{
					pictureBox.Invoke(new ConnectBox.setcontrol(this.setcontrolVis), new object[]
					{
						pictureBox
					});
					return;
				}
				pictureBox.Visible = false;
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
			this.labelEX1 = new LabelEX();
			this.pictureBox1 = new PictureBox();
			this.cancel_connect = new ButtonEX();
			this.confirm_connection = new ButtonEX();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			base.SuspendLayout();
			this.labelEX1.AutoSize = true;
			this.labelEX1.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.labelEX1.Location = new Point(83, 81);
			this.labelEX1.Name = "labelEX1";
			this.labelEX1.Size = new Size(163, 20);
			this.labelEX1.TabIndex = 0;
			this.labelEX1.Text = "打印机正处于忙碌状态中";
			this.labelEX1.TextAlign = ContentAlignment.MiddleCenter;
			this.labelEX1.ToolTip = null;
			this.pictureBox1.BackgroundImage = Resources.warning;
			this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox1.Location = new Point(143, 39);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(34, 30);
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			this.cancel_connect.EnterBackColor = Color.FromArgb(63, 160, 230);
			this.cancel_connect.EnterBackImage = null;
			this.cancel_connect.EnterBorderColor = Color.Empty;
			this.cancel_connect.EnterFontColor = Color.White;
			this.cancel_connect.EnterForeImage = null;
			this.cancel_connect.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
			this.cancel_connect.FlatAppearance.BorderSize = 0;
			this.cancel_connect.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.cancel_connect.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.cancel_connect.FlatStyle = FlatStyle.Flat;
			this.cancel_connect.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.cancel_connect.HoverBackColor = Color.FromArgb(1, 162, 216);
			this.cancel_connect.HoverBackImage = null;
			this.cancel_connect.HoverBorderColor = Color.FromArgb(75, 190, 255);
			this.cancel_connect.HoverFontColor = Color.White;
			this.cancel_connect.HoverImage = null;
			this.cancel_connect.HoverImageName = null;
			this.cancel_connect.ImageLeftPointX = 2;
			this.cancel_connect.ImageRightPointX = 2;
			this.cancel_connect.InvertedTriangle = false;
			this.cancel_connect.IsChangedStatus = false;
			this.cancel_connect.IsDrawTriangle = false;
			this.cancel_connect.IsHoverImage = false;
			this.cancel_connect.isLinearGradientBrush = false;
			this.cancel_connect.isShadow = false;
			this.cancel_connect.LinearGradientBrushColor1 = Color.Empty;
			this.cancel_connect.LinearGradientBrushColor2 = Color.Empty;
			this.cancel_connect.LinearGradientBrushHor = false;
			this.cancel_connect.LinearGradientBrushVer = false;
			this.cancel_connect.Location = new Point(76, 142);
			this.cancel_connect.Margin = new Padding(0);
			this.cancel_connect.Name = "cancel_connect";
			this.cancel_connect.PressBackColor = Color.FromArgb(1, 162, 216);
			this.cancel_connect.PressBorderColor = Color.Empty;
			this.cancel_connect.PressFontColor = Color.White;
			this.cancel_connect.Radius = 32;
			this.cancel_connect.Size = new Size(180, 32);
			this.cancel_connect.TabIndex = 10;
			this.cancel_connect.Text = "取消连接";
			this.cancel_connect.TextLeftPointX = 2;
			this.cancel_connect.TextRightPointX = 2;
			this.cancel_connect.ToolTip = null;
			this.cancel_connect.TriangleColor = Color.White;
			this.cancel_connect.UseVisualStyleBackColor = true;
			this.cancel_connect.Click += new EventHandler(this.cancel_connect_Click);
			this.confirm_connection.EnterBackColor = Color.FromArgb(219, 225, 232);
			this.confirm_connection.EnterBackImage = null;
			this.confirm_connection.EnterBorderColor = Color.Empty;
			this.confirm_connection.EnterFontColor = Color.FromArgb(52, 80, 101);
			this.confirm_connection.EnterForeImage = null;
			this.confirm_connection.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
			this.confirm_connection.FlatAppearance.BorderSize = 0;
			this.confirm_connection.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.confirm_connection.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.confirm_connection.FlatStyle = FlatStyle.Flat;
			this.confirm_connection.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.confirm_connection.HoverBackColor = Color.FromArgb(1, 162, 216);
			this.confirm_connection.HoverBackImage = null;
			this.confirm_connection.HoverBorderColor = Color.FromArgb(75, 190, 255);
			this.confirm_connection.HoverFontColor = Color.White;
			this.confirm_connection.HoverImage = null;
			this.confirm_connection.HoverImageName = null;
			this.confirm_connection.ImageLeftPointX = 2;
			this.confirm_connection.ImageRightPointX = 2;
			this.confirm_connection.InvertedTriangle = false;
			this.confirm_connection.IsChangedStatus = false;
			this.confirm_connection.IsDrawTriangle = false;
			this.confirm_connection.IsHoverImage = false;
			this.confirm_connection.isLinearGradientBrush = false;
			this.confirm_connection.isShadow = false;
			this.confirm_connection.LinearGradientBrushColor1 = Color.Empty;
			this.confirm_connection.LinearGradientBrushColor2 = Color.Empty;
			this.confirm_connection.LinearGradientBrushHor = false;
			this.confirm_connection.LinearGradientBrushVer = false;
			this.confirm_connection.Location = new Point(76, 190);
			this.confirm_connection.Margin = new Padding(0);
			this.confirm_connection.Name = "confirm_connection";
			this.confirm_connection.PressBackColor = Color.FromArgb(1, 162, 216);
			this.confirm_connection.PressBorderColor = Color.Empty;
			this.confirm_connection.PressFontColor = Color.White;
			this.confirm_connection.Radius = 32;
			this.confirm_connection.Size = new Size(180, 32);
			this.confirm_connection.TabIndex = 11;
			this.confirm_connection.Text = "确认连接";
			this.confirm_connection.TextLeftPointX = 2;
			this.confirm_connection.TextRightPointX = 2;
			this.confirm_connection.ToolTip = null;
			this.confirm_connection.TriangleColor = Color.White;
			this.confirm_connection.UseVisualStyleBackColor = true;
			this.confirm_connection.Click += new EventHandler(this.confirm_connection_Click);
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			base.ClientSize = new Size(320, 240);
			base.Controls.Add(this.confirm_connection);
			base.Controls.Add(this.cancel_connect);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.labelEX1);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "ConnectBox";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "ConnectBox";
			base.TopMost = true;
			((ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Delegate types that let set_icon_false, closewindow and setcontrolVis pass themselves to
		/// Invoke.
		/// </summary>
		private delegate void CancelVisible();

		private delegate void setcontrol(object obj);
	}
}
