/*
 * Provides a borderless base form with rounded corners that is dragged by its title bar and closed
 * by its title button. Each paint fills a rounded path in BackColor and hands that path to
 * DrawHelpers.SetRegion to clip the window.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls
{
    public partial class BaseForm : Form
    {
        /// <summary>
        /// Cursor offset inside the pressed title control, recorded on mouse down.
        /// </summary>
        private Point mPoint;

        public BaseForm()
        {
            this.InitializeComponent();
            // Opaque stops WinForms from erasing the background, so SetWindowRegion's fill paints
            // the whole form.
            this.SetStyle(ControlStyles.UserPaint | 
                ControlStyles.Opaque | 
                ControlStyles.ResizeRedraw | 
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
        }

        private void form_paintEvent(object sender, PaintEventArgs e)
        {
            this.SetWindowRegion(e.Graphics);
        }

        /// <summary>
        /// Runs on every paint; the clip region is set again when the size has changed. ResizeRedraw
        /// makes a resize repaint, so the clip region follows the new size.
        /// </summary>
        public void SetWindowRegion(Graphics g)
        {
            GraphicsPath FormPath = new GraphicsPath();

            g.SmoothingMode = SmoothingMode.HighQuality;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            // For an 800x450 form, the corner arcs lie in 10x10 squares at (0,0), (790,0),
            // (790,440) and (0,440).
            FormPath = this.GetRoundedRectPath(rect, 10);
            g.FillPath(new SolidBrush(this.BackColor), FormPath);
            
            FenteVo.GUI.DrawHelpers.SetRegion(this, FormPath, ref regionSize);
        }
        private Size regionSize;

        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // The value is used as the arc square's size, so a radius argument of 10 gives corners
            // of radius 5.
            int diameter = radius;
            Rectangle arcRect =
                new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            path.AddArc(arcRect, 180, 90);

            arcRect.X = rect.Right - diameter;

            path.AddArc(arcRect, 270, 90);

            arcRect.Y = rect.Bottom - diameter;

            path.AddArc(arcRect, 0, 90);

            arcRect.X = rect.Left;

            path.AddArc(arcRect, 90, 90);

            path.CloseFigure();

            return path;
        }

        public void mouseDown_Event(object sender, MouseEventArgs e)
        {
            this.mPoint = new Point(e.X, e.Y);
        }
        
        public void mouseMove_Event(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {  
                // The form moves by the cursor's shift since the press: with a press at (10,5) and
                // a move to (25,5), X grows by 15 and the cursor stays over the same point of the
                // title.
                this.Location = new Point(
                    this.Location.X + e.X - this.mPoint.X, 
                    this.Location.Y + e.Y - this.mPoint.Y);
            }
        }

        private void click_Event(object sender, System.EventArgs e)
        {
            // This is wired to the title bar's close button.
            this.Close();
        }
    }
}
