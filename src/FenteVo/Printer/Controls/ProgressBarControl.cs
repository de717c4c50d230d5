/*
 * A user control that hosts a ProgressBarEX on a rounded, light-gray panel. When the control
 * loads, it resizes the inner bar and centers it inside the control. Each paint fills a rounded
 * path and passes that path to DrawHelpers.SetRegion, which uses regionSize to track the size the
 * region was last built for.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FenteVo.GUI;

namespace FenteVo.Printer.Controls
{
    public class ProgressBarControl : UserControl
    {
        public ProgressBarControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the left margin of 12 and Radius 1 replace the
            // designer's Margin of 0.
            SetInitializeComponentData();
        }
        
        [Description("设置进度条进度值")]
        public int Value { get { return progressBar1.Value; } set { progressBar1.Value = value; } }

        /// <summary>
        /// GetRoundedRectPath uses this as the corner arc's diameter, not its radius.
        /// </summary>
        [Description("设置外框进度条圆角")]
        public int Radius { get; set; }
        #region 自定义事件       
        private void Load_Control(object sender, EventArgs e)
        {
            CalculationControls();//计算控件(子集)位置
        }
        private void SetInitializeComponentData()
        {
            Margin = new Padding(12, 0, 0, 0);
            Radius = 1;
        }
        #endregion
            
        #region 控件自定义方法区域
        /// <summary>
        /// 计算控件(子集)位置
        /// </summary>
        private void CalculationControls()
        {
            // The left margin is applied on both sides, so with Width 640 and a margin of 12 the
            // bar is 616 wide and starts at x 12.
            int progressBarWidth = Width - Margin.Left * 2;//宽度
            int progressBarHeight = 18; //高度
            progressBar1.Size = new Size(progressBarWidth, progressBarHeight);
            // The height must be fixed before the Y position is computed: with a height of 50 and
            // a bar height of 18, Y is 25 - 9 = 16.
            this.Size = new Size(Width, 50);
            //设置位置
            int progressBarX = Margin.Left;//X轴坐标
            int progressBarY = Height / 2 - progressBar1.Height / 2;//Y轴坐标
            progressBar1.Location = new Point(progressBarX, progressBarY);
        }
        /// <summary>
        /// 重写窗体绘制方法：绘制边框（设置窗体外轮廓）
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            SetWindowRegion(e.Graphics);
        }
        public void SetWindowRegion(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.HighQuality;//高清边缘化
            g.CompositingQuality = CompositingQuality.HighQuality;//高清画圆角
            
            //绘制窗体的外轮廓并填充颜色
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            GraphicsPath path = GetRoundedRectPath(rect, Radius);
            g.FillPath(new SolidBrush(Color.FromArgb(243, 243, 243)), path);
            // The region is rebuilt when the size has changed, so the clip follows the current size.
            DrawHelpers.SetRegion(this, path, ref regionSize);
        }
        /// <summary>
        /// Passed by ref to DrawHelpers.SetRegion, which keeps the size of the last region here.
        /// </summary>
        private Size regionSize;
        /// <summary>
        /// 圆角计算方法：获取某矩形的圆角路径
        /// </summary>
        /// <param name="rect">外接矩形</param>
        /// <param name="radius">圆角直径</param>
        /// <returns>圆角矩形</returns>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // A diameter×diameter box is moved clockwise from corner to corner. Each arc sweeps
            // 90°: top-left from 180, top-right from 270, bottom-right from 0, and bottom-left
            // from 90.
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            //圆角从左上开始
            path.AddArc(arcRect, 180, 90);
            arcRect.X = rect.Right - diameter;
            //与右侧连接的半圆弧
            path.AddArc(arcRect, 270, 90);
            arcRect.Y = rect.Bottom - diameter;
            //与下测连接的半圆弧
            path.AddArc(arcRect, 0, 90);
            arcRect.X = rect.Left;
            //与左侧连接的半圆弧
            path.AddArc(arcRect, 90, 90);
            path.CloseFigure();//闭合图形
            return path;
        }
        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The shown InitializeComponent never assigns components, so this null check is
            // needed.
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
            this.progressBar1 = new FenteVo.GUI.ProgressBarEX();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.AllBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.progressBar1.BackColor = System.Drawing.Color.White;
            this.progressBar1.BorderColor = System.Drawing.Color.White;
            this.progressBar1.ForeColor = System.Drawing.Color.White;
            this.progressBar1.IsToolTip = false;
            this.progressBar1.Location = new System.Drawing.Point(26, 20);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(0);
            this.progressBar1.Minimum = 1;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.ProBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(182)))), ((int)(((byte)(246)))));
            this.progressBar1.Radius = 16;
            this.progressBar1.Size = new System.Drawing.Size(520, 18);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 6;
            this.progressBar1.Value = 50;
            // 
            // ProgressBarControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBar1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ProgressBarControl";
            this.Size = new System.Drawing.Size(640, 60);
            this.Load += new System.EventHandler(this.Load_Control);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private ProgressBarEX progressBar1;
    }
}
