/*
 * A WinForms check box drawn as a flat button that paints itself. The mouse overrides store the
 * pointer state in one field, and only hover and release force a repaint. OnPaint reads that state
 * together with Checked to pick a colour set. It fills a rounded or half-rounded outline built by
 * DrawRoundRect and draws the text at a spot set by TextAlign. When IsDrawStatusImage is set,
 * OnPaint instead shows one of three centred images chosen by Enabled and Checked. An optional
 * Image is drawn last by DrawImage, and a tooltip created on hover is released through the
 * components container in Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace FenteVo.GUI
{
    /// <summary>
    /// Colours come in three sets, Common, Press and Hover, each with back, border and text
    /// colours, and each repaint uses one set. The constructor assigns only HoverTextColor, so the
    /// other eight stay at default(Color) until a caller sets them.
    /// </summary>
    public class CheckBoxEX : CheckBox
    {

        /// <summary>
        /// Last pointer state recorded by the mouse overrides. It starts as Normal, the enum's
        /// first member, so a paint before any mouse activity takes the final else branch of
        /// OnPaint and shows the Common colours even when Checked is true.
        /// </summary>
        private MouseStatus status;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Built on the first hover with components as its container, so it is disposed along with
        /// that container in Dispose.
        /// </summary>
        private ToolTip helptext;

        /// <summary>
        /// InitializeComponent must run before anything else because it creates the container that
        /// the hover tooltip is later added to.
        /// </summary>
        public CheckBoxEX()
            : base()
        {

            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // UserPaint hands all drawing to OnPaint, and UserMouse lets the control handle its
            // own mouse input. OptimizedDoubleBuffer draws off-screen, which avoids flicker from
            // the synchronous Refresh calls in the mouse handlers.
            SetStyle(ControlStyles.UserPaint | ControlStyles.UserMouse | ControlStyles.OptimizedDoubleBuffer, true);//调整控件内部绘图
            this.FlatStyle = FlatStyle.Flat;//设置平决样式
            this.FlatAppearance.BorderSize = 1;
            // BackColor is filled behind the outline on every paint and is the only fill in image
            // mode, so it shows at the rounded corners the path leaves open.
            this.BackColor = Color.FromArgb(35, 59, 83);
            this.Margin = new Padding(0);
            this.AutoSize = false;
            Checked = false;
            // Button appearance is required by the Down branch of OnPaint and by DrawImage; in any
            // other appearance both draw nothing beyond the background.
            Appearance = Appearance.Button;
            // Passed to DrawRoundRect as the side of each corner arc's bounding square, so the
            // visible corner radius is half this value: 2.5 pixels for 5.
            Radius = 5;
            IsLeft = true;
            IsDrawSemicircle = false;
            IsDrawStatusImage = false;
            HoverTextColor = Color.White;
        }

        #region 属性
        /// <summary>
        /// 文本提示
        /// </summary>
        [Description("提示")]
        [Category(@"自定义")]
        public string ToolTip
        {
            // Text handed to the tooltip on each hover, so a new value shows from the next hover
            // on.
            get;
            set;
        }

        /// <summary>
        /// 是否绘制半圆
        /// </summary>
        [Description("图片")]
        [Category(@"自定义")]
        public bool IsDrawSemicircle
        {
            // When true, DrawRoundRect builds an outline rounded on one side only, picked by
            // IsLeft, instead of one rounded at all four corners.
            get;
            set;
        }

        /// <summary>
        /// 是否靠左
        /// </summary>
        [Category(@"自定义")]
        [Description("图片")]
        public bool IsLeft
        {
            // True rounds the left corners and keeps the right edge square; false does the
            // reverse. It has an effect only while IsDrawSemicircle is true.
            get;
            set;
        }

        /// <summary>
        /// 是否绘制圆
        /// </summary>
        [Category(@"自定义")]
        [Description("图片")]
        public bool IsRadius
        {
            get;
            set;
        }

        /// <summary>
        /// 是否绘制图片状态
        /// </summary>
        [Category(@"绘制半圆")]
        [Description("图片")]
        public bool IsDrawStatusImage
        {
            // When true, OnPaint ignores the mouse state and all three colour sets. It fills
            // BackColor and draws only the image matching Enabled and Checked, then Image on top.
            get;
            set;
        }

        /// <summary>
        /// 默认BackColor
        /// </summary>
        public Color CommonBackColor
        {
            // Shown when the box is unchecked and not under the pointer, and on every paint before
            // the first mouse event.
            get;
            set;
        }
        /// <summary>
        /// 默认BorderColor
        /// </summary>
        public Color CommonBorderColor
        {
            get;
            set;
        }
        /// <summary>
        /// 默认TextColor
        /// </summary>
        public Color CommonTextColor
        {
            get;
            set;
        }
        /// <summary>
        /// 按下BackColor
        /// </summary>
        public Color PressBackColor
        {
            // Press colours mark a checked box in the Hover, Down, Leaver and Up branches of
            // OnPaint.
            get;
            set;
        }
        /// <summary>
        /// 按下BorderColor
        /// </summary>
        public Color PressBorderColor
        {
            get;
            set;
        }
        /// <summary>
        /// 按下TextColor
        /// </summary>
        public Color PressTextColor
        {
            get;
            set;
        }
        /// <summary>
        /// 浮动BackColor
        /// </summary>
        public Color HoverBackColor
        {
            // Hover colours show on an unchecked box while it is hovered and straight after a
            // release.
            get;
            set;
        }
        /// <summary>
        /// 浮动BordColor
        /// </summary>
        public Color HoverBorderColor
        {
            get;
            set;
        }
        /// <summary>
        /// 浮动TextColor
        /// </summary>
        public Color HoverTextColor
        {
            get;
            set;
        }


        /// <summary>
        /// 圆角半径
        /// </summary>
        public int Radius
        {
            get;
            set;
        }

        /// <summary>
        /// 选中图片
        /// </summary>
        [Category(@"图片")]
        [Description("图片")]
        public Image EnableImage
        {
            // Drawn centred in image mode while the control is enabled and checked, at the image's
            // own pixel size with no scaling to fit.
            get;
            set;
        }

        /// <summary>
        /// 不可用图片
        /// </summary>
        [Category(@"图片")]
        [Description("图片")]
        public Image DisableImage
        {
            // Drawn centred in image mode whenever Enabled is false, whatever the value of
            // Checked.
            get;
            set;
        }

        /// <summary>
        /// 能用未选中图片
        /// </summary>
        [Category(@"图片")]
        [Description("图片")]
        public Image EnabelUnCheckedImage
        {
            // Drawn centred in image mode while the control is enabled and unchecked.
            get;
            set;
        }

        #endregion

        #region 事件
        /// <summary>
        /// Hover is the only event that repaints before any click. One ToolTip is created on the
        /// first hover event and given the current ToolTip text on each hover.
        /// </summary>
        protected override void OnMouseHover(EventArgs e)//浮动
        {
            base.OnMouseHover(e);
            this.status = MouseStatus.Hover;
            // Refresh paints at once rather than queuing a paint, so the hover colours appear as
            // soon as the hover event fires.
            this.Refresh();

            if (helptext == null)
                helptext = new ToolTip(this.components);
            helptext.SetToolTip(this, ToolTip);
            helptext.Active = true;
        }

        protected override void OnMouseLeave(EventArgs eventargs)//离开
        {
            base.OnMouseLeave(eventargs);
            // Leave stores the state without a Refresh, so the Leaver colours appear only when the
            // control is next painted for some other reason.
            this.status = MouseStatus.Leaver;
        }

        protected override void OnMouseDown(MouseEventArgs mevent)//按下
        {
            base.OnMouseDown(mevent);
            // Down is likewise stored without a Refresh, so the Down branch of OnPaint is reached
            // only if a paint happens between press and release.
            this.status = MouseStatus.Down;
        }

        protected override void OnMouseUp(MouseEventArgs mevent)//松开
        {
            base.OnMouseUp(mevent);
            // The repaint runs after base.OnMouseUp, so OnPaint reads Checked as it stands once
            // the base handling of the release is done.
            this.status = MouseStatus.Up;
            this.Refresh();//重绘
        }

        /// <summary>
        /// Paints the whole control on every call, over whatever base.OnPaint drew. It works out
        /// borderRct, the text size and the outline path once, then takes either the image-mode
        /// route or the mouse-state route. Each branch of the second route fills BackColor first,
        /// then fills and strokes the path in one colour set and draws Text in that set's text
        /// colour.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)//绘制
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // High-quality smoothing and pixel offset anti-alias the curved outline. borderRct is
            // one pixel narrower and shorter so that the 1-pixel pen on its right and bottom edges
            // stays inside the control.
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            //边框矩形 用来描边
            Rectangle borderRct = new Rectangle(this.DisplayRectangle.X, this.DisplayRectangle.Y, this.DisplayRectangle.Width - 1, this.DisplayRectangle.Height - 1);
            // Every text rectangle below is exactly this measured size, placed by TextAlign. For a
            // 100x30 control borderRct is 99x29, so MiddleCenter text 40 wide and 16 high lands at
            // x = 49 - 20 - 2 = 27 and y = 14 - 8 = 6, since 99 / 2 and 29 / 2 are integer
            // divisions.
            SizeF stringSF = g.MeasureString(this.Text, this.Font);//测量文字
            //获取周边矩形
            GraphicsPath path = DrawRoundRect(borderRct.X, borderRct.Y, borderRct.Width, borderRct.Height, this.Radius);

            // Image mode: each branch repaints the full display area with BackColor before drawing
            // its image, so nothing from the outline route shows through.
            if (IsDrawStatusImage)
            {
                //绘制图片
                if (this.Enabled)
                {
                    if (this.Checked)
                    {
                        // DisplayRectangle is used here rather than borderRct, so the fill also
                        // covers the right and bottom pixel that borderRct leaves out.
                        g.FillRectangle(new SolidBrush(this.BackColor), new RectangleF(this.DisplayRectangle.Location, this.DisplayRectangle.Size));
                        if (EnableImage != null)
                        {
                            // Centring uses integer halves: a 100x30 control with a 24x24 image
                            // places it at (50 - 12, 15 - 12) = (38, 3). An image larger than the
                            // control gets negative coordinates and is clipped at the edges.
                            Rectangle rct = new Rectangle(this.Width / 2 - (EnableImage.Width / 2), this.Height / 2 - (EnableImage.Height / 2), EnableImage.Width, EnableImage.Height);
                            g.DrawImage(EnableImage, rct);
                        }


                    }
                    else
                    {
                        g.FillRectangle(new SolidBrush(this.BackColor), new RectangleF(this.DisplayRectangle.Location, this.DisplayRectangle.Size));
                        if (EnabelUnCheckedImage != null)
                        {
                            Rectangle rct = new Rectangle(this.Width / 2 - (EnabelUnCheckedImage.Width / 2), this.Height / 2 - (EnabelUnCheckedImage.Height / 2), EnabelUnCheckedImage.Width, EnabelUnCheckedImage.Height);
                            g.DrawImage(EnabelUnCheckedImage, rct);
                        }
                    }
                }
                else
                {
                    g.FillRectangle(new SolidBrush(this.BackColor), new RectangleF(this.DisplayRectangle.Location, this.DisplayRectangle.Size));
                    if (DisableImage != null)
                    {
                        Rectangle rct = new Rectangle(this.Width / 2 - (DisableImage.Width / 2), this.Height / 2 - (DisableImage.Height / 2), DisableImage.Width, DisableImage.Height);
                        g.DrawImage(DisableImage, rct);
                    }
                }

                // Image is drawn after the state image so it sits on top of it.
                if (this.Image != null)//绘制图片
                {
                    DrawImage(g, borderRct);
                }
            }
            else
            {
                //绘制背景
                g.FillRectangle(new SolidBrush(this.BackColor), borderRct);
                // A 1-pixel BackColor frame on the same rectangle, drawn underneath the path
                // outline that follows.
                g.DrawRectangle(new Pen(this.BackColor, 1f), new Rectangle(borderRct.X, borderRct.Y, borderRct.Width, borderRct.Height));

                // Colour choice by state: Hover, Leaver and Up show Press colours when checked.
                // Unchecked, Hover and Up show Hover colours and Leaver shows Common. Down depends
                // on Appearance, and any other state, including the initial Normal, always uses
                // Common.
                if (status == MouseStatus.Hover)//浮动状态
                {
                    if (!this.Checked)
                    {
                        //绘制背景
                        g.FillPath(new SolidBrush(HoverBackColor), path);
                        //绘制边框
                        g.DrawPath(new Pen(HoverBorderColor, 1f), path);

                        // Only these four TextAlign values draw any text; with other alignments
                        // the outline is painted and the text is left out. MiddleLeft and
                        // MiddleRight keep a 2-pixel gap from the side edge.
                        switch (TextAlign)
                        {
                            case ContentAlignment.MiddleLeft:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.HoverTextColor), new RectangleF(2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.MiddleRight:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.HoverTextColor), new RectangleF(borderRct.Width - stringSF.Width - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.MiddleCenter:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.HoverTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2 - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.BottomCenter:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.HoverTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2, borderRct.Height - stringSF.Height, stringSF.Width, stringSF.Height));
                                break;
                        }

                    }
                    else
                    {
                        //绘制背景
                        g.FillPath(new SolidBrush(PressBackColor), path);
                        //绘制边框
                        g.DrawPath(new Pen(PressBorderColor, 1f), path);

                        switch (TextAlign)
                        {
                            case ContentAlignment.MiddleLeft:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.MiddleRight:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(borderRct.Width - stringSF.Width - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.MiddleCenter:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2 - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.BottomCenter:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2, borderRct.Height - stringSF.Height, stringSF.Width, stringSF.Height));
                                break;
                        }
                    }

                }
                else if (status == MouseStatus.Down)//按下
                {
                    // Only Button appearance paints here. With Appearance.Normal the Down state
                    // leaves just the BackColor fill and frame from above, with no outline or
                    // text.
                    switch (Appearance)
                    {
                        case Appearance.Button:
                            {
                                if (this.Checked)
                                {
                                    //绘制背景
                                    g.FillPath(new SolidBrush(PressBackColor), path);
                                    //绘制边框
                                    g.DrawPath(new Pen(PressBorderColor, 1f), path);
                                    switch (TextAlign)
                                    {
                                        case ContentAlignment.MiddleLeft:
                                            //绘制文字
                                            g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                            break;
                                        case ContentAlignment.MiddleRight:
                                            //绘制文字
                                            g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(borderRct.Width - stringSF.Width - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                            break;
                                        case ContentAlignment.MiddleCenter:
                                            //绘制文字
                                            g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2 - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                            break;
                                        case ContentAlignment.BottomCenter:
                                            //绘制文字
                                            g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2, borderRct.Height - stringSF.Height, stringSF.Width, stringSF.Height));
                                            break;
                                    }
                                }
                                else
                                {
                                    //绘制背景
                                    g.FillPath(new SolidBrush(this.CommonBackColor), path);
                                    //绘制边框
                                    g.DrawPath(new Pen(CommonBorderColor, 1f), path);

                                    switch (TextAlign)
                                    {
                                        case ContentAlignment.MiddleLeft:
                                            //绘制文字
                                            g.DrawString(this.Text, this.Font, new SolidBrush(this.CommonTextColor), new RectangleF(2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                            break;
                                        case ContentAlignment.MiddleRight:
                                            //绘制文字
                                            g.DrawString(this.Text, this.Font, new SolidBrush(this.CommonTextColor), new RectangleF(borderRct.Width - stringSF.Width - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                            break;
                                        case ContentAlignment.MiddleCenter:
                                            //绘制文字
                                            g.DrawString(this.Text, this.Font, new SolidBrush(this.CommonTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2 - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                            break;
                                        case ContentAlignment.BottomCenter:
                                            //绘制文字
                                            g.DrawString(this.Text, this.Font, new SolidBrush(this.CommonTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2, borderRct.Height - stringSF.Height, stringSF.Width, stringSF.Height));
                                            break;
                                    }
                                }

                            }
                            break;



                    }

                }
                else if (status == MouseStatus.Leaver)//离开
                {
                    // After the pointer leaves, a checked box keeps the Press colours, so its
                    // checked state stays visible without hover.
                    if (Checked)
                    {
                        //绘制背景
                        g.FillPath(new SolidBrush(PressBackColor), path);
                        //绘制边框
                        g.DrawPath(new Pen(PressBorderColor, 1f), path);

                        switch (TextAlign)
                        {
                            case ContentAlignment.MiddleLeft:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.MiddleRight:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(borderRct.Width - stringSF.Width - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.MiddleCenter:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2 - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.BottomCenter:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2, borderRct.Height - stringSF.Height, stringSF.Width, stringSF.Height));
                                break;
                        }
                    }
                    else
                    {
                        //绘制背景
                        g.FillPath(new SolidBrush(CommonBackColor), path);
                        //绘制边框
                        g.DrawPath(new Pen(CommonBorderColor, 1f), path);

                        switch (TextAlign)
                        {
                            case ContentAlignment.MiddleLeft:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.CommonTextColor), new RectangleF(2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.MiddleRight:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.CommonTextColor), new RectangleF(borderRct.Width - stringSF.Width - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.MiddleCenter:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.CommonTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2 - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.BottomCenter:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.CommonTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2, borderRct.Height - stringSF.Height, stringSF.Width, stringSF.Height));
                                break;
                        }
                    }

                }
                else if (status == MouseStatus.Up)//响应后
                {
                    // An unchecked box after release shows Hover colours because the pointer is
                    // still over the control when the release is handled.
                    if (Checked)
                    {
                        //绘制背景
                        g.FillPath(new SolidBrush(PressBackColor), path);
                        //绘制边框
                        g.DrawPath(new Pen(PressBorderColor, 1f), path);

                        switch (TextAlign)
                        {
                            case ContentAlignment.MiddleLeft:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.MiddleRight:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(borderRct.Width - stringSF.Width - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.MiddleCenter:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2 - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.BottomCenter:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.PressTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2, borderRct.Height - stringSF.Height, stringSF.Width, stringSF.Height));
                                break;
                        }
                    }
                    else
                    {
                        //绘制背景
                        g.FillPath(new SolidBrush(HoverBackColor), path);
                        //绘制边框
                        g.DrawPath(new Pen(HoverBorderColor, 1f), path);

                        switch (TextAlign)
                        {
                            case ContentAlignment.MiddleLeft:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.HoverTextColor), new RectangleF(2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.MiddleRight:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.HoverTextColor), new RectangleF(borderRct.Width - stringSF.Width - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.MiddleCenter:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.HoverTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2 - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                                break;
                            case ContentAlignment.BottomCenter:
                                //绘制文字
                                g.DrawString(this.Text, this.Font, new SolidBrush(this.HoverTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2, borderRct.Height - stringSF.Height, stringSF.Width, stringSF.Height));
                                break;
                        }
                    }
                }
                else
                {
                    //绘制背景
                    g.FillPath(new SolidBrush(CommonBackColor), path);
                    //绘制边框
                    g.DrawPath(new Pen(CommonBorderColor, 1f), path);

                    switch (TextAlign)
                    {
                        case ContentAlignment.MiddleLeft:
                            //绘制文字
                            g.DrawString(this.Text, this.Font, new SolidBrush(this.CommonTextColor), new RectangleF(2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                            break;
                        case ContentAlignment.MiddleRight:
                            //绘制文字
                            g.DrawString(this.Text, this.Font, new SolidBrush(this.CommonTextColor), new RectangleF(borderRct.Width - stringSF.Width - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                            break;
                        case ContentAlignment.MiddleCenter:
                            //绘制文字
                            g.DrawString(this.Text, this.Font, new SolidBrush(this.CommonTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2 - 2, borderRct.Height / 2 - stringSF.Height / 2, stringSF.Width, stringSF.Height));
                            break;
                        case ContentAlignment.BottomCenter:
                            //绘制文字
                            g.DrawString(this.Text, this.Font, new SolidBrush(this.CommonTextColor), new RectangleF(borderRct.Width / 2 - stringSF.Width / 2 - 2, borderRct.Height - stringSF.Height, stringSF.Width, stringSF.Height));
                            break;
                    }
                }
                // Image is drawn after the outline and text, so it covers them wherever they
                // overlap.
                if (this.Image != null)//绘制图片
                {
                    DrawImage(g, borderRct);
                }
            }




        }
        #endregion

        #region 方法

        /// <summary>
        /// Places Image using the control's Width and Height rather than rect. It draws only in
        /// Button appearance and only for TopCenter, MiddleCenter and BottomCenter; any other
        /// ImageAlign draws nothing. For a 100-wide control and a 32-wide image, x = 50 - 16 = 34.
        /// </summary>
        private void DrawImage(Graphics g, Rectangle rect)//绘制图片
        {
            if (this.Image != null)
            {
                switch (Appearance)
                {
                    case Appearance.Button:
                        {
                            switch (ImageAlign)
                            {
                                case ContentAlignment.TopCenter:
                                    // TopCenter sits a fixed 5 pixels below the top edge. The
                                    // PointF overload sets only the position and leaves the drawn
                                    // size to the image.
                                    g.DrawImage(this.Image, new PointF(this.Width / 2 - this.Image.Width / 2, 5));
                                    break;
                                case ContentAlignment.MiddleCenter:
                                    // MiddleCenter passes an explicit rectangle of the image's
                                    // pixel size: a 100x30 control with a 32x16 image gives (34,
                                    // 7, 32, 16).
                                    g.DrawImage(this.Image, new RectangleF(this.Width / 2 - this.Image.Width / 2, this.Height / 2 - this.Image.Height / 2, this.Image.Width, this.Image.Height));
                                    break;
                                case ContentAlignment.BottomCenter:
                                    // BottomCenter puts the image flush with the bottom edge, so
                                    // its last row lands on the control's last row.
                                    g.DrawImage(this.Image, new PointF(this.Width / 2 - this.Image.Width / 2, this.Height - this.Image.Height));
                                    break;
                            }

                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the outline used by OnPaint. width and height serve as the right and bottom
        /// coordinates, not as sizes added to x and y, and radius is the side of each arc's
        /// bounding square. Angles are degrees clockwise from the positive x axis: 180 plus a sweep
        /// of 90 is the top-left corner, 270 top-right, 0 bottom-right and 90 bottom-left.
        /// </summary>
        private GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)//绘制周边
        {

            GraphicsPath gp = new GraphicsPath();

            if (IsDrawSemicircle)
            {
                if (IsLeft)
                {
                    // Left variant: top-left arc, a line along the top to the right edge, down the
                    // square right edge, then the bottom-left arc. Closing the figure adds the
                    // left side.
                    gp.AddArc(x, y, radius, radius, 180, 90);
                    gp.AddLine(x, y, width, y);
                    gp.AddLine(width, y, width, height);
                    gp.AddArc(x, height - radius, radius, radius, 90, 90);
                    gp.CloseAllFigures();
                }
                else
                {
                    // Right variant: top-right and bottom-right arcs, then a straight left edge
                    // from bottom to top. CloseAllFigures joins the remaining gaps with straight
                    // lines, which leaves the left corners square.
                    gp.AddArc(width - radius, y, radius, radius, 270, 90);
                    gp.AddArc(width - radius, height - radius, radius, radius, 0, 90);
                    gp.AddLine(x, height, x, y);
                    gp.CloseAllFigures();
                }
            }
            else
            {
                // In the full rounded rectangle, GraphicsPath joins each arc to the next with a
                // straight segment. The figure is then closed so DrawPath also draws the left edge.
                gp.AddArc(x, y, radius, radius, 180, 90);
                // For width 99, height 29 and radius 5, the four arcs sit in 5x5 squares at (0,0),
                // (94,0), (94,24) and (0,24).
                gp.AddArc(width - radius, y, radius, radius, 270, 90);
                gp.AddArc(width - radius, height - radius, radius, radius, 0, 90);
                gp.AddArc(x, height - radius, radius, radius, 90, 90);
                gp.CloseAllFigures();
            }
            return gp;
        }
        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip made on hover, so disposing the container also releases
            // that tooltip. This happens only on managed disposal, while base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        /// Pointer states written by the mouse overrides and read by OnPaint. No shown code assigns
        /// Normal, so it holds only before the first mouse event.
        /// </summary>
        public enum MouseStatus
        {
            Normal, Hover, Down, Leaver, Up
        }
    }
}
