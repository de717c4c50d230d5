/*
 * Shows a text label at the left and an optional image at the right of an inner panel that fills
 * the control, all over a white rounded shape. Each constructor builds the designer children,
 * applies any size, text and image, sets the label offset and then calls Calculation to lay
 * everything out. Calculation runs again on every SizeChanged. Each paint fills the rounded path
 * and passes it to DrawHelpers.SetRegion together with the regionSize field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenteVo.GUI
{
    public partial class ListControlEx : UserControl
    {
        public ListControlEx()
        {
            InitializeComponent();
            // HorLocationX must be set before Calculation, which reads it as the label's x. A
            // later change only moves the label the next time Calculation runs, for example after
            // a resize.
            HorLocationX = 5;
            Calculation();
        }

        public ListControlEx(String str, Size size)
        {
            InitializeComponent();
            // If this size differs from the designer size, SizeChanged already runs Calculation
            // here while HorLocationX is still 0. The final Calculation below is what applies the
            // offset of 5.
            this.Size = size;
            this.ValueText = str;
            HorLocationX = 5;
            Calculation();
        }

        public ListControlEx(String str, Image image, Size size)
        {
            InitializeComponent();
            this.Size = size;
            this.ValueText = str;
            this.pictureBox1.Image = image;
            HorLocationX = 5;
            Calculation();
        }

        [Description("位置")]
        [Category("文字横向位置")]
        public int HorLocationX
        {
            get;
            set;
        }

        [Category("文字"), Description("文字")]
        public string ValueText
        {
            get
            {
                return this.label1.Text;
            }
            set
            {
                this.label1.Text = value;
            }
        }

        void Calculation()
        {
            this.panelEX1.Size = this.Size;
            this.panelEX1.Margin = this.Margin = new Padding(0);//panle要满，边框宽
            this.panelEX1.Location = new Point(0, 0);//panle要满，边框宽

            int x = HorLocationX;
            // Centres the label vertically. With the designer size 566×213 and a label height of
            // 17, y = 106 - 8 = 98.
            int y = this.panelEX1.Height / 2 - this.label1.Height / 2;
            this.label1.Location = new Point(x, y);//label

            // Without an image the picture box keeps its designer location (370, 28). With a width
            // of 566 and a 118×70 box, X = 566 - 118 - 10 = 438 and Y = 106 - 35 = 71.
            if (pictureBox1.Image != null)
            {
                int X = this.panelEX1.Width - this.pictureBox1.Width-10;
                int Y = this.panelEX1.Height / 2 - this.pictureBox1.Height / 2;
                this.pictureBox1.Location = new Point(X, Y);//pictureBox
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            SetWindowRegion(e.Graphics);
        }

        public void SetWindowRegion(Graphics g)
        {
            //圆角GraphicsPath
            GraphicsPath FormPath = new GraphicsPath();
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.CompositingQuality = CompositingQuality.HighQuality;
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            FormPath = GetRoundedRectPath(rect, 10);
            //画布填充 (color define)
            g.FillPath(new SolidBrush(Color.FromArgb(255, 255, 255)), FormPath);
            // regionSize is passed by reference, so whatever the helper stores in it stays in this
            // field for the next paint.
            DrawHelpers.SetRegion(this, FormPath, ref regionSize);
        }
        private Size regionSize;

        /// <summary>
        /// Builds the path from four arcs with a fixed 10-pixel diameter, going clockwise from the
        /// top-left corner; CloseFigure adds the straight edges between them. For a 566×213 rect
        /// the arcs sit at (0,0), (556,0), (556,203) and (0,203).
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            int diameter = 10;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            path.AddArc(arcRect, 180, 90);
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            path.CloseFigure();
            return path;
        }

        private void label_Changed(object sender, EventArgs e)
        {
            this.label1.Text = this.ValueText;
        }

        private void size_Changed(object sender, EventArgs e)
        {
            this.Size = this.Size;
            Calculation();
        }
    }
}
