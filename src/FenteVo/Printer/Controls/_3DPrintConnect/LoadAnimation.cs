/*
 * Shows a three-dot loading indicator that lights one dot at a time, moving to the next dot every
 * half second on a dispatcher timer that starts in the constructor and pauses while the control is
 * hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Threading;

namespace FenteVo.Printer.Controls._3DPrintConnect
{
	public class LoadAnimation : UserControl
	{
		private DispatcherTimer timer;

		/// <summary>
		/// Dot for the next tick: 1 shows the first, 2 the second, and any other value the third,
		/// giving the cycle 1, 2, 3, 1.
		/// </summary>
		private int index;

		private IContainer components;

		private PictureBox point1;

		private PictureBox point2;

		private PictureBox point3;

		public LoadAnimation()
		{
            timer = new DispatcherTimer();
			index = 1;
			InitializeComponent();
			timer.Tick += new EventHandler(timer_Tick);
			timer.Interval = TimeSpan.FromSeconds(0.5);
			timer.Start();
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			if (index == 1)
			{
				point1.Visible = true;
				point2.Visible = false;
				point3.Visible = false;
			}
			else if (index == 2)
			{
				point1.Visible = false;
				point2.Visible = true;
				point3.Visible = false;
			}
			else
			{
				point1.Visible = false;
				point2.Visible = false;
				point3.Visible = true;
				// Reset to 0 so the increment below brings the next tick back to the first dot.
				index = 0;
			}
			index++;
		}

        /// <summary>
        /// Wired to VisibleChanged in InitializeComponent, so a hidden control stops ticking and
        /// resumes when shown again.
        /// </summary>
        private void visible_changed(object sender, EventArgs e)
        {
            if (!Visible)
                timer.Stop();
            else
                timer.Start();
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LoadAnimation));
			point1 = new PictureBox();
			point2 = new PictureBox();
			point3 = new PictureBox();
			((ISupportInitialize)point1).BeginInit();
			((ISupportInitialize)point2).BeginInit();
			((ISupportInitialize)point3).BeginInit();
			SuspendLayout();
			point1.BackgroundImage = (Image)resources.GetObject("point1.BackgroundImage");
			point1.BackgroundImageLayout = ImageLayout.Stretch;
			point1.Location = new Point(0, 0);
			point1.Margin = new Padding(0);
			point1.Name = "point1";
			point1.Size = new Size(14, 14);
			point1.TabIndex = 0;
			point1.TabStop = false;
			point2.BackgroundImage = (Image)resources.GetObject("point2.BackgroundImage");
			point2.BackgroundImageLayout = ImageLayout.Stretch;
			point2.Location = new Point(16, 1);
			point2.Margin = new Padding(0);
			point2.Name = "point2";
			point2.Size = new Size(12, 12);
			point2.TabIndex = 1;
			point2.TabStop = false;
			point3.BackgroundImage = (Image)resources.GetObject("point3.BackgroundImage");
			point3.BackgroundImageLayout = ImageLayout.Stretch;
			point3.Location = new Point(30, 2);
			point3.Margin = new Padding(0);
			point3.Name = "point3";
			point3.Size = new Size(10, 10);
			point3.TabIndex = 2;
			point3.TabStop = false;
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.FromArgb(201, 214, 224);
			Controls.Add(point3);
			Controls.Add(point2);
			Controls.Add(point1);
			ForeColor = Color.FromArgb(201, 214, 224);
			Margin = new Padding(0);
			Name = "LoadAnimation";
			Size = new Size(46, 14);
			VisibleChanged += new EventHandler(visible_changed);
			((ISupportInitialize)point1).EndInit();
			((ISupportInitialize)point2).EndInit();
			((ISupportInitialize)point3).EndInit();
			ResumeLayout(false);
		}
    }
}
