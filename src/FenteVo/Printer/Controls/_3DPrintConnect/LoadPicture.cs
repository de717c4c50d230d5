/*
 * Draws eight 32-pixel spinner frames of fading dots and cycles them in a picture box every 0.2
 * seconds beside a waiting label. set must run before StartWaiting, because each timer tick
 * indexes the frame list that set fills. StartWaiting and StopWaiting switch the timer and the
 * picture box's visibility together.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Threading;
using FenteVo.GUI;
using FenteVo.Printer.Properties;

namespace FenteVo.Printer.Controls._3DPrintConnect
{
	public class LoadPicture : UserControl
	{
		private DispatcherTimer timer;

		private int count;

		private ArrayList images;

		public Bitmap[] bitmap;

		private int _value;

		private Color _circleColor;

		private float _circleSize;

		private int width;

		private int height;

		private IContainer components;

		public PictureBox pictureBox;

		public LabelEX labelEX1;

		public LoadPicture()
		{
            timer = new DispatcherTimer();
			timer.Tick += timer_Tick;
			timer.Interval = TimeSpan.FromSeconds(0.2);
			// Starts at -1 so that the first tick advances to frame 0.
			count = -1;
			images = new ArrayList();
			bitmap = new Bitmap[8];
			_value = 1;
			_circleColor = Color.FromArgb(31, 79, 114);
			_circleSize = 0.8f;
			width = 32;
			height = 32;
			InitializeComponent();
		}

		/// <summary>
		/// Draws eight 4-pixel dots around the centre, rotating 45 degrees between dots. Dot i gets
		/// alpha alphas[(i + j - 1) % 8], so raising j by one shifts the fade by one dot; with j =
		/// 0, the first dot gets 25 and the eighth gets 200.
		/// </summary>
		public Bitmap DrawCircle(int j)
		{
            Bitmap image = new Bitmap(32, 32);
			Graphics graphics = Graphics.FromImage(image);
			graphics.TranslateTransform((float)width / 2f, (float)height / 2f);
			graphics.RotateTransform(45f * (float)_value);
			graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			int[] alphas = new int[8]
			{
				25,
				50,
				75,
				100,
				125,
				150,
				175,
				200
			};
			for (int i = 1; i <= 8; i++)
			{
				using (SolidBrush brush = new SolidBrush(Color.FromArgb(alphas[(i + j - 1) % 8], _circleColor)))
				{
					float dotSize = 4f;
					float offset = (float)width / 5f - dotSize;
					float x = (float)width / 80f + offset;
					float y = (float)height / 80f + offset;
					graphics.FillEllipse(brush, x, y, dotSize, dotSize);
					graphics.RotateTransform(45f);
				}
			}
			return image;
		}

		public void Draw()
		{
			// Fills the frames in reverse, so bitmap[i] holds the frame drawn with shift 7 - i.
			for (int i = 0; i < 8; i++)
				bitmap[7 - i] = DrawCircle(i);
        }

        protected override void OnResize(EventArgs e)
        {
            SetNewSize();
            base.OnResize(e);
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            SetNewSize();
            base.OnSizeChanged(e);
        }
        /// <summary>
        /// Uses the width and height fields, so the picture box stays 32 by 32 whatever size the
        /// control takes.
        /// </summary>
        private void SetNewSize()
        {
            int newSize = Math.Max(width, height);
            pictureBox.Size = new Size(newSize, newSize);
        }

		public void set()
		{
            for (int i = 0; i < 8; i++)
			{
				// Each pass redraws all eight bitmaps but copies only bitmap[i], leaving one frame
				// per shift in images.
				Draw();
				Bitmap frame = new Bitmap(bitmap[i], new Size(32, 32));
				images.Add(frame);
			}
			pictureBox.Image = (Image)images[0];
			pictureBox.Size = pictureBox.Image.Size;
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			count = (count + 1) % 8;
			pictureBox.Image = (Image)images[count];
		}

		public void StartWaiting()
		{
			timer.Start();
			pictureBox.Visible = true;
		}

		public void StopWaiting()
		{
			timer.Stop();
			pictureBox.Visible = false;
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
			pictureBox = new PictureBox();
			labelEX1 = new LabelEX();
			((ISupportInitialize)pictureBox).BeginInit();
			SuspendLayout();
			pictureBox.BackColor = Color.White;
			pictureBox.ImageLocation = "";
			pictureBox.Location = new Point(48, 77);
			pictureBox.Margin = new Padding(0);
			pictureBox.Name = "pictureBox";
			pictureBox.Size = new Size(32, 32);
			pictureBox.TabIndex = 2;
			pictureBox.TabStop = false;
			labelEX1.AutoSize = true;
			labelEX1.BackColor = Color.White;
			labelEX1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			labelEX1.IsRadius = false;
			labelEX1.Location = new Point(83, 85);
			labelEX1.Name = "labelEX1";
			labelEX1.Radius = 0;
			labelEX1.Size = new Size(53, 17);
			labelEX1.TabIndex = 1;
			labelEX1.Text = "等待中...";
			labelEX1.TextAlign = ContentAlignment.MiddleLeft;
			labelEX1.ToolTip = null;
			AutoScaleMode = AutoScaleMode.None;
			BackgroundImage = Resources.load;
			BackgroundImageLayout = ImageLayout.Stretch;
			Controls.Add(pictureBox);
			Controls.Add(labelEX1);
			DoubleBuffered = true;
			Margin = new Padding(0);
			Name = "LoadPicture";
			Size = new Size(180, 115);
			((ISupportInitialize)pictureBox).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
