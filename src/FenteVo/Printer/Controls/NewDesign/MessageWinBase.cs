using System;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.GUI;

namespace FenteVo.Printer.Controls.NewDesign
{
    /// <summary>
    /// Borderless dialog with its own 50 px header: the Title on the left and a close button on
    /// the right. Dragging the header moves the window; the close button closes it with Cancel.
    /// Derived dialogs place their content below the header.
    /// </summary>
    public class MessageWinBase : Form
    {
        private Point mPoint;

        public MessageWinBase()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 窗口标题
        /// </summary>
        public string Title
        {
            get { return this.titleLabel.Text; }
            set
            {
                this.titleLabel.Text = value;
                this.Text = value;
            }
        }

        /// <summary>
        /// The grab point is in the header's client coordinates.
        /// </summary>
        public void mouseDown_Event(object sender, MouseEventArgs e)
        {
            this.mPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Moves the window by the cursor's offset from the grab point while the left button is
        /// held: a grab at (10,5) dragged to (15,8) moves it by (+5,+3).
        /// </summary>
        public void mouseMove_Event(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Location = new Point(
                    this.Location.X + e.X - this.mPoint.X,
                    this.Location.Y + e.Y - this.mPoint.Y);
            }
        }

        private void close_button_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // 无边框窗口画一圈细边
            using (Pen pen = new Pen(Color.FromArgb(204, 204, 204)))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
            }
        }

        #region 组件设计器生成的代码
        private Panel titlePanel;
        private Label titleLabel;
        private ButtonEX close_button;

        private void InitializeComponent()
        {
            this.titlePanel = new Panel();
            this.titleLabel = new Label();
            this.close_button = new ButtonEX();
            this.titlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.BackColor = Color.Transparent;
            this.titlePanel.Controls.Add(this.close_button);
            this.titlePanel.Controls.Add(this.titleLabel);
            this.titlePanel.Dock = DockStyle.Top;
            this.titlePanel.Location = new Point(0, 0);
            this.titlePanel.Margin = new Padding(0);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new Size(500, 50);
            this.titlePanel.TabIndex = 0;
            this.titlePanel.MouseDown += new MouseEventHandler(this.mouseDown_Event);
            this.titlePanel.MouseMove += new MouseEventHandler(this.mouseMove_Event);
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.titleLabel.ForeColor = Color.FromArgb(51, 51, 51);
            this.titleLabel.Location = new Point(20, 15);
            this.titleLabel.Margin = new Padding(0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.TabIndex = 0;
            this.titleLabel.MouseDown += new MouseEventHandler(this.mouseDown_Event);
            this.titleLabel.MouseMove += new MouseEventHandler(this.mouseMove_Event);
            // 
            // close_button
            // 
            this.close_button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.close_button.BackColor = Color.Transparent;
            this.close_button.Cursor = Cursors.Hand;
            this.close_button.EnterBackColor = Color.FromArgb(232, 232, 232);
            this.close_button.EnterFontColor = Color.FromArgb(102, 102, 102);
            this.close_button.HoverBackColor = Color.FromArgb(232, 232, 232);
            this.close_button.HoverFontColor = Color.FromArgb(51, 51, 51);
            this.close_button.PressBackColor = Color.FromArgb(204, 204, 204);
            this.close_button.PressFontColor = Color.FromArgb(51, 51, 51);
            this.close_button.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.close_button.ForeColor = Color.FromArgb(102, 102, 102);
            this.close_button.Location = new Point(458, 10);
            this.close_button.Margin = new Padding(0);
            this.close_button.Name = "close_button";
            this.close_button.Radius = 4;
            this.close_button.Size = new Size(30, 30);
            this.close_button.TabIndex = 1;
            this.close_button.TabStop = false;
            this.close_button.Text = "×";
            this.close_button.UseVisualStyleBackColor = false;
            this.close_button.Click += new EventHandler(this.close_button_Click);
            // 
            // MessageWinBase
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(500, 300);
            this.Controls.Add(this.titlePanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "MessageWinBase";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.titlePanel.ResumeLayout(false);
            this.titlePanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
