/*
 * Displays a connection status message on a rounded, mostly transparent badge. Each paint fills a
 * rounded path with BackColor and clips the control to that path through DrawHelpers.SetRegion.
 * SetMessage changes the text and colour, then calls Refresh so the fill is redrawn at once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls
{
    /// <summary>
    /// 信息显示控件
    /// </summary>
    public class MessageControl : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MessageControl()
        {
            InitializeComponent();
        }
        private void draw_Paint_Event(object sender, PaintEventArgs e)
        {

            // Runs on every paint, so the fill follows the current size and BackColor; the clipping
            // region is set again only when the size has changed.
            this.SetWindowRegion(e.Graphics);
        }
        public void SetWindowRegion(Graphics g)
        {
            GraphicsPath FormPath = new GraphicsPath();
            // The quality settings are applied before FillPath so the curved edge is smoothed.
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.CompositingQuality = CompositingQuality.HighQuality;
            Rectangle rect = new Rectangle(0, 0, Width, Height);
            FormPath = GetRoundedRectPath(rect, 10);
            g.FillPath(new SolidBrush(BackColor), FormPath);
            FenteVo.GUI.DrawHelpers.SetRegion(this, FormPath, ref regionSize);

        }
        private Size regionSize;
        /// <summary>
        /// Corners use a fixed 72-pixel diameter whatever radius is passed. With the 180 x 72
        /// default, the right arcs start at x = 108 and the bottom arcs at y = 0, so both ends are
        /// full semicircles and the badge has a pill shape.
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            int diameter = 72;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();


            // 左上角
            path.AddArc(arcRect, 180, 90);

            // 右上角
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);

            // 右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            // 左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            path.CloseFigure();
            return path;
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        }
        public void SetMessage(bool isConnect)
        {
            if (isConnect)
            {
                // The chained assignment gives the badge and the label the same colour. Alpha 10
                // leaves it almost see-through, dark for success and red for failure.
                BackColor = show_message.BackColor = Color.FromArgb(10, 0, 0, 0);
                show_message.Text = "连接成功";
            }
            else
            {
                BackColor = show_message.BackColor = Color.FromArgb(10, 197, 48, 61);
                show_message.Text = "连接失败";
            }
            // Refresh repaints immediately, and that paint refills the path with the new
            // BackColor.
            Refresh();
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// 控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            show_message = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // show_message
            // 
            show_message.AutoSize = true;
            show_message.BackColor = System.Drawing.Color.Transparent;
            show_message.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            show_message.ForeColor = System.Drawing.Color.FromArgb(205, 210, 215);
            show_message.Location = new System.Drawing.Point(49, 25);
            show_message.Name = "show_message";
            show_message.Size = new System.Drawing.Size(74, 21);
            show_message.TabIndex = 0;
            show_message.Text = "连接成功";
            show_message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MessageControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            Controls.Add(show_message);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "MessageControl";
            Size = new System.Drawing.Size(180, 72);
            Paint += new System.Windows.Forms.PaintEventHandler(this.draw_Paint_Event);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label show_message;
    }
}
