/*
 * Makes a PictureSon control act as a toggle: each Click flips Checked, and the Checked setter
 * invalidates the control so it repaints. When IsDrawStatusImage is true, OnPaint fills the
 * display area with BackColor and draws one centered status image chosen by Enabled and Checked.
 * It then draws BackgroundImage over it at the position given by ImageAlign. DrawRoundRect builds
 * a path with all four corners rounded or only one side rounded.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVo.GUI
{
    public class PictureEX : PictureSon
    {

        /// <summary>
        /// Backing field for Checked. The control starts unchecked.
        /// </summary>
        private bool hasChecked = false;

        public PictureEX()
        {
            //默认显示图片的位置
            ImageAlign = ImageAlign.MiddleCenter;
            CheckedChanged += new EventHandler<EventArgs>(checkedchanged);
            this.Click += new EventHandler(clickend);
        }

        /// <summary>
        /// 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clickend(object sender, EventArgs e)
        {           
            // Each click toggles the state, and every change repaints through the setter.
            if (Checked)
            {
                Checked = false;
            }
            else
            {
                Checked = true;
            }
        }

        public bool Checked
        {
            get
            {
                return hasChecked;
            }
            set
            {
                // Invalidate only queues a repaint, so several changes within one message cycle
                // are drawn once.
                hasChecked = value;
                this.Invalidate();
            }
        }


        /// <summary>
        /// Chooses where DrawImage puts BackgroundImage. The constructor sets it to MiddleCenter.
        /// </summary>
        public ImageAlign ImageAlign
        {
            get;
            set;
        }

        #region 事件

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            Rectangle rect = new Rectangle(this.DisplayRectangle.X, this.DisplayRectangle.Y, this.DisplayRectangle.Width - 1, this.DisplayRectangle.Height - 1);
            // When IsDrawStatusImage is false, only the base class paints, so Checked, the status
            // images and ImageAlign have no visible effect.
            if (IsDrawStatusImage)
            {
                if (this.Enabled)
                {
                    if (Checked)
                    {
                        g.FillRectangle(new SolidBrush(this.BackColor), new RectangleF(this.DisplayRectangle.Location, this.DisplayRectangle.Size));
                        if (EnableImage != null)
                        {
                            // Centers the image at its own size using integer division. A 40×30
                            // control with a 16×16 image gives x = 20 - 8 = 12 and y = 15 - 8 = 7.
                            // An image larger than the control gets negative offsets and is
                            // clipped on both sides.
                            Rectangle dest = new Rectangle((this.Width / 2) - EnableImage.Width / 2, (this.Height / 2) - EnableImage.Height / 2, EnableImage.Width, EnableImage.Height);
                            g.DrawImage(EnableImage, dest);
                        }
                    }
                    else
                    {
                        g.FillRectangle(new SolidBrush(this.BackColor), new RectangleF(this.DisplayRectangle.Location, this.DisplayRectangle.Size));
                        if (EnabelUnCheckedImage != null)
                        {
                            Rectangle dest = new Rectangle((this.Width / 2) - EnabelUnCheckedImage.Width / 2, (this.Height / 2) - EnabelUnCheckedImage.Height / 2, EnabelUnCheckedImage.Width, EnabelUnCheckedImage.Height);
                            g.DrawImage(EnabelUnCheckedImage, dest);
                        }
                    }
                }
                else
                {
                    g.FillRectangle(new SolidBrush(this.BackColor), new RectangleF(this.DisplayRectangle.Location, this.DisplayRectangle.Size));
                    if (DisableImage != null)
                    {
                        Rectangle dest = new Rectangle((this.Width / 2) - DisableImage.Width / 2, (this.Height / 2) - DisableImage.Height / 2, DisableImage.Width, DisableImage.Height);
                        g.DrawImage(DisableImage, dest);
                    }
                }

                // BackgroundImage is drawn last, so it appears over the status image.
                if (BackgroundImage != null)
                {
                    DrawImage(g, rect);
                }
            }
        }

        /// <summary>
        /// 绘制控件的各种显示状态样式
        /// </summary>
        /// <param name="g">GDI＋画板</param>
        /// <param name="rect">绘图范围</param>
        private void DrawImage(Graphics g, Rectangle rect)
        {
            if(this.BackgroundImage==null)
            {
                return;
            }
            // TopCenter leaves a 5-pixel gap at the top, and BottomCenter sits flush with the
            // bottom edge. Any other ImageAlign value draws nothing.
            switch (ImageAlign)
            {
                case ImageAlign.TopCenter:
                    g.DrawImage(this.BackgroundImage, new PointF(this.Width/2- this.BackgroundImage.Width / 2, 5));
                    break;
                case ImageAlign.BottomCenter:
                    g.DrawImage(this.BackgroundImage, new PointF(this.Width / 2 - this.BackgroundImage.Width / 2, this.Height - this.BackgroundImage.Height));
                    break;
                case ImageAlign.MiddleCenter:
                    // MiddleCenter passes an explicit size, so the image is drawn at its pixel
                    // width and height. The point overloads above size the image from its
                    // resolution instead.
                    g.DrawImage(this.BackgroundImage, new RectangleF(this.Width/2-this.BackgroundImage.Width/2, this.Height / 2-this.BackgroundImage.Height/2, this.BackgroundImage.Width, this.BackgroundImage.Height));
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// width and height act as the right and bottom coordinates, not as sizes. radius is the
        /// side of each arc's bounding square, so the visible corner radius is radius / 2. For
        /// example, x = 0, y = 0, width = 99, height = 29 and radius = 10 put the top-right arc in
        /// the square at (89, 0).
        /// </summary>
        private GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
        {
            //四角带圆形的矩形
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            if (IsDrawSemicircle)
            {
                // IsLeft rounds only the two left corners and leaves the right side square.
                // Otherwise only the two right corners are rounded.
                if (IsLeft)
                {
                    gp.AddArc(x, y, radius, radius, 180, 90);
                    gp.AddLine(x, y, width, y);
                    gp.AddLine(width, y, width, height);
                    gp.AddArc(x, height - radius, radius, radius, 90, 90);
                    gp.CloseAllFigures();
                }
                else
                {
                    gp.AddArc(width - radius, y, radius, radius, 270, 90);
                    gp.AddArc(width - radius, height - radius, radius, radius, 0, 90);
                    gp.AddLine(x, height, x, y);
                    gp.CloseAllFigures();
                }
            }
            else
            {
                // GraphicsPath joins consecutive arcs with straight segments, so the four arcs
                // alone outline the whole rounded rectangle.
                gp.AddArc(x, y, radius, radius, 180, 90);
                gp.AddArc(width - radius, y, radius, radius, 270, 90);
                gp.AddArc(width - radius, height - radius, radius, radius, 0, 90);
                gp.AddArc(x, height - radius, radius, radius, 90, 90);
            }
            return gp;
        }

        private void checkedchanged(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
