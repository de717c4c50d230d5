/*
 * Shows a RadioButton as a flat button and paints its own rounded face over the base drawing.
 * OnPaint uses the Press colors when Checked and the Common colors otherwise, filling and
 * outlining a rounded path from DrawRoundRect. It places Text for four TextAlign cases, then
 * DrawImage places Image for three ImageAlign cases. Hovering shows the ToolTip string through one
 * ToolTip instance created on first use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace FenteVo.GUI
{
    public class RadioButtonEX : RadioButton
    {
        #region 基本方法
        /// <summary>
        /// 鼠标悬停显示提示信息（单词组）
        /// </summary>
        [Category("自定义")]
        [Description("提示")]
        public String ToolTip { get; set; }

        private System.Windows.Forms.ToolTip ttip;

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            // One ToolTip is created on the first hover; the argument below reads this control's
            // string property ToolTip.
            if (ttip == null)
                ttip = new System.Windows.Forms.ToolTip();
            ttip.SetToolTip(this, ToolTip);
            ttip.Active = true;
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// RadioButton 构造函数
        /// </summary>
        public RadioButtonEX()
        {

            SetRadioStatus = RadioStatus.Normal;
            // Flat style with a zero border and Appearance.Button gives the base a plain button
            // face, which OnPaint then covers. BackgroundImage copies Image only once here, so a
            // later Image assignment does not change it.
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.Margin = new Padding(0);
            this.BorderWidth = 1;
            this.AutoSize = false;
            this.Checked = false;
            this.Appearance = Appearance.Button;
            this.BackgroundImage = this.Image;
            // Radius 1 leaves the corners nearly square; callers set a larger value to get visible
            // rounding.
            Radius = 1;
        }

        #endregion

        #region 变量

        private RadioStatus SetRadioStatus;

        /// <summary>
        /// 圆角弧度
        /// </summary>
        public int Radius { get; set; }

        /// <summary>
        /// 正常时背景色
        /// </summary>
        public Color CommonBackColor { get; set; }

        /// <summary>
        /// 正常时边框色
        /// </summary>
        public Color CommonBorderColor { get; set; }

        /// <summary>
        /// 正常时前景色
        /// </summary>
        public Color CommonTextColor { get; set; }

        /// <summary>
        /// 按下时背景色
        /// </summary>
        public Color PressBackColor { get; set; }

        /// <summary>
        /// 按下时边框色
        /// </summary>
        public Color PressBorderColor { get; set; }

        /// <summary>
        /// 按下时前景色
        /// </summary>
        public Color PressTextColor { get; set; }

        /// <summary>
        /// 边框宽度
        /// </summary>
        public int BorderWidth { get; set; }

        /// <summary>
        /// 图片存储路径
        /// </summary>
        public string ImagePath;

        /// <summary>
        /// 模型存储路径
        /// </summary>
        public string ModelPath;

        #endregion

        #region 枚举
        /// <summary>
        /// 绘制状态枚举
        /// </summary>
        public enum RadioStatus
        {
            Push,
            Hover,
            Up,
            Leave,
            Normal
        }
        #endregion

        #region 绘制方法
        /// <summary>
        /// 绘制过程
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle ClientRect = this.DisplayRectangle;
            // The text is measured once, and every alignment case below reuses the result.
            SizeF tSize = g.MeasureString(this.Text, this.Font);
            if (this.Appearance == Appearance.Button)
            {
                if (Checked)
                {

                    // The path is inset by half the border width so a pen of BorderWidth centered
                    // on it stays inside. With integer halving, BorderWidth 1 gives offset 0 and
                    // right edge Width - 1, while BorderWidth 4 gives offset 2 and right edge
                    // Width - 4. The same path is built twice, once for the fill and once for the
                    // outline.
                    g.FillPath(new SolidBrush(PressBackColor), DrawRoundRect(ClientRect.X + BorderWidth / 2, ClientRect.Y + BorderWidth / 2, ClientRect.Width - BorderWidth, ClientRect.Height - BorderWidth, Radius));
                    g.DrawPath(new Pen(PressBorderColor, BorderWidth), DrawRoundRect(ClientRect.X + BorderWidth / 2, ClientRect.Y + BorderWidth / 2, ClientRect.Width - BorderWidth, ClientRect.Height - BorderWidth, Radius));
                    // Only MiddleLeft, MiddleRight, MiddleCenter and BottomCenter are drawn here;
                    // any other TextAlign leaves only what base.OnPaint drew. Height is halved as
                    // an integer: height 31 and text 14 high give y = 15 - 7 = 8. Left and right
                    // alignments keep a 2-pixel gap, and the centered cases shift 2 pixels left.
                    switch (this.TextAlign)
                    {
                        case ContentAlignment.MiddleLeft:
                            g.DrawString(this.Text, this.Font, new SolidBrush(PressTextColor), new RectangleF(2, ClientRect.Height / 2 - tSize.Height / 2, tSize.Width, tSize.Height)); break;
                        case ContentAlignment.MiddleRight:
                            g.DrawString(this.Text, this.Font, new SolidBrush(PressTextColor), new RectangleF(ClientRect.Width - tSize.Width - 2, ClientRect.Height / 2 - tSize.Height / 2, tSize.Width, tSize.Height)); break;
                        case ContentAlignment.MiddleCenter:
                            g.DrawString(this.Text, this.Font, new SolidBrush(PressTextColor), new RectangleF(ClientRect.Width / 2 - tSize.Width / 2 - 2, ClientRect.Height / 2 - tSize.Height / 2, tSize.Width, tSize.Height)); break;
                        case ContentAlignment.BottomCenter:
                            g.DrawString(this.Text, this.Font, new SolidBrush(PressTextColor), new RectangleF(ClientRect.Width / 2 - tSize.Width / 2 - 2, ClientRect.Height - tSize.Height, tSize.Width, tSize.Height)); break;
                    }
                }
                else
                {
                    // The unchecked state uses the same geometry and text placement as the checked
                    // branch, with the Common colors.
                    g.FillPath(new SolidBrush(CommonBackColor), DrawRoundRect(ClientRect.X + BorderWidth / 2, ClientRect.Y + BorderWidth / 2, ClientRect.Width - BorderWidth, ClientRect.Height - BorderWidth, Radius));
                    g.DrawPath(new Pen(CommonBorderColor, BorderWidth), DrawRoundRect(ClientRect.X + BorderWidth / 2, ClientRect.Y + BorderWidth / 2, ClientRect.Width - BorderWidth, ClientRect.Height - BorderWidth, Radius));
                    switch (this.TextAlign)
                    {
                        case ContentAlignment.MiddleLeft:
                            g.DrawString(this.Text, this.Font, new SolidBrush(CommonTextColor), new RectangleF(2, ClientRect.Height / 2 - tSize.Height / 2, tSize.Width, tSize.Height)); break;
                        case ContentAlignment.MiddleRight:
                            g.DrawString(this.Text, this.Font, new SolidBrush(CommonTextColor), new RectangleF(ClientRect.Width - tSize.Width - 2, ClientRect.Height / 2 - tSize.Height / 2, tSize.Width, tSize.Height)); break;
                        case ContentAlignment.MiddleCenter:
                            g.DrawString(this.Text, this.Font, new SolidBrush(CommonTextColor), new RectangleF(ClientRect.Width / 2 - tSize.Width / 2 - 2, ClientRect.Height / 2 - tSize.Height / 2, tSize.Width, tSize.Height)); break;
                        case ContentAlignment.BottomCenter:
                            g.DrawString(this.Text, this.Font, new SolidBrush(CommonTextColor), new RectangleF(ClientRect.Width / 2 - tSize.Width / 2 - 2, ClientRect.Height - tSize.Height, tSize.Width, tSize.Height)); break;
                    }

                }
            }
            //绘制图片
            DrawImage(g, ClientRect);
        }

        /// <summary>
        /// 绘制图片
        /// </summary>
        private void DrawImage(Graphics g, Rectangle rect)
        {
            // Draws nothing when there is no Image or when Appearance is Normal. In Button mode,
            // only TopCenter, BottomCenter and MiddleCenter place the image, each centered
            // horizontally by integer halving: width 80 and image width 33 give x = 40 - 16 = 24.
            // TopCenter sits 5 pixels below the top edge, and BottomCenter touches the bottom
            // edge.
            if (this.Image != null)
            {
                switch (this.Appearance)
                {
                    case Appearance.Normal:

                        break;
                    case Appearance.Button:
                        switch (this.ImageAlign)
                        {
                            case ContentAlignment.TopCenter:
                                g.DrawImage(this.Image, new PointF(this.Width / 2 - this.Image.Width / 2, 5));
                                break;
                            case ContentAlignment.BottomCenter:
                                g.DrawImage(this.Image, new PointF(this.Width / 2 - this.Image.Width / 2, this.Height - this.Image.Height));
                                break;
                            case ContentAlignment.MiddleCenter:
                                g.DrawImage(this.Image, new RectangleF(this.Width / 2 - this.Image.Width / 2, this.Height / 2 - this.Image.Height / 2, this.Image.Width, this.Image.Height));
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }

        }


        #endregion

        #region 圆角矩形

        /// <summary>
        /// 绘制带圆角的矩形
        /// </summary>
        private GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
        {
            // Each corner arc sits in a radius-by-radius box, so Radius acts as the corner
            // diameter. width and height are right and bottom edge coordinates, and x and y place
            // only the left and top arcs.
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(x, y, radius, radius, 180, 90);//左上角
            gp.AddArc(width - radius, y, radius, radius, 270, 90);//右上角
            gp.AddArc(width - radius, height - radius, radius, radius, 0, 90);//右下角
            gp.AddArc(x, height - radius, radius, radius, 90, 90);//左下角
            gp.CloseAllFigures();
            return gp;
        }

        #endregion




        private void DrawRect(Graphics g, Rectangle rc, Color color)
        {
            g.FillRectangle(new SolidBrush(color), rc);
        }
    }
}
