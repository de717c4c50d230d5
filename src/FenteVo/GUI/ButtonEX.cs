/*
 * A Windows Forms button that does its own painting. Mouse and enabled-state overrides record a
 * private paint state, and each repaint reads that state to choose background, text and border
 * colours plus an optional image. OnPaint picks the colours and hands off to Draw (solid fill) or
 * DrawLinearGradientBrush (gradient fill). Both build the outline with DrawRoundRect and place an
 * image through DrawCommonImage, DrawHoverImage or DrawDisableImage, and OnPaint then finishes
 * with DrawText and an optional triangle. The Disable and CheckStatus setters repaint at once, and
 * in check-button mode each mouse press flips CheckStatus so that a checked button keeps its press
 * colours after release or leave.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace FenteVo.GUI
{
    /// <summary>
    /// 按钮类型
    /// </summary>
    public class ButtonEX : Button
    {
        /// <summary>
        /// 按钮绘制模式
        /// </summary>
        protected enum Model
        {
            /// <summary>
            /// Assigned in the constructor, on mouse enter and when the control becomes enabled;
            /// OnPaint gives it the Enter colours.
            /// </summary>
            Normal, //普通状态
            Hover,  //悬浮状态
            Down,   //按下状态
            /// <summary>
            /// Assigned on mouse release and also when the control becomes disabled; OnPaint shows
            /// press colours in this state while CheckStatus is true and hover colours otherwise.
            /// </summary>
            Up,     //弹起状态
            Leave   //离开状态
        }

        #region 属性
        /// <summary>
        /// 按钮上提示内容和提示内容有关的属性
        /// </summary>
        [Description("提示"),
        Category("自定义")]
        private string toolTip = "";

        /// <summary>
        /// 按钮上提示内容和提示内容有关的属性
        /// </summary>
        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value;
                // The text must be pushed to the ToolTip component for it to appear on hover;
                // changing only the backing field would leave the old hover text in place.
                tip.SetToolTip(this, toolTip);
            }
        }

        /// <summary>
        /// 是否改变字体和背景的属性
        /// </summary>
        public bool IsChangedStatus
        {
            get;
            set;
        }

        /// <summary>
        /// 是否绘制倒三角，从上往下拖动
        /// </summary>
        public bool IsDrawTriangle
        { get; set; }

        /// <summary>
        /// 倒三角反转，从下往上
        /// </summary>
        public bool InvertedTriangle
        { get; set; }

        /// <summary>
        /// 倒三角的颜色
        /// </summary>
        public Color TriangleColor
        { get; set; }

        /// <summary>
        /// 悬浮回弹背景色
        /// </summary>
        public Color HoverBackColor
        { get; set; }

        /// <summary>
        /// 悬浮时前景色
        /// </summary>
        public Color HoverFontColor
        { get; set; }

        /// <summary>
        /// 悬浮状态时边框颜色 
        /// </summary>
        public Color HoverBorderColor
        { get; set; }

        /// <summary>
        /// 鼠标悬浂背景色
        /// </summary>
        public Color EnterBackColor
        { get; set; }

        /// <summary>
        /// 鼠标悬浂时前景色
        /// </summary>
        public Color EnterFontColor
        { get; set; }

        /// <summary>
        /// 鼠标悬浂时的边框色
        /// </summary>
        public Color EnterBorderColor
        { get; set; }

        /// <summary>
        /// 鼠标按下时背景色
        /// </summary>
        public Color PressBackColor
        { get; set; }

        /// <summary>
        /// 鼠标按下时前景色
        /// </summary>
        public Color PressFontColor
        { get; set; }

        /// <summary>
        /// 鼠标按下时边框色
        /// </summary>
        public Color PressBorderColor
        { get; set; }

        /// <summary>
        /// 圆角的角度设置,数值越大角度越大
        /// </summary>
        public int Radius
        { get; set; }

        /// <summary>
        /// 设置右边角为圆角
        /// </summary>
        public bool IsRightRadius
        { get; set; }

        /// <summary>
        /// 是否右上角是圆角
        /// </summary>
        public bool IsRightTopRadius
        { get; set; }

        /// <summary>
        /// 是否右下角是圆角
        /// </summary>
        public bool IsRightBottomRadius
        { get; set; }

        /// <summary>
        /// 图片和文字居中对齐
        /// (需设置图片对齐方式为按钮中部对齐 button.ImageAligh=ContentAlignment.MiddleCenter)
        /// </summary>
        public bool TextImageBothMiddle
        { get; set; }

        /// <summary>
        /// 悬浮时背景图片
        /// </summary>
        public Image EnterBackImage
        { get; set; }

        /// <summary>
        /// 悬浮时前景图片
        /// </summary>
        public Image EnterForeImage
        { get; set; }

        /// <summary>
        /// 悬浮背景图片
        /// </summary>
        public Image HoverBackImage
        { get; set; }

        /// <summary>
        /// 悬浮时显示的图片
        /// </summary>
        public Image HoverImage
        { get; set; }

        /// <summary>
        /// Dialog不可用时显示的图片
        /// </summary>
        public Image DisableImage
        { get; set; }

        /// <summary>
        /// 背景渐变状态属性
        /// </summary>
        public bool isLinearGradientBrush
        { get; set; }


        /// <summary>
        /// 背景渐变开始的颜色
        /// </summary>
        public Color LinearGradientBrushColor1
        { get; set; }


        /// <summary>
        /// 背景渐变结束的颜色
        /// </summary>
        public Color LinearGradientBrushColor2
        { get; set; }

        /// <summary>
        /// 背景垂直渐变状态属性
        /// </summary>
        public bool LinearGradientBrushVer
        { get; set; }

        /// <summary>
        /// 背景水平渐变状态
        /// </summary>
        public bool LinearGradientBrushHor
        { get; set; }

        /// <summary>
        /// 设置为有阴影
        /// </summary>
        public bool isShadow
        { get; set; }

        /// <summary>
        /// 悬浮按钮图片属性
        /// </summary>
        public bool IsHoverImage
        { get; set; }

        /// <summary>
        /// 图片左边偏移量
        /// </summary>
        public int ImageLeftPointX
        { get; set; }

        /// <summary>
        /// 图片右边偏移量
        /// </summary>
        public int ImageRightPointX
        { get; set; }

        /// <summary>
        /// 文字左边偏移量
        /// </summary>
        public int TextLeftPointX
        { get; set; }

        /// <summary>
        /// 文字右边偏移量
        /// </summary>
        public int TextRightPointX
        { get; set; }

        public string HoverImageName
        { get; set; }

        /// <summary>
        /// When true, each mouse press flips CheckStatus, and Draw shows HoverBackImage instead of
        /// Image in the Normal and Leave states while the button is checked.
        /// </summary>
        public bool IsCheckBtn
        { get; set; }

        private bool _checkStatus = false;

        /// <summary>
        /// OnPaint reads this in the Up and Leave states to keep the press colours, so a checked
        /// button still looks pressed after the mouse is released or moves away.
        /// </summary>
        public bool CheckStatus
        {
            get { return _checkStatus; }
            set 
            {
                _checkStatus = value;
                // Refresh repaints synchronously, so the new check state shows at once; the
                // constructor's assignment and the toggle in OnMouseDown both pass through here.
                Refresh();
            }
        }
        #endregion

        #region 变量
        /// <summary>
        /// One ToolTip per button, bound in the ToolTip setter and in the constructor; OnPaint sets
        /// it active whenever the hover state is painted.
        /// </summary>
        private System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip(); //悬停按钮上面提示
        /// <summary>
        /// Written by the mouse and enabled-state overrides and read by OnPaint, Draw and
        /// DrawLinearGradientBrush. Of those overrides, only OnMouseHover and OnEnabledChanged call
        /// Invalidate themselves; the others just set the field and call the base handler.
        /// </summary>
        private Model paintModel;
        private bool _disable = false;
        /// <summary>
        /// Inverse of Enabled. OnPaint and Draw treat Disable or !Enabled the same way, so either
        /// one gives the disabled look.
        /// </summary>
        public bool Disable
        {
            get 
            {
                return _disable;
            }
            set
            {
                _disable = value;
                // Changing Enabled raises OnEnabledChanged, which resets paintModel and
                // invalidates before the Refresh below repaints.
                Enabled = !_disable;
                Refresh();
            }
        }
        /// <summary>
        /// Text colour that OnPaint uses in place of the state colour while the button is disabled.
        /// </summary>
        public Color DisableFontColor { get; set; }
        #endregion

        public ButtonEX()
            : base()
        {
            // With UserPaint and Opaque set, the control paints itself and its background is not
            // erased before OnPaint. ResizeRedraw repaints on every size change, and
            // OptimizedDoubleBuffer with AllPaintingInWmPaint draws through a buffer to reduce
            // flicker.
            SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            // Only sets Margin to zero inside a layout suspension.
            InitializeComponent();

            IsDrawTriangle = false;
            TriangleColor = Color.White;
            this.FlatStyle = FlatStyle.Flat;  //设置按钮为平面按钮
            this.FlatAppearance.BorderSize = 0;  //设置按钮边线缩小程度为0
            this.Margin = new Padding(0);
            // All four components are zero, so the flat border is fully transparent;
            // DrawLinearGradientBrush outlines its path with this colour, so that outline stays
            // invisible unless a caller changes it.
            this.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);

            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;// 背景改为透明，避免有鼠标移上按钮背景会有灰色的框
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;

            isLinearGradientBrush = false;

            // The Hover, Enter and Press border colour properties are not assigned here, so they
            // keep the default Color value until a caller sets them.
            SetDefaultColor();  //设置默认颜色
            paintModel = Model.Normal;  //设置绘制模式
            // The four offsets are used only for MiddleLeft and MiddleRight placement: text by
            // DrawText, images by the three image methods.
            TextLeftPointX = 2;  //设置文字离左边偏移量
            TextRightPointX = 2;  //设置文字离右边偏移量
            ImageLeftPointX = 2;  //设置图片离左边偏移量
            ImageRightPointX = 2;  //设置图片离右边偏移量

            IsChangedStatus = false;
            IsRightRadius = false;
            IsRightTopRadius = false;
            IsRightBottomRadius = false;
            TextImageBothMiddle = false;  //图片和文字居中对齐
            IsCheckBtn = false;
            // These assignments run the setters, so each one calls Refresh, and Disable = false
            // also sets Enabled to true.
            CheckStatus = false;
            Disable = false;

            // All four ARGB components are 173, so disabled text is a partly transparent grey.
            DisableFontColor = Color.FromArgb(173, 173, 173, 173);
            // Binds the initial empty tooltip text; later changes go through the ToolTip setter.
            tip.SetToolTip(this, ToolTip);  //设置悬停按钮上面提示
        }

        #region private
        private System.Drawing.Color SaveColor;

        /// <summary>
        /// 设置按钮默认颜色
        /// </summary>
        private void SetDefaultColor()
        {
            // Enter colours are the resting look, Hover colours appear after the pointer rests,
            // and Press colours show while pressed or while a check button is checked.
            HoverBackColor = Color.FromArgb(255, 42, 63, 83);
            EnterBackColor = Color.FromArgb(255, 31, 49, 68);
            PressBackColor = Color.FromArgb(255, 23, 113, 148);

            HoverFontColor = Color.White;
            HoverFontColor = Color.White;
            EnterFontColor = Color.White;
            PressFontColor = Color.White;
            
            // DrawRoundRect uses this as the side of each corner arc's bounding square, so 8 gives
            // quarter circles of radius 4.
            Radius = 8;
            IsHoverImage = false;
            isShadow = false;
        }

        /// <summary>
        /// 绘制倒三角（用于下拉菜单按钮）
        /// </summary>
        /// <param name="g"></param>
        private void DrawTriangle(Graphics g)
        {
            // These starting points form a triangle pointing down: the base runs across one third
            // of the height and the apex sits at two thirds. For a 90×30 button they are (30,10),
            // (60,10) and (45,20).
            Point pt1 = new Point(Width / 3, Height / 3);
            Point pt2 = new Point(Width * 2 / 3, Height / 3);
            Point pt3 = new Point(Width / 2, Height * 2 / 3);

            // When InvertedTriangle is false, the points are replaced by a triangle pointing up;
            // for the same 90×30 button the apex is at (45,10) and the base runs from (30,20) to
            // (60,20).
            if (!InvertedTriangle)
            {
                pt1 = new Point(Width / 2, Height / 3);
                pt2 = new Point(Width / 3, Height * 2 / 3);
                pt3 = new Point(Width * 2 / 3, Height * 2 / 3);
            }

            Point[] pts = { pt1, pt2, pt3 };
            GraphicsPath path = new GraphicsPath();
            path.AddLines(pts);
            // FillPath closes the open three-line figure implicitly, so no closing segment is
            // added.
            g.FillPath(new SolidBrush(TriangleColor), path);

        }


        /// <summary>
        /// 重绘控件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paint runs first, so all custom drawing below lands on top of it.
            base.OnPaint(e);

            // These are only placeholders; each switch branch, including the default, overwrites
            // both colours.
            Color backcolor = this.HoverBackColor;
            Color forecolor = this.HoverFontColor;

            Graphics g = e.Graphics;

            SaveColor = FlatAppearance.BorderColor;

            // Example: for a check button that is checked, releasing the mouse gives Up, which
            // takes the press colours; when the mouse then leaves, Leave also keeps the press
            // colours until CheckStatus turns false.
            switch (paintModel)
            {
                case Model.Normal:
                    backcolor = this.EnterBackColor;
                    forecolor = this.EnterFontColor;
                    break;
                case Model.Hover:
                    tip.Active = true;
                    backcolor = this.HoverBackColor;
                    forecolor = this.HoverFontColor;
                    break;
                case Model.Down:
                    backcolor = this.PressBackColor;
                    forecolor = this.PressFontColor;
                    break;
                case Model.Up:
                    if(CheckStatus)
                    {
                        backcolor = this.PressBackColor;
                        forecolor = this.PressFontColor;
                    }
                    else
                    {
                        backcolor = this.HoverBackColor;
                        forecolor = this.HoverFontColor;
                    }
                    break;
                case Model.Leave:
                    if (CheckStatus)
                    {
                        backcolor = this.PressBackColor;
                        forecolor = this.PressFontColor;
                    }
                    else
                    {
                        backcolor = this.EnterBackColor;
                        forecolor = this.EnterFontColor;
                    }
                    break;
                default:
                    backcolor = this.EnterBackColor;
                    forecolor = this.EnterFontColor;
                    break;
            }

            // ClientRectangle starts at (0,0), which DrawText relies on when it turns offsets into
            // positions.
            Rectangle rect = this.ClientRectangle;
            // In the disabled branch the fill is solid even if a gradient is configured,
            // DisableFontColor is used for the text, and the early return skips the triangle.
            if(Disable || !Enabled)
            {
                Draw(rect, g, false, backcolor);
                DrawText(rect, g, DisableFontColor);
                return;
            }
            if (!isLinearGradientBrush)
            {
                Draw(rect, g, false, backcolor);
            }
            else
            {
                DrawLinearGradientBrush(rect, g, false, backcolor);
            }

            // Text is drawn after the background and images so it sits on top, and the triangle is
            // drawn last so it sits above the text.
            DrawText(rect, g, forecolor);
            if (IsDrawTriangle)
            {
                DrawTriangle(g);
            }
        }

        #region 鼠标事件覆盖方式响应
        /// <summary>
        /// Raised only after the pointer has rested over the control, so the hover colours replace
        /// the Enter colours with a delay.
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            this.paintModel = Model.Hover;
            this.Invalidate();
            base.OnMouseHover(e);
        }

        /// <summary>
        /// Entering shows the Enter colours; the hover colours come later through OnMouseHover.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            this.paintModel = Model.Normal;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.paintModel = Model.Leave;
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// The base handler runs before the toggle; for a check button the CheckStatus setter then
        /// repaints immediately in the Down state.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            this.paintModel = Model.Down;
            base.OnMouseDown(mevent);
            if (IsCheckBtn)
                CheckStatus = !CheckStatus;
        }
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            this.paintModel = Model.Up;
            base.OnMouseUp(mevent);
        }
        #endregion

        #region 鼠标事件加入方式响应
        /// <summary>
        /// Enabled changes made through the Disable property also land here. Up is used while
        /// disabled, but OnPaint draws a disabled button through its disabled branch anyway.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            this.paintModel = this.Enabled ? Model.Normal : Model.Up;
            this.Invalidate();
            base.OnEnabledChanged(e);
        }
        #endregion

        /// <summary>
        /// 绘制圆角矩形
        /// </summary>
        /// <param name="rectangle">矩形对象</param>
        /// <param name="g"></param>
        /// <param name="cusp"></param>
        private void Draw(Rectangle rectangle, Graphics g, bool cusp, Color colorback)
        {
            // The path is trimmed by 2 px on the right, or by 10 px when cusp is true; OnPaint
            // passes false on every call. A 100×30 client area gives a 98×29 path.
            int width = 2;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            GraphicsPath path_1;

            if (cusp)
            {
                width = 10;
            }
            path_1 = DrawRoundRect(rectangle.X, rectangle.Y, rectangle.Width - width, rectangle.Height - 1, Radius);

            // Disabled drawing ignores paintModel, uses HoverBorderColor for the outline and shows
            // DisableImage instead of the normal image.
            if(Disable || !Enabled)
            {
                g.FillPath(new SolidBrush(colorback), path_1);
                g.DrawPath(new Pen(HoverBorderColor, 1), path_1);
                DrawDisableImage(g);
                return;
            }

            // Border pen by state: Up and Hover use HoverBorderColor, Normal and Leave use
            // EnterBorderColor, Down uses PressBorderColor. Up, Hover and Down show HoverBackImage
            // when IsHoverImage is set, while Normal and Leave show it only for a checked check
            // button.
            switch (paintModel)
            {
                case Model.Up:
                    //　绘制图形背景
                    g.FillPath(new SolidBrush(colorback), path_1);
                    //　绘制图形边线
                    g.DrawPath(new Pen(HoverBorderColor, 1), path_1);
                    //重绘悬浮背景

                    if (IsHoverImage)
                    {
                        DrawHoverImage(g);
                    }
                    else
                    {
                        DrawCommonImage(g);
                    }
                    break;
                case Model.Hover:
                    //　绘制图形背景
                    g.FillPath(new SolidBrush(colorback), path_1);
                    //　绘制图形边线
                    g.DrawPath(new Pen(HoverBorderColor, 1), path_1);
                    if (IsHoverImage)
                    {

                        DrawHoverImage(g);
                    }
                    else
                    {
                        DrawCommonImage(g);
                    }
                    break;
                case Model.Normal:
                    //　绘制图形背景
                    g.FillPath(new SolidBrush(colorback), path_1);
                    //　绘制图形边线
                    g.DrawPath(new Pen(EnterBorderColor, 1), path_1);
                    if (IsCheckBtn && CheckStatus)
                    {
                        DrawHoverImage(g);
                    }
                    else
                    {
                        DrawCommonImage(g);
                    }
                    break;
                case Model.Down:
                    //　绘制图形背景
                    g.FillPath(new SolidBrush(colorback), path_1);
                    //　绘制图形边线
                    g.DrawPath(new Pen(PressBorderColor, 1), path_1);
                    if (IsHoverImage)
                    {
                        DrawHoverImage(g);
                    }
                    else
                    {
                        DrawCommonImage(g);
                    }
                    break;
                case Model.Leave:
                    //　绘制图形背景
                    g.FillPath(new SolidBrush(colorback), path_1);
                    //　绘制图形边线
                    g.DrawPath(new Pen(EnterBorderColor, 1), path_1);
                    if (IsCheckBtn && CheckStatus)
                    {
                        DrawHoverImage(g);
                    }
                    else
                    {
                        DrawCommonImage(g);
                    }
                    break;
            }
        }
        

        /// <summary>
        /// 绘制不可用图片
        /// </summary>
        /// <param name="g"></param>
        private void DrawDisableImage(Graphics g)
        {
            // Only TopCenter, BottomCenter, MiddleCenter, MiddleLeft and MiddleRight draw
            // anything; any other ImageAlign leaves the image out. Each case draws the image at
            // its natural size.
            if (DisableImage != null)
            {
                ContentAlignment contentAlignment = this.ImageAlign;
                switch (contentAlignment)
                {
                    case System.Drawing.ContentAlignment.TopCenter:
                        // TopCenter centres horizontally 3 px below the top edge; BottomCenter
                        // sits flush with the bottom edge.
                        Rectangle rect = new Rectangle(this.Width / 2 - DisableImage.Width / 2, 3,
                            DisableImage.Width, DisableImage.Height);
                        g.DrawImage(DisableImage, rect);
                        break;
                    case System.Drawing.ContentAlignment.BottomCenter:
                        g.DrawImage(DisableImage,
                            new Rectangle(this.Width / 2 - DisableImage.Width / 2, this.Height - DisableImage.Height,
                                DisableImage.Width, DisableImage.Height));
                        break;
                    case System.Drawing.ContentAlignment.MiddleCenter:
                        // With TextImageBothMiddle the image is raised so that image and text
                        // stack around the centre. For a height of 60, an image height of 24 and a
                        // text height of 14, the top is (60−24−14−2)/2+1 = 11.
                        if (TextImageBothMiddle)
                        {
                            SizeF size = g.MeasureString(this.Text, this.Font);
                            g.DrawImage(DisableImage,
                                new Rectangle(this.Width / 2 - DisableImage.Width / 2, (int)(this.Height - DisableImage.Height - size.Height - 2) / 2 + 1,
                                    DisableImage.Width, DisableImage.Height));
                        }
                        else
                        {
                            g.DrawImage(DisableImage,
                                new Rectangle(this.Width / 2 - DisableImage.Width / 2, this.Height / 2 - DisableImage.Height / 2,
                                    DisableImage.Width, DisableImage.Height));
                        }
                        break;
                    case System.Drawing.ContentAlignment.MiddleLeft:
                        g.DrawImage(DisableImage,
                            new Rectangle(ImageLeftPointX, this.Height / 2 - DisableImage.Height / 2,
                                DisableImage.Width, DisableImage.Height));
                        break;
                    // MiddleRight places the image's right edge ImageRightPointX from the
                    // control's right edge; for a width of 100, an offset of 2 and a 16 px image,
                    // x is 82.
                    case System.Drawing.ContentAlignment.MiddleRight:
                        g.DrawImage(DisableImage,
                            new Rectangle(this.Width - ImageRightPointX - DisableImage.Width, this.Height / 2 - DisableImage.Height / 2,
                                DisableImage.Width, DisableImage.Height));
                        break;

                }
            }
        }
        /// <summary>
        /// 绘制一般图片
        /// </summary>
        /// <param name="g"></param>
        public void DrawCommonImage(Graphics g)
        {
            // Uses the same placement rules as DrawDisableImage, applied to the button's Image;
            // nothing is drawn when Image is null.
            if (Image != null)
            {
                ContentAlignment contentAlignment = this.ImageAlign;
                switch (contentAlignment)
                {
                    case System.Drawing.ContentAlignment.TopCenter:
                        Rectangle rect = new Rectangle(this.Width / 2 - this.Image.Width / 2, 3,
                            this.Image.Width, this.Image.Height);
                        g.DrawImage(this.Image, rect);
                        break;
                    case System.Drawing.ContentAlignment.BottomCenter:
                        g.DrawImage(this.Image,
                            new Rectangle(this.Width / 2 - this.Image.Width / 2, this.Height - this.Image.Height,
                                this.Image.Width, this.Image.Height));
                        break;
                    case System.Drawing.ContentAlignment.MiddleCenter:
                        if (TextImageBothMiddle)
                        {
                            SizeF size = g.MeasureString(this.Text, this.Font);
                            g.DrawImage(this.Image,
                                new Rectangle(this.Width / 2 - this.Image.Width / 2, (int)(this.Height - this.Image.Height - size.Height - 2) / 2 + 1,
                                    this.Image.Width, this.Image.Height));
                        }
                        else
                        {
                            g.DrawImage(this.Image,
                                new Rectangle(this.Width / 2 - this.Image.Width / 2, this.Height / 2 - this.Image.Height / 2,
                                    this.Image.Width, this.Image.Height));
                        }
                        break;
                    case System.Drawing.ContentAlignment.MiddleLeft:
                        g.DrawImage(this.Image,
                            new Rectangle(ImageLeftPointX, this.Height / 2 - this.Image.Height / 2,
                                this.Image.Width, this.Image.Height));
                        break;
                    case System.Drawing.ContentAlignment.MiddleRight:
                        g.DrawImage(this.Image,
                            new Rectangle(this.Width - ImageRightPointX - this.Image.Width, this.Height / 2 - this.Image.Height / 2,
                                this.Image.Width, this.Image.Height));
                        break;
                }
            }
        }

        /// <summary>
        /// 绘制悬浮背景图片
        /// </summary>
        /// <param name="g"></param>
        public void DrawHoverImage(Graphics g)
        {
            // Uses the same placement rules, applied to HoverBackImage; nothing is drawn when
            // HoverBackImage is null.
            if (HoverBackImage != null)
            {
                ContentAlignment contentAlignment = this.ImageAlign;
                switch (contentAlignment)
                {
                    case System.Drawing.ContentAlignment.TopCenter:
                        Rectangle rect = new Rectangle(this.Width / 2 - HoverBackImage.Width / 2, 3,
                            HoverBackImage.Width, HoverBackImage.Height);
                        g.DrawImage(HoverBackImage, rect);
                        break;
                    case System.Drawing.ContentAlignment.BottomCenter:
                        g.DrawImage(HoverBackImage,
                            new Rectangle(this.Width / 2 - HoverBackImage.Width / 2, this.Height - HoverBackImage.Height,
                                HoverBackImage.Width, HoverBackImage.Height));
                        break;
                    case System.Drawing.ContentAlignment.MiddleCenter:
                        if (TextImageBothMiddle)
                        {
                            SizeF size = g.MeasureString(this.Text, this.Font);
                            g.DrawImage(HoverBackImage,
                                new Rectangle(this.Width / 2 - HoverBackImage.Width / 2, (int)(this.Height - HoverBackImage.Height - size.Height - 2) / 2 + 1,
                                    HoverBackImage.Width, HoverBackImage.Height));
                        }
                        else
                        {
                            g.DrawImage(HoverBackImage,
                                new Rectangle(this.Width / 2 - HoverBackImage.Width / 2, this.Height / 2 - HoverBackImage.Height / 2,
                                    HoverBackImage.Width, HoverBackImage.Height));
                        }
                        break;
                    case System.Drawing.ContentAlignment.MiddleLeft:
                        g.DrawImage(HoverBackImage,
                            new Rectangle(ImageLeftPointX, this.Height / 2 - HoverBackImage.Height / 2,
                                HoverBackImage.Width, HoverBackImage.Height));
                        break;
                    case System.Drawing.ContentAlignment.MiddleRight:
                        g.DrawImage(HoverBackImage,
                            new Rectangle(this.Width - ImageRightPointX - HoverBackImage.Width, this.Height / 2 - HoverBackImage.Height / 2,
                                HoverBackImage.Width, HoverBackImage.Height));
                        break;
                }
            }
        }

        /// <summary>
        /// 绘制按钮矩形背景图片渐变效果
        /// </summary>
        /// <param name="rectangle">矩形对象</param>
        /// <param name="g"></param>
        /// <param name="cusp"></param>
        private void DrawLinearGradientBrush(Rectangle rectangle, Graphics g, bool cusp, Color colorback)
        {
            // The trim is the same as in Draw, but the gradient brush below spans the full
            // untrimmed rectangle, so the gradient runs between the rectangle's edges.
            int width = 2;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (cusp)
            {
                width = 10;
            }
            LinearGradientBrush brush_1 = null;
            // The gradient is horizontal only when LinearGradientBrushHor is true; any other
            // setting gives a vertical gradient.
            if (LinearGradientBrushHor)
            {
                brush_1 = new LinearGradientBrush(rectangle, LinearGradientBrushColor1, LinearGradientBrushColor2, LinearGradientMode.Horizontal);
            }
            else
            {
                brush_1 = new LinearGradientBrush(rectangle, LinearGradientBrushColor1, LinearGradientBrushColor2, LinearGradientMode.Vertical);
            }
            GraphicsPath path_1 = DrawRoundRect(rectangle.X, rectangle.Y, rectangle.Width - width, rectangle.Height - 1, Radius);

            // In Up and Down with IsHoverImage, and in Normal and Leave with IsHoverImage and a
            // non-null Image, the image is copied over the rectangle and the method returns,
            // skipping the outline and the trailing image drawing. Down without a hover image uses
            // the solid press colour rather than the gradient.
            switch (paintModel)
            {
                case Model.Up:
                    if (IsHoverImage)
                    {
                        DrawHoverBackImage(g, HoverBackImage, rectangle);
                        return;
                    }
                    else
                    {
                        //　绘制图形背景
                        g.FillPath(brush_1, path_1);
                        //　绘制图形边线
                        g.DrawPath(new Pen(FlatAppearance.BorderColor, 1), path_1);
                    }
                    break;
                // Hover fills and outlines first, then draws HoverBackImage over the result, and
                // the trailing block can still add Image on top of both.
                case Model.Hover:
                    //　绘制图形背景
                    g.FillPath(brush_1, path_1);
                    //　绘制图形边线
                    g.DrawPath(new Pen(FlatAppearance.BorderColor, 1), path_1);
                    //重绘悬浮背景带文字按钮
                    if (IsHoverImage && HoverBackImage != null)
                    {
                        if (TextImageBothMiddle)
                        {
                            SizeF size = g.MeasureString(this.Text, this.Font);
                        g.DrawImage(HoverBackImage,
                                new Rectangle( this.Width / 2 - HoverBackImage.Width / 2, (int)(this.Height - HoverBackImage.Height - size.Height - 2) / 2 + 1,
                                    HoverBackImage.Width, HoverBackImage.Height));
                        }
                        else
                        {
                            // The destination size comes from HoverBackImage.
                            g.DrawImage(HoverBackImage, new Rectangle(this.Width / 2 - HoverBackImage.Width / 2, this.Height / 2 - HoverBackImage.Height / 2, HoverBackImage.Width, HoverBackImage.Height));
                        }
                    }
                    break;
                case Model.Normal:
                    if (IsHoverImage && Image != null)
                    {
                        DrawHoverBackImage(g, Image, rectangle);
                        return;
                    }
                    else
                    {
                        //　绘制图形背景
                        g.FillPath(brush_1, path_1);
                        //　绘制图形边线
                        g.DrawPath(new Pen(FlatAppearance.BorderColor, 1), path_1);
                    }
                    break;
                case Model.Down:
                    if (IsHoverImage)
                    {
                        DrawHoverBackImage(g, HoverBackImage, rectangle);
                        return;
                    }
                    else
                    {
                        //　绘制图形背景
                        g.FillPath(new SolidBrush(colorback), path_1);
                        //　绘制图形边线
                        g.DrawPath(new Pen(PressBorderColor, 1), path_1);
                    }
                    break;
                case Model.Leave:
                    if (IsHoverImage && Image != null)
                    {
                        DrawHoverBackImage(g, Image, rectangle);
                        return;
                    }
                    else
                    {
                        //　绘制图形背景
                        g.FillPath(brush_1, path_1);
                        //　绘制图形边线
                        g.DrawPath(new Pen(FlatAppearance.BorderColor, 1), path_1);
                    }
                    break;
            }

            //重绘带文字按钮
            if (Image != null)
            {
                switch (base.ImageAlign)
                {
                    case System.Drawing.ContentAlignment.TopCenter:
                        g.DrawImage(Image, new PointF(this.Width / 2 - Image.Width / 2, 5));
                        break;
                    case System.Drawing.ContentAlignment.BottomCenter:
                        g.DrawImage(Image, new PointF(this.Width / 2 - Image.Width / 2, this.Height - Image.Height));
                        break;
                    case System.Drawing.ContentAlignment.MiddleCenter:
                        g.DrawImage(Image, new PointF(this.Width / 2 - Image.Width / 2, this.Height / 2 - Image.Height / 2));
                        break;
                }
            }
        }

        /// <summary>
        /// 绘制按钮矩形背景图片效果
        /// </summary>
        /// <param name="g"></param>
        /// <param name="image"></param>
        /// <param name="point"></param>
        private void DrawHoverBackImage(Graphics g, Image image, PointF point)
        {
            g.DrawImage(image, point);
        }
        /// <summary>
        /// 绘制按钮矩形背景图片效果
        /// </summary>
        /// <param name="g"></param>
        /// <param name="image"></param>
        /// <param name="rect"></param>
        private void DrawHoverBackImage(Graphics g, Image image, Rectangle rect)
        {
            // Source and destination are the same rectangle in pixels, so there is no scaling: a
            // (0,0,100,30) rectangle copies the image's top-left 100×30 pixels to the same place
            // on the button.
            g.DrawImage(image, rect, rect, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 绘制按钮字符串
        /// </summary>
        /// <param name="rectangle">矩形对象</param>
        /// <param name="g"></param>
        /// <param name="color">字符串颜色</param>
        public void DrawText(Rectangle rectangle, Graphics g,
            Color color)
        {
            //将要绘制到的区域====================重绘
            RectangleF RecF = new RectangleF();

            // The size is measured with GDI+ MeasureString, while drawing uses TextRenderer, and
            // only the top-left point of RecF is passed on.
            SizeF size = g.MeasureString(this.Text, this.Font);

            // rectangle is a copy starting at (0,0), so Offset turns it into the text position.
            // For a 100×30 button and 40×14 text: MiddleCenter gives (30,8), MiddleLeft gives
            // (2,9) and MiddleRight gives 100−40−2−2 = 56, with y = 9.
            switch (this.TextAlign)
            {
                case System.Drawing.ContentAlignment.MiddleCenter:
                    if (TextImageBothMiddle)
                    {
                        // The text drops below the raised image. With a height of 60, an image
                        // height of 24 and a text height of 14, y is (60+24−14+2)/2+1 = 37; the
                        // image from the image methods ends at 11+24 = 35, which leaves a 2 px
                        // gap.
                        rectangle.Offset(new Point((int)(Width / 2 - size.Width / 2), (int)((Height + Image.Height - size.Height + 2) / 2 + 1)));
                    }
                    else
                    {
                        rectangle.Offset(new Point((int)(Width / 2 - size.Width / 2), (int)(Height / 2 - size.Height / 2)));
                    }
                    RecF = rectangle;
                    break;
                case System.Drawing.ContentAlignment.MiddleLeft:
                    rectangle.Offset(new Point(TextLeftPointX, (int)(Height / 2 - size.Height / 2) + 1));
                    RecF = rectangle;
                    break;
                case System.Drawing.ContentAlignment.MiddleRight:
                    rectangle.Offset(new Point((int)(Width - size.Width - 2 - TextRightPointX), (int)(Height / 2 - size.Height / 2) + 1));
                    RecF = rectangle;
                    break;
                // Alignments other than the three middle ones fall back to getTextRec.
                default:
                    RecF = getTextRec(rectangle, g);
                    break;
            }
            // Only the location is used, so the text is neither clipped nor wrapped to the
            // button's width.
            TextRenderer.DrawText(g, this.Text, this.Font, new Point((int)RecF.X, (int)RecF.Y), color);
        }

        /// <summary>
        /// 按钮中字符串绘制区域计算方法
        /// </summary>
        /// <param name="rectangle">矩形对象</param>
        /// <param name="g"></param>
        private RectangleF getTextRec(Rectangle rectangle, Graphics g)
        {
            RectangleF rect = new RectangleF();
            SizeF size = g.MeasureString(this.Text, this.Font);
            // When the text is wider or taller than the rectangle, the whole rectangle is
            // returned, so the text starts at its top-left corner.
            if (size.Width > rectangle.Width || size.Height > rectangle.Height)
            {
                rect = rectangle;
            }
            else
            {
                rect.Size = size;
                // Otherwise the text is centred horizontally and placed flush with the bottom
                // edge. For a 100×30 rectangle and 40×14 text, the location is (30,16).
                rect.Location = new PointF((float)(rectangle.X + (rectangle.Width - size.Width) / 2), (float)(rectangle.Y + (rectangle.Height - size.Height)));
            }
            return rect;
        }

        /// <summary>
        /// 绘制圆角矩形
        /// </summary>
        /// <param name="x">矩形座标Ｘ</param>
        /// <param name="y">矩形座标Ｙ</param>
        /// <param name="width">矩形宽度</param>
        /// <param name="height">矩形高度</param>
        /// <param name="radius">圆角角度</param>
        /// <returns></returns>
        private GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
        {
            // IsRightTopRadius is checked before IsRightBottomRadius, so when both are set only
            // the top-right corner is rounded. With neither set, all four corners are rounded.
            GraphicsPath gp = new GraphicsPath();
            if (IsRightTopRadius)
            {
                // The left corners and the bottom-right corner stay square; the arc occupies the
                // top-right corner.
                gp.AddLine(0, 0, width - radius, 0);
                gp.AddArc(width - radius, y, radius, radius, 270, 90);
                gp.AddLine(width, height - radius, width, height);
                gp.AddLine(width, height, 0, height);
            }
            else if (IsRightBottomRadius)
            {
                // The left corners and the top-right corner stay square; the arc occupies the
                // bottom-right corner.
                gp.AddLine(0, 0, width, 0);
                gp.AddLine(width, 0, width, height - radius);
                gp.AddArc(width - radius, height - radius, radius, radius, 0, 90);
                gp.AddLine(width - radius, height, 0, height);
            }
            else
            {
                // GraphicsPath joins consecutive arcs with straight lines. For a 98×29 path with a
                // radius of 8, the arcs' bounding squares start at (0,0), (90,0), (90,21) and
                // (0,21).
                gp.AddArc(x, y, radius, radius, 180, 90);//左上角
                gp.AddArc(width - radius, y, radius, radius, 270, 90);//右上角
                gp.AddArc(width - radius, height - radius, radius, radius, 0, 90);//右下角
                gp.AddArc(x, height - radius, radius, radius, 90, 90);//左下角
            }
            // Closes the outline so that FillPath and DrawPath treat it as one closed shape.
            gp.CloseAllFigures();
            return gp;
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The call to ResumeLayout(false) does not force an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Margin = new Padding(0);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
