/*
 * A 500×41 row with a text label and a check icon that starts hidden. The row paints its own
 * background fill under the label. isSelect holds the selection state. PictureVisible reads and
 * writes isSelect and stores the same value whichever way pictureBox3.Visible is set, so neither
 * property shows or hides the icon.
 */
using FenteVo.GUI;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.Printer.Properties;

namespace FenteVo.Printer.Controls._3DPrintConnect
{
    public class SelectPrinter : UserControl
    {
        #region Constructor
        public SelectPrinter()
        {
            InitializeComponent();
            Paint += control_Paint;
            // Every row starts unselected, and the designer also leaves pictureBox3 hidden.
            isSelect = false;
        }
        #endregion
        #region Properties
        /// <summary>
        /// PictureBox是否选种
        /// </summary>
        public bool PictureVisible
        {
            get
            {
                return isSelect;
            }
            set
            {
                if (pictureBox3.Visible)
                {
                    isSelect = value;
                }
                else
                {
                    isSelect = value;
                }
            }
        }
        /// <summary>
        /// 是否选中(不能删除)
        /// </summary>
        public bool isSelect { get; set; }
        #endregion

        #region Event
        private void control_Paint(object sender, PaintEventArgs e)
        {
            // ClientRectangle follows the current size, so the fill tracks any resize of the row.
            Rectangle rectangle = this.ClientRectangle;
            // Fill starts one pixel below the top, so a 1-pixel line of BackColor (219,225,232)
            // stays above the label-coloured area.
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(201, 214, 224)), new Rectangle(rectangle.X, rectangle.Y + 1, rectangle.Width, rectangle.Height - 1));
        }
        #endregion

        #region Designer
        private IContainer components = null;
        public PictureBox pictureBox3;
        public LabelEX labelEX1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// labelEX1's BackColor matches the painted fill colour, so the label's box blends into the
        /// row.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox3 = new PictureBox();
            this.labelEX1 = new LabelEX();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = Color.Transparent;
            this.pictureBox3.BackgroundImage = Resources.success;
            this.pictureBox3.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox3.Location = new Point(470, 12);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(16, 16);
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            // 
            // labelEX1
            // 
            this.labelEX1.AutoSize = true;
            this.labelEX1.BackColor = Color.FromArgb(201, 214, 224);
            this.labelEX1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEX1.IsRadius = false;
            this.labelEX1.Location = new Point(40, 13);
            this.labelEX1.Name = "labelEX1";
            this.labelEX1.Radius = 0;
            this.labelEX1.Size = new Size(58, 17);
            this.labelEX1.TabIndex = 5;
            this.labelEX1.Text = "labelEX1";
            this.labelEX1.TextAlign = ContentAlignment.MiddleLeft;
            this.labelEX1.ToolTip = null;
            // 
            // SelectPrinter
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(219, 225, 232);
            this.Controls.Add(this.labelEX1);
            this.Controls.Add(this.pictureBox3);
            this.Margin = new Padding(0);
            this.Name = "SelectPrinter";
            this.Size = new Size(500, 41);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
