using System;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.Printer.Common;

namespace FenteVo.Printer.UC
{
    /// <summary>
    /// 打印机类型格子：显示一个打印机类型，点击即选择该类型
    /// </summary>
    public class PrinterType : UserControl
    {
        private PrintParam _printParam;

        public PrinterType()
        {
            InitializeComponent();
        }

        public PrintParam PrintParam
        {
            get { return _printParam; }
            set
            {
                _printParam = value;
                typeName.Text = _printParam == null ? "" : _printParam.PrinterCategory;
            }
        }

        /// <summary>
        /// The label takes the mouse click, so it forwards it as the tile's own Click.
        /// </summary>
        private void typeName_Click(object sender, EventArgs e)
        {
            this.OnClick(EventArgs.Empty);
        }

        private Label typeName;
        private Panel line;

        private void InitializeComponent()
        {
            this.typeName = new Label();
            this.line = new Panel();
            this.SuspendLayout();
            // 
            // typeName
            // 
            this.typeName.AutoSize = true;
            this.typeName.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.typeName.ForeColor = Color.FromArgb(102, 102, 102);
            this.typeName.Location = new Point(39, 19);
            this.typeName.Name = "typeName";
            this.typeName.TabIndex = 0;
            this.typeName.Click += new EventHandler(this.typeName_Click);
            // 
            // line
            // 
            this.line.BackColor = Color.FromArgb(238, 238, 238);
            this.line.Location = new Point(0, 58);
            this.line.Margin = new Padding(0);
            this.line.Name = "line";
            this.line.Size = new Size(470, 1);
            this.line.TabIndex = 1;
            // 
            // PrinterType
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(249, 249, 249);
            this.Controls.Add(this.line);
            this.Controls.Add(this.typeName);
            this.Cursor = Cursors.Hand;
            this.Margin = new Padding(0);
            this.Name = "PrinterType";
            this.Size = new Size(470, 60);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
