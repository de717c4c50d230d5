/*
 * Paints a panel as a rounded rectangle whose fill and border colors follow the state held in
 * _state. The mouse overrides set that state and call Refresh. SetRefress lets outside code set
 * any state, and it is the only way in this class to reach Focus or Disabled. OnPaint lets the
 * base class paint first, then dispatches to one draw method per state. Each draw method builds a
 * rounded path over the client area and fills, then outlines, it. All states except Down also
 * assign their fill color to BackColor.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace FenteVo.GUI
{
    public class PanelEX : Panel
    {
        /// <summary>
        /// Current visual state. Only OnPaint reads it, so a change shows only after a repaint,
        /// which every setter in this class forces with Refresh.
        /// </summary>
        private ControlState _state;
        private System.ComponentModel.IContainer components;

        public PanelEX()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BackBorderColor { get; set; }

        /// <summary>
        /// 通常背景颜色
        /// </summary>
        public Color CommonBackColor { get; set; }

        /// <summary>
        /// 经过背景颜色
        /// </summary>
        public Color HoverBackColor { get; set; }

        /// <summary>
        /// 按下背景颜色
        /// </summary>
        public Color DownBackColor { get; set; }

        /// <summary>
        /// 弹起背景颜色
        /// </summary>
        public Color UpBackColor { get; set; }

        /// <summary>
        /// 离开背景颜色
        /// </summary>
        public Color LeaveBackColor { get; set; }

        /// <summary>
        /// 经过边框颜色
        /// </summary>
        public Color HoverBorderColor { get; set; }

        /// <summary>
        /// 通常边框颜色
        /// </summary>
        public Color CommonBorderColor { get; set; }

        /// <summary>
        /// 按下边框颜色
        /// </summary>
        public Color DownBorderColor { get; set; }

        /// <summary>
        /// 弹起边框颜色
        /// </summary>
        public Color UpBorderColor { get; set; }

        /// <summary>
        /// 禁用背景颜色
        /// </summary>
        public Color DisabledBackColor { get; set; }

        /// <summary>
        /// 禁用边框颜色
        /// </summary>
        public Color DisabledBorderColor { get; set; }

        /// <summary>
        /// 经过字体颜色
        /// </summary>
        public Color HoverTextColor { get; set; }

        /// <summary>
        /// 通用字体颜色
        /// </summary>
        public Color CommonTextColor { get; set; }

        /// <summary>
        /// 按下字体颜色
        /// </summary>
        public Color ClickTextColor { get; set; }

        /// <summary>
        /// 边框宽度
        /// </summary>
        public int BorderWidth { get; set; }

        /// <summary>
        /// 边角大小
        /// </summary>
        public int Radius { get; set; }

        /// <summary>
        /// 自定义设置控件的背景颜色
        /// </summary>
        /// <param name="state"></param>
        public void SetRefress(ControlState state)
        {
            // Refresh invalidates the control and repaints it immediately, so the new colors are
            // on screen when this method returns.
            _state = state;
            this.Refresh();
        }

        /// <summary>
        /// 鼠标按下时的事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The base runs first, so MouseDown subscribers run before the repaint. A later
            // OnMouseUp moves the state to Up, not back to Normal.
            base.OnMouseDown(e);
            _state = ControlState.Down;
            this.Refresh();
        }

        /// <summary>
        /// 鼠标竖索移动到控件上方时调用
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseHover(EventArgs e)
        {
            // MouseHover fires after the pointer rests on the control, not when it enters, so the
            // highlight appears after a short pause.
            base.OnMouseHover(e);
            _state = ControlState.Highlight;
            this.Refresh();
        }

        /// <summary>
        /// 鼠标弹起
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _state = ControlState.Up;
            this.Refresh();
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving the control is the only mouse path back to Normal.
            base.OnMouseLeave(e);
            _state = ControlState.Normal;
            this.Refresh();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            // HighSpeed draws the path without antialiasing.
            g.SmoothingMode = SmoothingMode.HighSpeed;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            switch (_state)
            {
                case ControlState.Normal:
                    DrawNormalTextBox(g);
                    break;
                case ControlState.Highlight:
                    DrawHighLightTextBox(g);
                    break;
                // Focus is drawn with the same colors as Normal.
                case ControlState.Focus:
                    DrawFocusTextBox(g);
                    break;
                case ControlState.Disabled:
                    DrawDisabledTextBox(g);
                    break;
                case ControlState.Down:
                    DrawDownTextBox(g);
                    break;
                case ControlState.Up:
                    DrawUpTextBox(g);
                    break;
                // Any other value paints nothing beyond what the base class drew.
                default:

                    break;
            }
        }

        /// <summary>
        /// 正常状态下的控件
        /// </summary>
        /// <param name="g"></param>
        private void DrawNormalTextBox(Graphics g)
        {
            // Width and Height are reduced by one so the right and bottom edges of the 1-pixel
            // outline land inside the client area. For a 73×24 panel the path spans x 0..72 and y
            // 0..23. Radius is passed to DrawHelper unchanged.
            GraphicsPath p = DrawHelper.DrawRoundRect(this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1, Radius);
            // Keeps BackColor in step with the painted fill, so base painting and child controls
            // that inherit the parent's background use the same color.
            this.BackColor = CommonBackColor;
            g.FillPath(new SolidBrush(CommonBackColor), p);
            g.DrawPath(new Pen(CommonBorderColor, 1), p);
        }

        /// <summary>
        /// 经过时的控件
        /// </summary>
        /// <param name="g"></param>
        private void DrawHighLightTextBox(Graphics g)
        {
            GraphicsPath p = DrawHelper.DrawRoundRect(this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1, Radius);
            this.BackColor = HoverBackColor;
            g.FillPath(new SolidBrush(HoverBackColor), p);
            g.DrawPath(new Pen(HoverBorderColor, 1), p);
        }

        /// <summary>
        /// 获得焦点时的控件
        /// </summary>
        /// <param name="g"></param>
        private void DrawFocusTextBox(Graphics g)
        {
            GraphicsPath p = DrawHelper.DrawRoundRect(this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1, Radius);
            this.BackColor = CommonBackColor;
            g.FillPath(new SolidBrush(CommonBackColor), p);
            g.DrawPath(new Pen(CommonBorderColor, 1), p);
        }

        /// <summary>
        /// 按下控件
        /// </summary>
        /// <param name="g"></param>
        private void DrawDownTextBox(Graphics g)
        {
            // Unlike the other states, Down does not change BackColor, so BackColor keeps the
            // previous state's color while the mouse is pressed.
            GraphicsPath p = DrawHelper.DrawRoundRect(this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1, Radius);
            g.FillPath(new SolidBrush(DownBackColor), p);
            g.DrawPath(new Pen(DownBorderColor, 1), p);
        }

        /// <summary>
        /// 弹起控件
        /// </summary>
        /// <param name="g"></param>
        private void DrawUpTextBox(Graphics g)
        {
            GraphicsPath p = DrawHelper.DrawRoundRect(this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1, Radius);
            this.BackColor = UpBackColor;
            g.FillPath(new SolidBrush(UpBackColor), p);
            g.DrawPath(new Pen(UpBorderColor, 1), p);
        }

        /// <summary>
        /// 禁用控件
        /// </summary>
        /// <param name="g"></param>
        private void DrawDisabledTextBox(Graphics g)
        {
            // No override in this class sets Disabled, so this method runs only after
            // SetRefress(ControlState.Disabled).
            GraphicsPath p = DrawHelper.DrawRoundRect(this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1, Radius);
            this.BackColor = DisabledBackColor;
            g.FillPath(new SolidBrush(DisabledBackColor), p);
            g.DrawPath(new Pen(DisabledBorderColor, 1), p);
        }

        #region 图片类的说明 自动生成
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent. The disposing check keeps finalizer
            // calls, where disposing is false, from touching managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #endregion
    }
}
