/*
 * Paints a Windows Forms panel as a filled rounded rectangle with a separate size for each corner,
 * optionally over a translucent backing shape with one square side, and under a one-pixel border.
 * OnPaint takes the area inside Margin and insets the body by ShadowWidth. When IsCling is set, it
 * picks one of the cling path builders by ClingType, then fills the path from CreateRound with
 * Back_Color. DrawShadow is a separate route: it draws fading rounded rings into a bitmap with the
 * static helpers, and SetBits pushes that bitmap to the control's handle through
 * UpdateLayeredWindow.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenteVo.GUI
{
    public partial class RoundPanel : Panel
    {

        #region val
        private Color _baclColor;
        /// <summary>
        /// Passed as the radius to the path builders in OnPaint; the constructor starts it at 2.
        /// </summary>
        private int mMatrixRound;
        #endregion

        #region parameter

        /// <summary>
        /// Setting this repaints at once; the auto-properties below do not, so their changes show
        /// only on the next paint.
        /// </summary>
        public Color Back_Color
        {
            get { return _baclColor; }
            set
            {
                this._baclColor = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Each corner value is both the width and height of its arc's bounding box in CreateRound,
        /// so it acts as a diameter: 5 gives a curve of about 2.5 pixels radius.
        /// </summary>
        public int Top_Left_Radius { get; set; }

        public int Top_Right_Radius { get; set; }

        public int Bottom_Left_Radius { get; set; }

        public int Bottom_Right_Radius { get; set; }

        /// <summary>
        /// Inset of the body from the Margin area on every side in OnPaint, and the number of rings
        /// DrawShadow draws.
        /// </summary>
        public int ShadowWidth { get; set; }

        /// <summary>
        /// When true, OnPaint first fills the cling shape chosen by ClingType over the whole Margin
        /// area.
        /// </summary>
        public bool IsCling { get; set; }

        public PanelClingType ClingType { get; set; }

        /// <summary>
        /// When true, OnPaint outlines the client area with a 1-pixel BorderColor pen along the
        /// DrawRoundRect path, using Border_Radius as its arc box size.
        /// </summary>
        public bool IsBorder { get; set; }

        public Color BorderColor { get; set; }

        public int Border_Radius { get; set; }

        public int MatrixRound
        {
            get { return mMatrixRound; }
            set
            {
                mMatrixRound = value;
                this.Refresh();
            }
        }

        #endregion

        /// <summary>
        /// Writes mMatrixRound directly, so no Refresh runs during construction.
        /// </summary>
        public RoundPanel()
        {
            this.DoubleBuffered = true;
            mMatrixRound = 2;
            InitializeComponent();
        }

        /// <summary>
        /// Zeroes Margin, so OnPaint's rectangles start at the control edges unless a caller sets
        /// Margin later.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Margin = new Padding(0);
            SetDefaultStyle();
            this.ResumeLayout(false);
        }


        private void SetDefaultStyle()
        {
            // These are plain auto-properties, so setting them here triggers no repaint.
            this.Top_Left_Radius = 5;
            this.Top_Right_Radius = 5;
            this.Bottom_Left_Radius = 5;
            this.Bottom_Right_Radius = 5;
        }

        /// <summary>
        /// Traces the outline clockwise from the top edge, reading every size from the corner
        /// properties. The top and left edges sit one pixel outside rect (Top - 1, Left - 1), while
        /// the right and bottom edges sit on rect.Right and rect.Bottom. The figure is left open;
        /// FillPath closes open figures when it fills.
        /// </summary>
        private GraphicsPath CreateRound(Rectangle rect, int radius)
        {
            GraphicsPath gp = new GraphicsPath();

            gp.AddLine(rect.Left + this.Top_Left_Radius - 1, rect.Top - 1, rect.Right - this.Top_Right_Radius, rect.Top - 1);
            // A corner of 0 gets no arc, so the neighbouring straight lines meet at a square
            // corner.
            if (this.Top_Right_Radius != 0)
            {
                gp.AddArc(rect.Right - this.Top_Right_Radius, rect.Top - 1, this.Top_Right_Radius, this.Top_Right_Radius, 270, 90);
            }
            gp.AddLine(rect.Right, rect.Top + this.Top_Right_Radius, rect.Right, rect.Bottom - this.Bottom_Right_Radius);
            if (this.Bottom_Right_Radius != 0)
            {
                gp.AddArc(rect.Right - this.Bottom_Right_Radius, rect.Bottom - this.Bottom_Right_Radius, this.Bottom_Right_Radius, this.Bottom_Right_Radius, 0, 90);
            }
            gp.AddLine(rect.Right - this.Bottom_Right_Radius, rect.Bottom, rect.Left + this.Bottom_Left_Radius - 1, rect.Bottom);
            if (this.Bottom_Left_Radius != 0)
            {
                gp.AddArc(rect.Left - 1, rect.Bottom - this.Bottom_Left_Radius, this.Bottom_Left_Radius, this.Bottom_Left_Radius, 90, 90);
            }
            gp.AddLine(rect.Left - 1, rect.Top + this.Bottom_Left_Radius, rect.Left - 1, rect.Bottom - this.Top_Left_Radius);
            if (this.Top_Left_Radius != 0)
            {
                gp.AddArc(rect.Left - 1, rect.Top - 1, this.Top_Left_Radius, this.Top_Left_Radius, 180, 90);
            }
            return gp;
        }

        /// <summary>
        /// Rounds the two right corners with arcs of size radius. It then runs the bottom edge back
        /// to the left and goes straight up the left side, keeping that side square, and closes the
        /// figure.
        /// </summary>
        private GraphicsPath CreateLeftClingRound(Rectangle rect, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(rect.Left + radius - 1, rect.Top - 1, rect.Right - radius, rect.Top - 1);
            gp.AddArc(rect.Right - radius, rect.Top - 1, radius, radius, 270, 90);

            gp.AddLine(rect.Right, rect.Top + radius, rect.Right, rect.Bottom - radius);
            gp.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);

            gp.AddLine(rect.Right - radius, rect.Bottom, rect.Left, rect.Bottom);

            gp.AddLine(rect.Left, rect.Bottom, rect.Left, rect.Top);

            gp.CloseAllFigures();
            return gp;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Calling base first raises the Paint event, so anything Paint handlers draw is
            // covered by the fills below.
            base.OnPaint(e);
            int settingW = this.Width - this.Margin.Left - this.Margin.Right;
            int settingH = this.Height - this.Margin.Top - this.Margin.Bottom;
            Rectangle panelRec1 = new Rectangle(this.Margin.Left, this.Margin.Top, settingW, settingH);
            // Example: a 100 x 50 panel with Margin 0 and ShadowWidth 4 gives panelRec1 (0, 0,
            // 100, 50) and panelRec2 (4, 4, 92, 42).
            Rectangle panelRec2 = new Rectangle(this.Margin.Left + this.ShadowWidth, this.Margin.Top + this.ShadowWidth, settingW - this.ShadowWidth * 2, settingH - this.ShadowWidth * 2);

            if (this.IsCling) //是否绘制影子
            {
                GraphicsPath gp = null;
                switch (ClingType)
                {
                    case PanelClingType.Left:
                        gp = CreateLeftClingRound(panelRec1, mMatrixRound);
                        // Left cling drops the left inset so the body reaches the left edge: with
                        // the numbers above, (0, 4, 96, 42).
                        panelRec2 = new Rectangle(this.Margin.Left, this.Margin.Top + this.ShadowWidth, settingW - this.ShadowWidth, settingH - this.ShadowWidth * 2);
                        break;
                    case PanelClingType.Top:
                        gp = CreateTopClingRound(panelRec1, mMatrixRound);
                        break;
                    case PanelClingType.Right:
                        gp = CreateRightClingRound(panelRec1, mMatrixRound);
                        break;
                    case PanelClingType.Bottom:
                        gp = CreateBottomClingRound(panelRec1, mMatrixRound);
                        // Bottom cling drops only the bottom inset: (4, 4, 92, 46) for the same
                        // panel. Top and Right keep the default body rectangle.
                        panelRec2 = new Rectangle(this.Margin.Left + this.ShadowWidth, this.Margin.Top + this.ShadowWidth, settingW - this.ShadowWidth * 2, settingH - this.ShadowWidth);
                        break;
                }

                // Alpha 110 of 255 makes the backing shape translucent. SmoothingMode is set only
                // after this fill, so its edges use the Graphics default.
                e.Graphics.FillPath(new SolidBrush(Color.FromArgb(110, 227, 235, 238)), gp);
            }

            // The body covers the cling fill, leaving it visible only in the ShadowWidth band
            // around the body.
            GraphicsPath gp2 = CreateRound(panelRec2, mMatrixRound); ;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.FillPath(new SolidBrush(Back_Color), gp2);

            if (this.IsBorder)
            {
                Rectangle rect = this.ClientRectangle;
                // DrawRoundRect reads its third and fourth arguments as right and bottom
                // coordinates, so the border's right edge is Width - 2 and its bottom is Height -
                // 1.
                var path = this.DrawRoundRect(rect.X, rect.Y, rect.Width - 2, rect.Height - 1, this.Border_Radius);
                e.Graphics.DrawPath(new Pen(this.BorderColor, 1), path);
            }
        }

        /// <summary>
        /// Rounds the top corners, then returns with a straight bottom edge from right to left, so
        /// the bottom is square.
        /// </summary>
        private GraphicsPath CreateBottomClingRound(Rectangle rect, int radius)
        {
            GraphicsPath gp = new GraphicsPath();

            gp.AddLine(rect.Left, rect.Bottom, rect.Left, rect.Top + radius);
            gp.AddArc(rect.Left, rect.Top + radius, radius, radius, 180, 90);

            gp.AddLine(rect.Left + radius, rect.Top, rect.Right - radius, rect.Top);
            gp.AddArc(rect.Right - radius, rect.Top, radius, radius, 270, 90);

            gp.AddLine(rect.Right, rect.Top - radius, rect.Right, rect.Bottom);
            gp.AddLine(rect.Right, rect.Bottom, rect.Left, rect.Bottom);
            gp.CloseAllFigures();
            return gp;
        }

        /// <summary>
        /// The bottom corners are rounded and the top is closed square, so the panel sits flush
        /// under a top neighbour.
        /// </summary>
        private GraphicsPath CreateTopClingRound(Rectangle rect, int radius)
        {
            GraphicsPath gp = new GraphicsPath();

            gp.AddLine(rect.Left, rect.Top, rect.Right, rect.Top);
            gp.AddLine(rect.Right, rect.Top, rect.Right, rect.Bottom - radius);
            gp.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);

            gp.AddLine(rect.Right - radius, rect.Bottom, rect.Left + radius, rect.Bottom);
            // CloseAllFigures supplies the left edge, joining the bottom-left arc back to the
            // top-left start.
            gp.AddArc(rect.Left, rect.Bottom - radius, radius, radius, 90, 90);
            gp.CloseAllFigures();
            return gp;
        }

        /// <summary>
        /// The left corners are rounded and the right side is closed square, so the panel sits
        /// flush against a right neighbour.
        /// </summary>
        private GraphicsPath CreateRightClingRound(Rectangle rect, int radius)
        {
            GraphicsPath gp = new GraphicsPath();

            gp.AddArc(rect.Left, rect.Top, radius, radius, 180, 90);
            gp.AddLine(rect.Left + radius, rect.Top, rect.Right, rect.Top);
            gp.AddLine(rect.Right, rect.Top, rect.Right, rect.Bottom);
            gp.AddLine(rect.Right, rect.Bottom, rect.Left + radius, rect.Bottom);
            gp.AddArc(rect.Left, rect.Bottom - radius, radius, radius, 90, 90);
            // CloseAllFigures joins the bottom-left arc back to the first arc, completing the
            // square right side.
            gp.CloseAllFigures();
            return gp;
        }

        /// <summary>
        /// x and y are the left and top, but width and height are used as the right and bottom
        /// coordinates, and radius is the arc box size. GraphicsPath links consecutive arcs with
        /// straight lines, and CloseAllFigures joins the last arc back to the first.
        /// </summary>
        GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(x, y, radius, radius, 180, 90);
            gp.AddArc(width - radius, y, radius, radius, 270, 90);
            gp.AddArc(width - radius, height - radius, radius, radius, 0, 90);
            gp.AddArc(x, height - radius, radius, radius, 90, 90);
            gp.CloseAllFigures();

            return gp;
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Repaints on every size change because every path is computed from Width, Height and
            // Margin.
            this.Refresh();
        }

        /// <summary>
        /// 绘制背景影子效果
        /// </summary>
        internal void DrawShadow()
        {
            // Any exception, such as from a zero-sized bitmap or from the format check in SetBits,
            // is caught and discarded; the finally block still disposes the Graphics and the
            // bitmap.
            Bitmap bitmap = null;
            Graphics g = null;
            try
            {
                // The two-int Bitmap constructor gives 32bpp ARGB, which passes the format check
                // in SetBits.
                bitmap = new Bitmap(this.Width, this.Height);
                g = Graphics.FromImage(bitmap);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // Transparent black: only the alpha changes per ring, and the colour stays black.
                var baseColor = Color.FromArgb(0, 0, 0, 0);
                Pen pen = new Pen(baseColor, 3);
                //alpha 模式
                for (int k = 0; k < ShadowWidth; k++)
                {

                    // The integer division runs first. ShadowWidth 5 gives a step of 25 / 5 = 5,
                    // so the rings get alpha 0, 5, 10, 15, 20 from the outside in. ShadowWidth 10
                    // gives a step of 2, and any width above 25 gives 0, leaving every ring
                    // transparent. When ShadowWidth is 0 the loop never runs, so the division
                    // never sees zero.
                    pen.Color = Color.FromArgb(25 / this.ShadowWidth * k, baseColor);

                    // Ring k is inset k pixels on each side with corner radius ShadowWidth - k, so
                    // the outer ring is the largest and roundest and the innermost has radius 1.
                    DrawRoundRectangle(g, pen, new Rectangle(k, k, this.Width - 2 * k - 1, this.Height - 2 * k - 1), ShadowWidth - k);
                }
                SetBits(bitmap);
            }
            catch
            {
            }
            finally
            {
                g?.Dispose();
                bitmap?.Dispose();
            }
        }

        /// <summary>
        /// Copies the bitmap to the window with UpdateLayeredWindow at this control's Left and Top,
        /// using its Width and Height. Throws ApplicationException unless the pixel format is
        /// canonical and carries alpha.
        /// </summary>
        public void SetBits(Bitmap bitmap)
        {
            if (!Image.IsCanonicalPixelFormat(bitmap.PixelFormat) || !Image.IsAlphaPixelFormat(bitmap.PixelFormat))
            {
                throw new ApplicationException("图片必须是32位带Alhpa通道的图片。");
            }

            IntPtr oldBits = IntPtr.Zero;
            IntPtr screenDC = Slice.GUI.Commons.FormStyleAPI.GetDC(IntPtr.Zero);
            IntPtr hBitmap = IntPtr.Zero;
            IntPtr memDc = Slice.GUI.Commons.FormStyleAPI.CreateCompatibleDC(screenDC);

            try
            {
                Slice.GUI.Commons.FormStyleAPI.Point topLoc = new Slice.GUI.Commons.FormStyleAPI.Point(this.Left, this.Top);
                Slice.GUI.Commons.FormStyleAPI.Size bitMapSize = new Slice.GUI.Commons.FormStyleAPI.Size(this.Width, this.Height);
                Slice.GUI.Commons.FormStyleAPI.BLENDFUNCTION blendFunc = new Slice.GUI.Commons.FormStyleAPI.BLENDFUNCTION();
                Slice.GUI.Commons.FormStyleAPI.Point srcLoc = new Slice.GUI.Commons.FormStyleAPI.Point(0, 0);

                // GetHbitmap creates a GDI bitmap owned by the caller; the finally block deletes
                // it.
                hBitmap = bitmap.GetHbitmap(Color.FromArgb(0));
                oldBits = Slice.GUI.Commons.FormStyleAPI.SelectObject(memDc, hBitmap);

                blendFunc.BlendOp = Slice.GUI.Commons.FormStyleAPI.AC_SRC_OVER;
                // Evaluates to 127, about half of 255. Because AlphaFormat is AC_SRC_ALPHA, it
                // scales each pixel's own alpha.
                blendFunc.SourceConstantAlpha = byte.Parse(127.ToString());
                blendFunc.AlphaFormat = Slice.GUI.Commons.FormStyleAPI.AC_SRC_ALPHA;
                blendFunc.BlendFlags = 0;

                //核心代码
                Slice.GUI.Commons.FormStyleAPI.UpdateLayeredWindow(this.Handle, screenDC, ref topLoc, ref bitMapSize, memDc, ref srcLoc, 0, ref blendFunc, Slice.GUI.Commons.FormStyleAPI.ULW_ALPHA);
            }
            finally
            {
                // Selects memDc's previous object back before deleting hBitmap, since a bitmap
                // still selected into a DC should not be deleted; skipped when GetHbitmap never
                // ran.
                if (hBitmap != IntPtr.Zero)
                {
                    //删除用过的对象
                    Slice.GUI.Commons.FormStyleAPI.SelectObject(memDc, oldBits);
                    Slice.GUI.Commons.FormStyleAPI.DeleteObject(hBitmap);
                }
                //删除用过的对象
                Slice.GUI.Commons.FormStyleAPI.ReleaseDC(IntPtr.Zero, screenDC);
                // Both DCs are released on every path, including when UpdateLayeredWindow throws.
                Slice.GUI.Commons.FormStyleAPI.DeleteDC(memDc);
            }
        }

        /// <summary>
        /// 绘制圆角。
        /// </summary>
        public static void DrawRoundRectangle(Graphics g, Pen pen, Rectangle rect, int cornerRadius)
        {
            // The path is disposed right after drawing; here cornerRadius is a true radius, unlike
            // the corner properties.
            using (GraphicsPath path = CreateRoundedRectanglePath(rect, cornerRadius))
            {
                g.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// 填充圆角。
        /// </summary>
        public static void FillRoundRectangle(Graphics g, Brush brush, Rectangle rect, int cornerRadius)
        {
            // Same path as DrawRoundRectangle, filled instead of outlined, and disposed after use.
            using (GraphicsPath path = CreateRoundedRectanglePath(rect, cornerRadius))
            {
                g.FillPath(brush, path);
            }
        }

        /// <summary>
        /// 获取圆角矩形路径。
        /// </summary>
        internal static GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int cornerRadius)
        {
            // Each arc box is 2 * cornerRadius square, so cornerRadius is the real radius. For
            // example, rect (0, 0, 100, 50) with radius 5 puts 10 x 10 arc boxes at (0, 0), (90,
            // 0), (90, 40) and (0, 40). The path joins each line to the arcs beside it, and
            // CloseFigure links the last line back to the first arc.
            GraphicsPath roundedRect = new GraphicsPath();
            roundedRect.AddArc(rect.X, rect.Y, cornerRadius * 2, cornerRadius * 2, 180, 90);
            roundedRect.AddLine(rect.X + cornerRadius, rect.Y, rect.Right - cornerRadius * 2, rect.Y);
            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y, cornerRadius * 2, cornerRadius * 2, 270, 90);
            roundedRect.AddLine(rect.Right, rect.Y + cornerRadius * 2, rect.Right, rect.Y + rect.Height - cornerRadius * 2);
            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y + rect.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0, 90);
            roundedRect.AddLine(rect.Right - cornerRadius * 2, rect.Bottom, rect.X + cornerRadius * 2, rect.Bottom);
            roundedRect.AddArc(rect.X, rect.Bottom - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90);
            roundedRect.AddLine(rect.X, rect.Bottom - cornerRadius * 2, rect.X, rect.Y + cornerRadius * 2);
            roundedRect.CloseFigure();
            return roundedRect;
        }
    }
}
