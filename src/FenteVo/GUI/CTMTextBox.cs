/*
 * Draws a borderless TextBox on top of the native control, choosing colors from a small state
 * machine. Mouse, key, focus and Enabled handlers write the shared _state field, and most of them
 * also invalidate. WndProc lets the base control handle each message first. For paint and
 * edit-color messages it then calls WmPaint, which opens a Graphics on the window handle and picks
 * one Draw*TextBox method from _state. Each of those fills a rounded path from DrawHelpers with a
 * state color and redraws Text in a rectangle that GetTextAlignRect computes from TextAlign.
 * SetRefress lets outside code force a state and an immediate repaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace FenteVo.GUI
{
    public class CTMTextBox : TextBox
    {
        # region 变量

        public string TextTag { get; set; }

        public Color BackBorderColor { get; set; }

        /// <summary>
        /// Current visual state, read by WmPaint and written by each input handler here, so the
        /// last event before a paint decides the colors. WmPaint itself overwrites it with Disabled
        /// while the control is disabled.
        /// </summary>
        public ControlState _state;

        public Color CommonBackColor { get; set; }

        public Color HoverBackColor { get; set; }

        public Color DownBackColor { get; set; }

        public Color UpBackColor { get; set; }

        public Color LeaveBackColor { get; set; }

        public Color HoverBorderColor { get; set; }

        public Color CommonBorderColor { get; set; }

        public Color DownBorderColor { get; set; }

        public Color UpBorderColor { get; set; }

        /// <summary>
        /// SetStyles gives this pair no value, so a disabled box fills with default(Color) unless a
        /// caller assigns one.
        /// </summary>
        public Color DisabledBackColor { get; set; }

        public Color DisabledBorderColor { get; set; }

        /// <summary>
        /// The text colors get no value in SetStyles. HoverTextColor serves both the Highlight and
        /// Up states, ClickTextColor serves only Down, and CommonTextColor covers Normal, Focus and
        /// Disabled.
        /// </summary>
        public Color HoverTextColor { get; set; }

        public Color CommonTextColor { get; set; }

        public Color ClickTextColor { get; set; }

        public int BorderWidth { get; set; }

        /// <summary>
        /// Sets the state directly and calls Refresh, which repaints at once instead of waiting as
        /// Invalidate does. The next mouse, key or focus event replaces the state again.
        /// </summary>
        public void SetRefress(ControlState state)
        {
            this._state = state;
            Refresh();
        }

        #endregion

        /// <summary>
        /// SetStyles runs first, so the BorderWidth of 0 set below replaces the 1 it assigns.
        /// BorderStyle.None removes the native frame, so only the custom fill shows.
        /// </summary>
        public CTMTextBox()
        {
            SetStyles();
            this.BorderStyle = BorderStyle.None;
            BorderWidth = 0;
            this.WordWrap = false;
            // Multiline lets the height follow Size instead of the font, and WordWrap false keeps
            // text on one visual line. OnKeyPress also swallows carriage return and line feed.
            this.Multiline = true;
        }

        /// <summary>
        /// Enter and hover both select Highlight and invalidate, so the next paint uses the hover
        /// colors.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            _state = ControlState.Highlight;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseHover(EventArgs e)
        {
            _state = ControlState.Highlight;
            this.Invalidate();
            base.OnMouseHover(e);
        }

        /// <summary>
        /// Leaving returns to Normal even while the box has focus, since nothing here checks
        /// Focused.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            _state = ControlState.Normal;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// The key handlers mirror the mouse ones: KeyDown and KeyPress select Down, and KeyUp
        /// selects Up. While typing, the box therefore alternates between the Down and Up colors.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            _state = ControlState.Down;
            this.Invalidate();
            base.OnKeyDown(e);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            _state = ControlState.Down;
            this.Invalidate();
            // AllowReturn is set to false on every key press, so the branch below runs each time,
            // whatever a caller assigned. Marking characters 13 and 10 handled keeps carriage
            // returns and line feeds from being typed into the multiline box.
            AllowReturn = false;
            if (!AllowReturn)
            {
                if (e.KeyChar == 13 || e.KeyChar == 10)
                    e.Handled = true;
            }
            base.OnKeyPress(e);
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            _state = ControlState.Up;
            this.Invalidate();
            base.OnKeyUp(e);
        }

        /// <summary>
        /// Only the left button changes the state; other buttons pass through unchanged.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (mevent.Button == MouseButtons.Left)
            {
                _state = ControlState.Down;
                this.Invalidate();
            }
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (mevent.Button == MouseButtons.Left)
            {
                _state = ControlState.Up;
                this.Invalidate();
            }
            base.OnMouseUp(mevent);
        }

        /// <summary>
        /// Both focus handlers set Focus without invalidating, so the Focus colors appear only at
        /// the next paint. After losing focus, the state stays Focus until a mouse or key event
        /// changes it.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            _state = ControlState.Focus;
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            _state = ControlState.Focus;
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Keeps _state in step with Enabled. Re-enabling is what clears the Disabled state that
        /// WmPaint forces while the control is disabled.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (Enabled)
            {
                _state = ControlState.Normal;
            }
            else
            {
                _state = ControlState.Disabled;
            }
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// The base handler runs first so the native edit control does its own painting, and
        /// WmPaint then draws over the result. 0x000F is WM_PAINT and 0x133 is WM_CTLCOLOREDIT.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F || m.Msg == 0x133)
            {
                WmPaint(ref m);
            }
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }

        public bool AllowReturn { get; set; }

        #region 上一页的设置样式

        /// <summary>
        /// Sets the drawing style bits and the default palette: white backgrounds throughout, a
        /// white normal border and a blue border for hover, down and up. UpdateStyles applies the
        /// changed style bits.
        /// </summary>
        private void SetStyles()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor
        | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            Multiline = true;
            //悬停时的背景色
            HoverBackColor = Color.White;
            //悬停时的边框色
            HoverBorderColor = Color.FromArgb(10, 182, 246);
            //按下时的背景色
            DownBackColor = Color.White;
            //按下时的边框色
            DownBorderColor = Color.FromArgb(10, 182, 246);
            //正常时的背景色
            CommonBackColor = Color.White;
            //正常时的边框色
            CommonBorderColor = Color.White;
            //按起来后的背景色
            UpBackColor = Color.White;
            //按起来后的边框色
            UpBorderColor = Color.FromArgb(10, 182, 246);
            //边框宽度
            BorderWidth = 1;
            UpdateStyles();
        }

        #endregion

        #region 绘制方法

        /// <summary>
        /// Works from a Graphics on the window handle because it runs after base.WndProc, outside
        /// any PaintEventArgs; the using block releases it after each message. A disabled control
        /// is painted as Disabled whatever _state held, and a state not listed draws nothing.
        /// </summary>
        private void WmPaint(ref Message m)
        {
            using (Graphics g = Graphics.FromHwnd(Handle))
            {
            g.SmoothingMode = SmoothingMode.HighSpeed;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            if (!Enabled)
            {
                _state = ControlState.Disabled;
            }
            switch (_state)
            {
                case ControlState.Normal:
                    {
                        DrawNormalTextBox(g);
                        break;
                    }
                case ControlState.Highlight:
                    {
                        DrawHighLightTextBox(g);
                        break;
                    }
                case ControlState.Focus:
                    {
                        DrawFocusTextBox(g);
                        break;
                    }
                case ControlState.Disabled:
                    {
                        DrawDisabledTextBox(g);
                        break;
                    }
                case ControlState.Down:
                    {
                        DrawDownTextBox(g);
                        break;
                    }
                case ControlState.Up:
                    {
                        DrawUpTextBox(g);
                        break;
                    }
                default:
                    {
                        return;
                    }
            }
            }
        }

        /// <summary>
        /// 绘制正常状态图片
        /// </summary>
        /// <param name="g">Graphics</param>
        private void DrawNormalTextBox(Graphics g)
        {
            // The size is reduced by one so the path stays inside the client area. Assigning
            // BackColor keeps the native edit background the same color as the custom fill.
            GraphicsPath gp = DrawHelpers.DrawRoundRect(ClientRectangle.X, ClientRectangle.Y,
                 ClientRectangle.Width - 1, ClientRectangle.Height - 1, 1);
            BackColor = CommonBackColor;
            g.FillPath(new SolidBrush(CommonBackColor), gp);
            Rectangle rf = GetTextAlignRect(g);
            g.DrawString(this.Text, Font, new SolidBrush(CommonTextColor), rf);
        }
        /// <summary>
        /// 绘制高亮状态图片
        /// </summary>
        /// <param name="g">Graphics</param>
        private void DrawHighLightTextBox(Graphics g)
        {
            GraphicsPath gp = DrawHelpers.DrawRoundRect(ClientRectangle.X, ClientRectangle.Y,
                 ClientRectangle.Width - 1, ClientRectangle.Height - 1, 1);
            BackColor = HoverBackColor;
            g.FillPath(new SolidBrush(HoverBackColor), gp);
            Rectangle rf = GetTextAlignRect(g);
            g.DrawString(this.Text, Font, new SolidBrush(HoverTextColor), rf);
        }
        /// <summary>
        /// 绘制焦点图片
        /// </summary>
        /// <param name="g">Graphics</param>
        private void DrawFocusTextBox(Graphics g)
        {
            GraphicsPath gp = DrawHelpers.DrawRoundRect(ClientRectangle.X, ClientRectangle.Y,
                  ClientRectangle.Width - 1, ClientRectangle.Height - 1, 1);
            BackColor = CommonBackColor;
            g.FillPath(new SolidBrush(CommonBackColor), gp);
            Rectangle rf = GetTextAlignRect(g);
            g.DrawString(this.Text, Font, new SolidBrush(CommonTextColor), rf);
        }
        /// <summary>
        /// 绘画鼠标按下的图片
        /// </summary>
        /// <param name="g">Graphics</param>
        private void DrawDownTextBox(Graphics g)
        {
            // Unlike the other states, this one does not reassign BackColor. The native background
            // keeps the previous state's color while the fill uses DownBackColor.
            GraphicsPath gp = DrawHelpers.DrawRoundRect(ClientRectangle.X, ClientRectangle.Y,
          ClientRectangle.Width - 1, ClientRectangle.Height - 1, 1);
            g.FillPath(new SolidBrush(DownBackColor), gp);
            Rectangle rf = GetTextAlignRect(g);
            g.DrawString(this.Text, Font, new SolidBrush(ClickTextColor), rf);
        }
        /// <summary>
        /// 绘画鼠标抬起的图片
        /// </summary>
        /// <param name="g">Graphics</param>
        private void DrawUpTextBox(Graphics g)
        {
            GraphicsPath gp = DrawHelpers.DrawRoundRect(ClientRectangle.X, ClientRectangle.Y,
        ClientRectangle.Width - 1, ClientRectangle.Height - 1, 1);
            BackColor = UpBackColor;
            g.FillPath(new SolidBrush(UpBackColor), gp);
            Rectangle rf = GetTextAlignRect(g);
            g.DrawString(this.Text, Font, new SolidBrush(HoverTextColor), rf);
        }
        /// <summary>
        /// 绘制禁用状态图片
        /// </summary>
        /// <param name="g">Graphics</param>
        private void DrawDisabledTextBox(Graphics g)
        {
            GraphicsPath gp = DrawHelpers.DrawRoundRect(ClientRectangle.X, ClientRectangle.Y,
            ClientRectangle.Width - 1, ClientRectangle.Height - 1, 1);
            BackColor = DisabledBackColor;
            g.FillPath(new SolidBrush(DisabledBackColor), gp);
            Rectangle rf = GetTextAlignRect(g);
            g.DrawString(this.Text, Font, new SolidBrush(CommonTextColor), rf);
        }

        /// <summary>
        /// 设置文本对齐
        /// </summary>
        /// <param name="g">画文本时的Graphics对象</param>
        /// <returns>文本绘制区域</returns>
        private Rectangle GetTextAlignRect(Graphics g)
        {
            // Sizes are cast to int before halving. Example: a 100x30 box with text measuring
            // 40.6x14.2 uses 40 and 14, giving y = 15 - 7 - 1 = 7 and width 50 - 20 + 40 = 70.
            // Left puts x at 0, Right at 100 - 40 + 1 = 61, and Center at 50 - 20 = 30.
            SizeF sf = g.MeasureString(this.Text, this.Font);
            switch (TextAlign)
            {
                case HorizontalAlignment.Left:
                    return new Rectangle(new Point(0, this.Height / 2 - (int)sf.Height / 2 - 1), new Size(this.Width / 2 - (int)sf.Width / 2 + (int)sf.Width, (int)sf.Height));
                case HorizontalAlignment.Right:
                    return new Rectangle(new Point(this.Width - (int)sf.Width + 1, this.Height / 2 - (int)sf.Height / 2 - 1), new Size(this.Width / 2 - (int)sf.Width / 2 + (int)sf.Width, (int)sf.Height));
                case HorizontalAlignment.Center:
                    return new Rectangle(new Point(this.Width / 2 - (int)sf.Width / 2, this.Height / 2 - (int)sf.Height / 2 - 1), new Size(this.Width / 2 - (int)sf.Width / 2 + (int)sf.Width, (int)sf.Height));
            }
            // Reached only for values outside the three HorizontalAlignment members, and gives the
            // same rectangle as Center.
            return new Rectangle(new Point(this.Width / 2 - (int)sf.Width / 2, this.Height / 2 - (int)sf.Height / 2 - 1), new Size(this.Width / 2 - (int)sf.Width / 2 + (int)sf.Width, (int)sf.Height));
        }
        #endregion

        #region 圆角静态方法

        /// <summary>
        /// 设置窗体为圆角矩形
        /// </summary>
        public void SetWindowRegion(int width, int height)
        {
            // Clips the control to a rounded path from DrawHelpers over (0,0,width,height) with
            // radius 1. Parts outside the Region are neither drawn nor hit-tested.
            GraphicsPath FormPath = new GraphicsPath();
            Rectangle rect = new Rectangle(0, 0, width, height);
            FormPath = DrawHelpers.DrawRoundRect(rect.X, rect.Y, rect.Width, rect.Height, 1);
            this.Region = new Region(FormPath);
        }

        /// <summary>
        /// 设置圆角矩形
        /// </summary>
        /// <param name="rect">绘画的区域大小</param>
        /// <param name="radius">半径弧度</param>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();
            //    左上角
            path.AddArc(arcRect, 180, 90);
            //    右上角
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            //    右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            //    左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            path.CloseFigure();
            return path;
        }

        #endregion



    }
}
