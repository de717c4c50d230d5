/*
 * Paints a ProgressBar entirely in OnPaint, since UserPaint and Opaque hand all drawing to this
 * class. It draws a solid border, then a rounded background over the client area, then a rounded
 * bar in ProBackColor whose right edge sits at Value percent of Width. The same DrawRoundRect path
 * builder serves both fills. When IsToolTip is set, hovering shows the current value in a ToolTip
 * created on first use.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace FenteVo.GUI
{
    /// <summary>
    /// 自定制进度条控件
    /// </summary>
    public class ProgressBarEX : ProgressBar
    {
        #region 变量

        private System.Windows.Forms.ToolTip ttip;

        /// <summary>
        /// 圆角弧度
        /// </summary>
        public int Radius { get; set; }

        /// <summary>
        /// 进度条内部颜色
        /// </summary>
        public Color ProBackColor { get; set; }

        /// <summary>
        /// 所有进度颜色（背景色）
        /// </summary>
        public Color AllBackColor { get; set; }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor { get; set; }

        /// <summary>
        /// 进度上面是否能够显示详细条目
        /// </summary>
        [Category("自定义")]
        [Description("提示")]
        public bool IsToolTip { get; set; }
        #endregion

        public ProgressBarEX()
        {
            this.SetStyle(ControlStyles.UserPaint
                | ControlStyles.Opaque
                | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            // Radius comes from the Height at construction and is not recomputed on resize, so
            // later height changes keep the old corner size.
            Radius = this.Height / 2;
            ProBackColor = Color.FromArgb(10, 182, 246);
            AllBackColor = Color.White;
            BorderColor = Color.White;
        }

        #region 圆角区域绘制

        /// <summary>
        /// 画圆角矩形区域
        /// </summary>
        /// <param name="x">x坐标</param>
        /// <param name="y">y坐标</param>
        /// <param name="width">宽度</param>
        /// <param name="height">高度</param>
        /// <param name="radius">半径</param>
        public GraphicsPath DrawRoundRect(float x, float y, float width, float height, int radius)
        {
            // width and height act as right and bottom edge coordinates, not sizes, and radius is
            // the side of each arc's box. Example: x=0, width=200, radius=10 puts the top-right
            // arc box at 190..200. The left arcs start one pixel outside, at x-1 and y-1.
            GraphicsPath gp = new GraphicsPath();
            gp.StartFigure();
            gp.AddArc(x - 1, y - 1, radius, radius, 180, 90);
            gp.AddArc(width - radius, y - 1, radius, radius, 270, 90);
            gp.AddArc(width - radius, height - radius, radius, radius, 0, 90);
            gp.AddArc(x - 1, height - radius, radius, radius, 90, 90);
            gp.CloseAllFigures();
            return gp;
        }

        #endregion

        #region 绘制过程

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;
            g.SmoothingMode = SmoothingMode.HighQuality;
            Rectangle rect = this.ClientRectangle;
            //绘制边框
            ControlPaint.DrawBorder(g, rect, BorderColor, ButtonBorderStyle.Solid);
            //绘制总体
            GraphicsPath gp1 = DrawRoundRect(rect.X, rect.Y, rect.Width, rect.Height, Radius);
            g.FillPath(new SolidBrush(AllBackColor), gp1);

            //绘制进度
            DrawLastColor(g, Value);
        }

        /// <summary>
        /// 鼠标悬停显示
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            if (IsToolTip)
            {
                // One ToolTip is created on the first hover and reused; its text is rebuilt from
                // Value each time.
                if (ttip == null)
                    ttip = new System.Windows.Forms.ToolTip();
                ttip.SetToolTip(this, "当前进度" + Value.ToString() + "%");
                ttip.Active = true;
            }
        }

        /// <summary>
        /// 绘制进度条当前进度颜色
        /// </summary>
        private void DrawLastColor(Graphics g, int value)
        {
            Rectangle rect = this.ClientRectangle;
            // Value is scaled as a percent of Width without reading Minimum or Maximum. Value 30
            // on a 200-pixel bar gives 30 * 2.0 = 60, which becomes the right edge of the progress
            // path.
            double dWidth = value * (this.Width / 100.0);
            GraphicsPath gp = DrawRoundRect(rect.X, rect.Y, (float)dWidth, rect.Height, Radius);
            g.FillPath(new SolidBrush(ProBackColor), gp);
        }



        #endregion


    }
}
