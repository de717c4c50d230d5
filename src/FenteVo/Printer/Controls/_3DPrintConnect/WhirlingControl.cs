/*
 * A busy indicator: eight dots around a centre, drawn in eight alpha levels of one colour. A
 * DispatcherTimer started in the constructor ticks every 0.2 seconds. Each tick rebuilds all eight
 * frames through set and then shows the next one, with count cycling 0 to 7. StartWaiting and
 * StopWaiting start or stop the timer and show or hide the picture. Dispose stops the timer and
 * unhooks its handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Windows.Threading;
using System.Timers;

namespace FenteVo.Printer.Controls._3DPrintConnect
{
    public class WhirlingControl : UserControl
    {
        #region Constructor
        public WhirlingControl()
        {
            InitializeComponent();
            timer.Tick += timer_Tick;
            timer.Interval = TimeSpan.FromSeconds(0.2);
            timer.Start();
        }

        #endregion

        #region Field
        private DispatcherTimer timer = new DispatcherTimer();
        /// <summary>
        /// Starting at -1 makes the first tick show frame 0.
        /// </summary>
        private int count = -1;
        private ArrayList images = new ArrayList();
        public Bitmap[] bitmap = new Bitmap[8];
        private int _value = 1;
        private Color _circleColor = Color.FromArgb(31, 79, 114);
        private float _circleSize = 0.8f;
        /// <summary>
        /// width and height stay fixed at 32. DrawCircle, the dot placement and SetNewSize all
        /// derive from them.
        /// </summary>
        private int width = 32;
        private int height = 32;
        #endregion

        #region Core

        /// <summary>
        /// Moves the origin to the centre (16,16) and turns 45 degrees times _value (45, since
        /// _value stays 1). Each of the eight dots is a 4×4 ellipse placed at (2.8, 2.8) in the
        /// turned frame: 32/5 − 4 = 2.4, plus 32/80 = 0.4. The frame then turns another 45 degrees
        /// before the next dot. Dot i gets alpha intensity[(i+j−1)%8]. With j = 0, dot 1 is 25 and
        /// dot 8 is 200. With j = 1, dot 8 wraps to 25, so the brightest dot moves one place per
        /// step of j.
        /// </summary>
        public Bitmap DrawCircle(int j)
        {
            Bitmap bmp = new Bitmap(32, 32);
            Graphics graph = Graphics.FromImage(bmp);
            graph.TranslateTransform(((float)width / 2), ((float)height / 2));
            // 旋转 
            graph.RotateTransform(45 * _value);
            graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int[] intensity = new[] { 25, 50, 75, 100, 125, 150, 175, 200 };
            for (int i = 1; i <= 8; i++)
            {
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(intensity[(i + j - 1) % 8], _circleColor)))
                {
                    //大圆半径
                    float bigCircle = 4f;
                    //左右宽度
                    float widthLength = width / 5f - bigCircle;
                    float circleRadius = width / 80f + widthLength;
                    float circleCenter = height / 80f + widthLength;
                    graph.FillEllipse(brush, circleRadius, circleCenter, bigCircle, bigCircle);
                    graph.RotateTransform(45);
                }
            }
            graph.Dispose();
            return bmp;
        }
        #endregion

        /// <summary>
        /// Frame j is stored at slot 7−j, so bitmap[0] holds j = 7 and bitmap[7] holds j = 0. Each
        /// slot's old bitmap is disposed before it is replaced.
        /// </summary>
        public void Draw()
        {
            for (int j = 0; j < 8; j++)
            {
                if (bitmap[7 - j] != null) bitmap[7 - j].Dispose();
                bitmap[7 - j] = DrawCircle(j);
            }
        }

        #region Event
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
        /// Because width and height are constants, any resize sets pictureBox to 32×32, whatever
        /// the control's own size.
        /// </summary>
        private void SetNewSize()
        {
            int size = Math.Max(width, height);

            pictureBox.Size = new Size(size, size);
        }
        #endregion

        /// <summary>
        /// The picture is cleared before the old frames are disposed, so it never refers to a
        /// disposed bitmap. Draw runs on every pass of the loop and refills all eight slots, and
        /// only slot i is copied into images.
        /// </summary>
        public void set()
        {
            pictureBox.Image = null;
            foreach (Bitmap old in images) old.Dispose();
            images.Clear();
            for (int i = 0; i < 8; i++)
            {
                Draw();
                Bitmap bitmaps = new Bitmap(bitmap[i], new Size(32, 32));
                images.Add(bitmaps);
            }
            pictureBox.Image = (Bitmap)images[0];
            pictureBox.Size = pictureBox.Image.Size;
        }

        #region Event

        private void timer_Tick(object sender, EventArgs e)
        {
            set();
            // With images[i] copied from bitmap[i], ticks show j = 7, 6, … 0 in turn, then wrap
            // around.
            count = (count + 1) % 8;
            pictureBox.Image = (Bitmap)images[count];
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
        #endregion

        #region Designer
        private IContainer components = null;
        private PictureBox pictureBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A running timer would otherwise keep calling timer_Tick on the disposed control.
                timer.Stop();
                timer.Tick -= timer_Tick;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox = new PictureBox();
            ((ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new Point(0, 0);
            this.pictureBox.Margin = new Padding(0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(28, 28);
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            // 
            // WhirlingControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox);
            this.Margin = new Padding(0);
            this.Name = "WhirlingControl";
            this.Size = new Size(28, 28);
            ((ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
