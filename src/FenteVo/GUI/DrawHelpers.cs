using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenteVo.GUI
{
    /// <summary>
    /// 圆角路径
    /// </summary>
    public static class DrawHelpers
    {
        /// <summary>
        /// Rounded rectangle from (x, y) spanning width and height. radius is the size of each
        /// corner arc's square, as in RoundPanel; 0 or less gives square corners.
        /// </summary>
        public static GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
            if (radius <= 0)
            {
                gp.AddRectangle(new System.Drawing.Rectangle(x, y, width, height));
                return gp;
            }
            gp.AddArc(x, y, radius, radius, 180, 90);
            gp.AddArc(x + width - radius, y, radius, radius, 270, 90);
            gp.AddArc(x + width - radius, y + height - radius, radius, radius, 0, 90);
            gp.AddArc(x, y + height - radius, radius, radius, 90, 90);
            gp.CloseFigure();
            return gp;
        }

        /// <summary>
        /// Clips control to path when it has no region yet or its size differs from regionSize.
        /// Setting a region repaints the window, so setting it on every paint would paint again
        /// without end.
        /// </summary>
        public static void SetRegion(Control control, GraphicsPath path, ref Size regionSize)
        {
            if (control.Region == null || regionSize != control.Size)
            {
                control.Region = new Region(path);
                regionSize = control.Size;
            }
        }
    }

    /// <summary>
    /// Same rounded path, under the name PanelEX uses.
    /// </summary>
    public static class DrawHelper
    {
        public static GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
        {
            return DrawHelpers.DrawRoundRect(x, y, width, height, radius);
        }
    }
}
