/*
 * Hosts a printer chooser, a printer list and an IP entry box in one flow panel and keeps them
 * exclusive: each SizeChanged handler sets the other panels' Status to the inverse of the one that
 * changed. ConPrinter is read by Shown, which preselects it in the list, and by the chooser's
 * Load, which needs its Type, so it has to be assigned before the window is displayed.
 */
using FenteVo.GUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.Printer.Common;
using FenteVo;
using OpenTK.Graphics.OpenGL;
using FenteVo.Printer.Controls.NewDesign;
using FenteVo.Printer.SocketUtil.Entity;
using FenteVo.Printer.SocketUtil.NetConnUtil;
using FenteVo.Printer.SocketUtil.Common;
using Newtonsoft.Json;
using FenteVo.Printer.SocketUtil;
using Newtonsoft.Json.Linq;
using FenteVo.Printer.Controls._3DPrintConnect.New;

namespace FenteVo.Printer.Controls.NewDesign
{
	public class PrinterConWin : MessageWinBase
	{
		private IContainer components;

		private PrintersBox printersBox;

		private FlowLayoutPanel flowPanel;

		private IPBox ipBox;

		private ChoosePrinter choosePrinter1;

		public PrinterInfo ConPrinter;

		public PrinterConWin()
		{
			InitializeComponent();
			Title = CommonSetting.GetResource("PrinterConWin", "title");
			Shown += LoadPrinters;
			// The search thread reports to this window's controls, so it ends with the window.
			FormClosed += (s, e) => { if (SocketHelper.searchThread != null) SocketHelper.searchThread.Abort(); };
		}

		private void LoadPrinters(object sender, EventArgs e)
		{
			printersBox.selectinfo = ConPrinter;
		}

		private void ipBox1_Click(object sender, EventArgs e)
		{
		}

		private void ipBox_SizeChanged(object sender, EventArgs e)
		{
			// When the IP box is open, the list and the chooser are both closed, and the other way
			// round.
			printersBox.Status = !ipBox.Status;
			choosePrinter1.Status = !ipBox.Status;
		}

		private void printersBox_SizeChanged(object sender, EventArgs e)
		{
			ipBox.Status = !printersBox.Status;
		}

		private void choosePrinter1_Load(object sender, EventArgs e)
		{
			// The chooser gets this window's list before Init, so both act on the same
			// PrintersBox.
			choosePrinter1.printersBox = printersBox;
			choosePrinter1.Init(ConPrinter.Type);
		}

		private void choosePrinter1_SizeChanged(object sender, EventArgs e)
		{
			ipBox.Status = !choosePrinter1.Status;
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
			printersBox = new PrintersBox();
			flowPanel = new FlowLayoutPanel();
			choosePrinter1 = new ChoosePrinter();
			ipBox = new IPBox();
			flowPanel.SuspendLayout();
			SuspendLayout();
			printersBox.BackColor = Color.FromArgb(249, 249, 249);
			printersBox.Location = new Point(0, 306);
			printersBox.Margin = new Padding(0);
			printersBox.Name = "printersBox";
			printersBox.Size = new Size(520, 300);
			printersBox.Status = true;
			printersBox.TabIndex = 32;
			printersBox.Visible = false;
			printersBox.SizeChanged += printersBox_SizeChanged;
			flowPanel.Controls.Add(choosePrinter1);
			flowPanel.Controls.Add(printersBox);
			flowPanel.Controls.Add(ipBox);
			flowPanel.Location = new Point(18, 60);
			flowPanel.Margin = new Padding(0);
			flowPanel.Name = "flowPanel";
			flowPanel.Size = new Size(524, 375);
			flowPanel.TabIndex = 33;
			choosePrinter1.Location = new Point(3, 3);
			choosePrinter1.Name = "choosePrinter1";
			choosePrinter1.Size = new Size(520, 300);
			choosePrinter1.Status = true;
			choosePrinter1.TabIndex = 35;
			choosePrinter1.Load += choosePrinter1_Load;
			choosePrinter1.SizeChanged += choosePrinter1_SizeChanged;
			ipBox.BackColor = Color.FromArgb(249, 249, 249);
			ipBox.Location = new Point(0, 616);
			ipBox.Margin = new Padding(0, 10, 0, 0);
			ipBox.Name = "ipBox";
			ipBox.Size = new Size(520, 60);
			ipBox.Status = false;
			ipBox.TabIndex = 34;
			ipBox.SizeChanged += ipBox_SizeChanged;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(560, 454);
			base.Controls.Add(flowPanel);
			base.Name = "PrinterConWin";
			Text = "PrinterConWin";
			Controls.SetChildIndex(flowPanel, 0);
			flowPanel.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
