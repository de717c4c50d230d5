/*
 * Draws a circular progress ring: Value becomes a clockwise arc from twelve o'clock over a full
 * background ring, with a filled core circle inside and the BackgroundImage centred on top.
 * Geometry is recomputed from the current size on each repaint, and only the Value setter requests
 * one.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls.ModelLibrary
{
    /// <summary>
    /// 环形进度：Value 0..100 画成从12点顺时针的弧，背景图（下载图标）居中画在核心圆上。
    /// </summary>
    public class UCProcessEllipse : UserControl
    {
        private int value;

        public UCProcessEllipse()
        {
            // Owner-drawn, double-buffered painting, a full repaint on resize and a transparent
            // BackColor let the ring redraw cleanly at any size.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            this.BackEllipseColor = Color.FromArgb(228, 231, 237);
            this.CoreEllipseColor = Color.White;
            this.ValueColor = Color.FromArgb(72, 182, 246);
            this.ValueWidth = 5;
            this.IsShowCoreEllipseBorder = true;
        }

        public int Value
        {
            get { return value; }
            set
            {
                // Out-of-range input is pinned, not rejected: 150 stores 100, -5 stores 0.
                this.value = System.Math.Max(0, System.Math.Min(100, value));
                this.Invalidate();
            }
        }

        public Color BackEllipseColor { get; set; }

        public Color CoreEllipseColor { get; set; }

        public bool IsShowCoreEllipseBorder { get; set; }

        public int ValueMargin { get; set; }

        public Color ValueColor { get; set; }

        public int ValueWidth { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Keeps the pen stroke, which straddles the outline by half its width, inside the
            // control; with ValueMargin 0 and ValueWidth 5 the inset is 0 + 2 + 1 = 3, so a
            // 100x100 control gets a 94x94 ring at (3,3).
            int inset = this.ValueMargin + this.ValueWidth / 2 + 1;
            Rectangle ring = new Rectangle(inset, inset, this.Width - 2 * inset, this.Height - 2 * inset);
            if (ring.Width <= 0 || ring.Height <= 0)
            {
                return;
            }
            // Shrinks by half the pen width per side: the 94x94 ring gives a 90x90 core at (5,5).
            Rectangle core = Rectangle.Inflate(ring, -this.ValueWidth / 2, -this.ValueWidth / 2);
            using (SolidBrush brush = new SolidBrush(this.CoreEllipseColor))
            {
                g.FillEllipse(brush, core);
            }
            using (Pen back = new Pen(this.BackEllipseColor, this.ValueWidth))
            {
                g.DrawEllipse(back, ring);
            }
            if (this.value > 0)
            {
                using (Pen pen = new Pen(this.ValueColor, this.ValueWidth))
                {
                    // GDI+ measures angles clockwise from three o'clock, so -90 starts at the top;
                    // Value 25 sweeps 90 degrees.
                    g.DrawArc(pen, ring, -90, 360f * this.value / 100);
                }
            }
            if (this.IsShowCoreEllipseBorder)
            {
                using (Pen border = new Pen(this.ValueColor))
                {
                    g.DrawEllipse(border, core);
                }
            }
            // Drawn last so the image sits above core and ring, at its own pixel size.
            if (this.BackgroundImage != null)
            {
                Image image = this.BackgroundImage;
                g.DrawImage(image, (this.Width - image.Width) / 2, (this.Height - image.Height) / 2, image.Width, image.Height);
            }
        }
    }
}
