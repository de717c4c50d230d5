/*
 * Panel that lists printers found on the network, with a refresh button, a title, a failure label,
 * a load animation and a list with a custom scrollbar. Status switches between the expanded
 * 580×230 size and a collapsed 580×50 strip, and each resize or paint rebuilds a rounded region.
 * The scrollbar and the panel's AutoScrollPosition are kept in step both ways. The wheel handler
 * and load_scroll_bar push the panel offset into the bar, and the bar's Scroll event pushes its
 * value back. Refresh clears the shared printer list and the panel, then asks the owning
 * PrinterConnect form to search again.
 */
using FenteVo.GUI;
using FenteVo.Printer.Common;
using FenteVo.Printer.SocketUtil.Entity;
using FenteVo.Printer.SocketUtil.NetConnUtil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls._3DPrintConnect
{
	public class AvailablePrinter : System.Windows.Forms.UserControl
	{
		private bool _status = false;

		private System.ComponentModel.IContainer components;

		public FenteVo.GUI.LabelEX labelEX1;//LabelEX

		public System.Windows.Forms.PictureBox pictureBox1;

		public FenteVo.GUI.LabelEX connect_faid;

		public System.Windows.Forms.FlowLayoutPanel panel1;

		public IPConnect ip_connect;

		public LoadAnimation loadAnimation1;
		private PrinterListScrollbar printerListScrollbar1;

		public AvailablePrinter()
		{
			this.InitializeComponent();
			// The panel starts expanded, which matches the designer size.
			Status = true;
			panel1.MouseWheel += Panel_MouseWheel;
			printerListScrollbar1.Minimum = 0;
			printerListScrollbar1.SmallChange = 15;
		}
       
		public bool Status
		{
			get
			{
				return _status;
			}
			set
			{
				_status = value;
				if (_status)
				{
					this.Size = new System.Drawing.Size(580, 230);
				}
				else
				{
					this.Size = new System.Drawing.Size(580, 50);
				}
			}
		}

		/// <summary>
		/// The region is rebuilt on a paint or resize after a size change, so the corners follow the current size.
		/// </summary>
		private void paint_event(object sender, PaintEventArgs e)
		{
			SetWindowRegion();
		}

		public void SetWindowRegion()
		{
			GraphicsPath graphicsPath = new GraphicsPath();
			System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, this.Width, this.Height);
			graphicsPath = GetRoundedRectPath(rect, 8);
			DrawHelpers.SetRegion(this, graphicsPath, ref regionSize);
		}
		private Size regionSize;

		private GraphicsPath GetRoundedRectPath(System.Drawing.Rectangle rect, int radius)
		{
			int num = radius;
			// The value is the side of the square around each corner arc, so 8 gives a curve of
			// radius 4. The arcs run clockwise from top-left (180°) through top-right (270°),
			// bottom-right (0°) and bottom-left (90°), and CloseFigure joins them with straight
			// edges.
			System.Drawing.Rectangle rect2 = new System.Drawing.Rectangle(rect.Location, new Size(num, num));
			GraphicsPath graphicsPath = new GraphicsPath();
			graphicsPath.AddArc(rect2, 180f, 90f);
			rect2.X = rect.Right - num;
			graphicsPath.AddArc(rect2, 270f, 90f);
			rect2.Y = rect.Bottom - num;
			graphicsPath.AddArc(rect2, 0f, 90f);
			rect2.X = rect.Left;
			graphicsPath.AddArc(rect2, 90f, 90f);
			graphicsPath.CloseFigure();
			return graphicsPath;
		}


		private void Panel_MouseWheel(object sender, MouseEventArgs e)
		{

			// AutoScrollPosition.Y is zero or negative, so negating it gives the scrolled offset,
			// and scrolling down (Delta < 0) adds 36; for example, Y = −72 gives 108 when
			// scrolling down and 72 when scrolling up.
			int small = 36;
			if (e.Delta > 0)
			{
				small = 0;
			}
            printerListScrollbar1.Value = -(this.panel1.AutoScrollPosition.Y- small);
			printerListScrollbar1.Refresh();
			printerListScrollbar1.Invalidate();
			printerListScrollbar1.Update();

		}

		/// <summary>
		/// 加载滚动条
		/// </summary>
		public void load_scroll_bar()
		{
			// Maximum is the full content height of the panel, not only its visible part.
			printerListScrollbar1.Maximum = panel1.DisplayRectangle.Height;
			// This uses integer division, so content of 360 and a bar height of 180 give 2 + 180 −
			// 36 = 146.
			printerListScrollbar1.LargeChange = printerListScrollbar1.Maximum / printerListScrollbar1.Height + panel1.Height- 36;
			printerListScrollbar1.MinimumSize = new System.Drawing.Size(10, printerListScrollbar1.GetThumbHeight());
			printerListScrollbar1.Value = Math.Abs(panel1.AutoScrollPosition.Y);
			// The bar is shown only when the content is taller than the bar.
			if (panel1.DisplayRectangle.Height > printerListScrollbar1.Height)
			{
				printerListScrollbar1.Visible = true;
			}
			else
			{
				printerListScrollbar1.Visible = false;
			}
		}

		private void printerListScrollbar1_Scroll(object sender, EventArgs e)
		{
			// The setter takes a positive offset, unlike the negative value the getter returns;
			// DoEvents processes pending messages so the panel redraws while dragging.
			this.panel1.AutoScrollPosition = new System.Drawing.Point(0, this.printerListScrollbar1.Value);
			printerListScrollbar1.Invalidate();
			Application.DoEvents();
		}

		private void pictureBox1_Click(object sender, EventArgs e)
		{
			Control control = sender as Control;
			if (SocketHelper.PrinterList != null)
			{
				SocketHelper.PrinterList.Clear();
			}
			if (control != null)
			{
				AvailablePrinter availablePrinter = control.Parent as AvailablePrinter;
				if (availablePrinter != null)
				{
					// Clearing panel1 also removes ip_connect and the scrollbar, which the
					// designer placed inside it.
					availablePrinter.panel1.Controls.Clear();
				}
				try
				{
					PrinterConnect printerConnect = control.FindForm() as PrinterConnect;
					if (printerConnect != null)
					{
						printerConnect.load_picture();
						printerConnect.main_form_icon_changed(null, printerConnect.MainForm);
						// completed receives a list of PrinterInfo, and single_completed receives
						// single objects.
						SocketHelper.FindAllPrinter(new Action<IList<PrinterInfo>>(printerConnect.completed), new Action<object>(printerConnect.single_completed));
					}
				}
				catch (Exception ex)
				{
					String title = CommonSetting.GetResource("AvailablePrinter", "Msg0");
					String Msg = CommonSetting.GetResource("AvailablePrinter", "Msg1");
					MessageBoxEx.ShowMessage(title, Msg + ex.Message, MessageType.Information);
				}
			}
		}

		private void reSize_event(object sender, EventArgs e)
		{
			SetWindowRegion();
		}

		private void label_click(object sender, EventArgs e)
		{
			Control control = sender as Control;
			if (control != null && control.FindForm() != null)
            {
				PrinterConnect printerConnect = control.FindForm() as PrinterConnect;
				if (printerConnect != null)
				{
					// The label's parent is this panel, and that panel is passed on as the
					// selected entry.
					printerConnect.select_changed(control.Parent);
				}
			}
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
			pictureBox1 = new System.Windows.Forms.PictureBox();
			labelEX1 = new FenteVo.GUI.LabelEX();
			connect_faid = new FenteVo.GUI.LabelEX();
			panel1 = new System.Windows.Forms.FlowLayoutPanel();
			ip_connect = new global::FenteVo.Printer.Controls._3DPrintConnect.IPConnect();
			loadAnimation1 = new FenteVo.Printer.Controls._3DPrintConnect.LoadAnimation();
			printerListScrollbar1 = new FenteVo.GUI.PrinterListScrollbar();
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
			panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			pictureBox1.BackColor = System.Drawing.Color.Transparent;
			pictureBox1.BackgroundImage = global::FenteVo.Printer.Properties.Resources.refresh;
			pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			pictureBox1.Location = new System.Drawing.Point(527, 13);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(24, 24);
			pictureBox1.TabIndex = 1;
			pictureBox1.TabStop = false;
			pictureBox1.Click += new System.EventHandler(pictureBox1_Click);
			// 
			// labelEX1
			// 
			labelEX1.AutoSize = true;
			labelEX1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			labelEX1.IsRadius = false;
			labelEX1.Location = new System.Drawing.Point(40, 17);
			labelEX1.Name = "labelEX1";
			labelEX1.Radius = 0;
			labelEX1.Size = new System.Drawing.Size(79, 20);
			labelEX1.TabIndex = 0;
			labelEX1.Text = "可用打印机";
			labelEX1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelEX1.ToolTip = null;
			labelEX1.Click += new System.EventHandler(label_click);
			// 
			// connect_faid
			// 
			connect_faid.AutoSize = true;
			connect_faid.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			connect_faid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
			connect_faid.IsRadius = false;
			connect_faid.Location = new System.Drawing.Point(485, 17);
			connect_faid.Name = "connect_faid";
			connect_faid.Radius = 0;
			connect_faid.Size = new System.Drawing.Size(65, 20);
			connect_faid.TabIndex = 3;
			connect_faid.Text = "连接失败";
			connect_faid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			connect_faid.ToolTip = null;
			connect_faid.Visible = false;
			// 
			// panel1
			// 
			panel1.AutoScroll = true;
			panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(214)))), ((int)(((byte)(224)))));
			panel1.Controls.Add(ip_connect);
			panel1.Controls.Add(printerListScrollbar1);
			panel1.Location = new System.Drawing.Point(29, 50);
			panel1.Margin = new System.Windows.Forms.Padding(0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(520, 180);
			panel1.TabIndex = 4;
			// 
			// ip_connect
			// 
			ip_connect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(225)))), ((int)(((byte)(232)))));
			ip_connect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			ip_connect.Location = new System.Drawing.Point(0, 0);
			ip_connect.Margin = new System.Windows.Forms.Padding(0);
			ip_connect.Name = "ip_connect";
			ip_connect.Size = new System.Drawing.Size(510, 180);
			ip_connect.TabIndex = 0;
			ip_connect.Visible = false;
			// 
			// loadAnimation1
			// 
			loadAnimation1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(214)))), ((int)(((byte)(224)))));
			loadAnimation1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(214)))), ((int)(((byte)(224)))));
			loadAnimation1.Location = new System.Drawing.Point(505, 17);
			loadAnimation1.Margin = new System.Windows.Forms.Padding(0);
			loadAnimation1.Name = "loadAnimation1";
			loadAnimation1.Size = new System.Drawing.Size(46, 14);
			loadAnimation1.TabIndex = 5;
			loadAnimation1.Visible = false;
			// 
			// printerListScrollbar1
			// 
			printerListScrollbar1.AutoScroll = true;
			printerListScrollbar1.BackColor = System.Drawing.Color.Transparent;
			printerListScrollbar1.ChannelColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
			printerListScrollbar1.LargeChange = 10;
			printerListScrollbar1.Location = new System.Drawing.Point(510, 0);
			printerListScrollbar1.Margin = new System.Windows.Forms.Padding(0);
			printerListScrollbar1.Maximum = 100;
			printerListScrollbar1.Minimum = 0;
			printerListScrollbar1.MinimumSize = new System.Drawing.Size(10, 56);
			printerListScrollbar1.Name = "printerListScrollbar1";
			printerListScrollbar1.Size = new System.Drawing.Size(10, 180);
			printerListScrollbar1.SmallChange = 1;
			printerListScrollbar1.TabIndex = 5;
			printerListScrollbar1.ThumbMiddleImage = global::FenteVo.Printer.Properties.Resources.scrollbar;
			printerListScrollbar1.Value = 0;
			printerListScrollbar1.Visible = false;
			printerListScrollbar1.Scroll += new System.EventHandler(printerListScrollbar1_Scroll);
			// 
			// AvailablePrinter
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(214)))), ((int)(((byte)(224)))));
			this.Controls.Add(loadAnimation1);
			this.Controls.Add(panel1);
			this.Controls.Add(connect_faid);
			this.Controls.Add(pictureBox1);
			this.Controls.Add(labelEX1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "AvailablePrinter";
			this.Size = new System.Drawing.Size(580, 230);
			this.SizeChanged += new System.EventHandler(this.reSize_event);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.paint_event);
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
			panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
