/*
 * One row of the available-printer list: a type icon, a label with name and address, a loading
 * animation, a success icon and a failure panel, all public so PrinterConnect can switch them.
 * PrinterConnect fills PrinterType with the printer's IP address and PrinterConnectType with its
 * type code. It sets the PrinterConnect field before the row loads, because the Load handler
 * passes that dialog to the failure panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls._3DPrintConnect
{
    /// <summary>
    /// PrinterSon
    /// </summary>
    public class PrinterSon : UserControl
    {
        public PrinterConnect PrinterConnect = null;

        private IContainer components;
        public PictureBox pictureBox1;
        public PictureBox pictureBox3;
        public FenteVo.GUI.LabelEX labelEX1;
        public LoadAnimation loadAnimation1;
        public FailConnection failConnection1;

        public PrinterSon()
        {
            InitializeComponent();
            this.Paint += control_Paint;
            Load += load_Event;


            // Moves the animation from its designer position (422, 15) to (441, 12) and hides it;
            // connect_print shows it while a connection is being checked.
            this.loadAnimation1.Location = new System.Drawing.Point(441, 12);
            this.loadAnimation1.Margin = new System.Windows.Forms.Padding(0);
            this.loadAnimation1.Name = "loadAnimation1";
            this.loadAnimation1.Size = new System.Drawing.Size(46, 14);
            this.loadAnimation1.TabIndex = 4;
            this.loadAnimation1.Visible = false;

        }
        private void load_Event(object sender, EventArgs e)
        {
            failConnection1.Printer = this.PrinterConnect;
        }

        [Browsable(true)]
        public string PrinterType { get; set; }

        [Browsable(true)]
        public string PrinterConnectType { get; set; }


        [Browsable(true)]
        public bool isSelect { get; set; }


        /// <summary>
        /// The fill starts one pixel below the top of the row. The top pixel row
        /// keeps BackColor and shows as a separator.
        /// </summary>
        private void control_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rectangle = this.ClientRectangle;
            // For the designer's 500 by 41 row, the fill is 500 by 40, starting at y = 1.
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(201, 214, 224)), new Rectangle(rectangle.X, rectangle.Y + 1, rectangle.Width, rectangle.Height - 1));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.labelEX1 = new FenteVo.GUI.LabelEX();
            this.loadAnimation1 = new FenteVo.Printer.Controls._3DPrintConnect.LoadAnimation();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.failConnection1 = new FenteVo.Printer.Controls._3DPrintConnect.FailConnection();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEX1
            // 
            this.labelEX1.AutoSize = true;
            this.labelEX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(64)))), ((int)(((byte)(92)))));
            this.labelEX1.IsRadius = false;
            this.labelEX1.Location = new System.Drawing.Point(32, 12);
            this.labelEX1.Name = "labelEX1";
            this.labelEX1.Radius = 0;
            this.labelEX1.Size = new System.Drawing.Size(58, 17);
            this.labelEX1.TabIndex = 1;
            this.labelEX1.Text = "labelEX1";
            this.labelEX1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEX1.ToolTip = null;
            // 
            // loadAnimation1
            // 
            this.loadAnimation1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(214)))), ((int)(((byte)(224)))));
            this.loadAnimation1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(214)))), ((int)(((byte)(224)))));
            this.loadAnimation1.Location = new System.Drawing.Point(422, 15);
            this.loadAnimation1.Margin = new System.Windows.Forms.Padding(0);
            this.loadAnimation1.Name = "loadAnimation1";
            this.loadAnimation1.Size = new System.Drawing.Size(46, 14);
            this.loadAnimation1.TabIndex = 0;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImage = global::FenteVo.Printer.Properties.Resources.success;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Location = new System.Drawing.Point(481, 12);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::FenteVo.Printer.Properties.Resources.unwanted;
            this.pictureBox1.Location = new System.Drawing.Point(10, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // failConnection1
            // 
            this.failConnection1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(214)))), ((int)(((byte)(224)))));
            this.failConnection1.Location = new System.Drawing.Point(360, 5);
            this.failConnection1.Margin = new System.Windows.Forms.Padding(0);
            this.failConnection1.Name = "failConnection1";
            this.failConnection1.Size = new System.Drawing.Size(134, 31);
            this.failConnection1.TabIndex = 4;
            this.failConnection1.Visible = false;
            // 
            // PrinterSon
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(225)))), ((int)(((byte)(232)))));
            this.Controls.Add(this.failConnection1);
            this.Controls.Add(this.loadAnimation1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.labelEX1);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Name = "PrinterSon";
            this.Size = new System.Drawing.Size(500, 41);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
