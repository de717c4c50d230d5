/*
 * A vertical layer picker: a track bar selects a layer number, a label centered under the mode
 * image shows it, and clicking the mode image toggles single-layer versus multi-layer viewing.
 * Slider changes and mode toggles both report to host-supplied callbacks with the shared oneLayer
 * flag and the current slider value. Initialize sets the slider range from 1 to the layer count,
 * selects the top layer and resets to multi-layer mode. The mode image draws its own rounded
 * background.
 */
using FenteVo.GUI;
using FenteVo.Printer.Properties;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls
{
    public partial class LayerViewPanel : UserControl
    {
        /// <summary>
        /// Mode flag passed to both callbacks; false means multi-layer and true means single-layer.
        /// </summary>
        private Boolean oneLayer = false;

        public LayerViewPanel()
        {
            InitializeComponent();
        }

        private void panelSizeChanged(object sender, EventArgs e)
        {
            Size trackerSize = layerTracker.Size;
            Point layerModePoint = this.layerMode.Location;
            Point trackerPoint = layerTracker.Location;

            // Stretches the tracker to fill the remaining height. With the default 666-pixel
            // panel, the mode image at Y 52 and the tracker at Y 158, the new height is 666 - 52 -
            // 158 = 456.
            layerTracker.Size = new Size(trackerSize.Width, this.Height - layerModePoint.Y - trackerPoint.Y);
        }

        /// <summary>
        /// Gets or sets the layer view mode changed event handling.
        /// </summary>
        /// <value>The layer view mode changed event handling.</value>
        public Action<bool, int> LayerViewModeChangedAction
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the layer changed event handling.
        /// </summary>
        /// <value>The layer changed event handling.</value>
        public Action<bool, int> LayerChangedAction
        {
            get;
            set;
        }

        public void Initialize(int layerCount)
        {
            oneLayer = false;
            layerTracker.Minimum = 1;
            layerTracker.Maximum = layerCount;
            layerTracker.Value = layerCount;
            this.Update();
        }

        private void LayerChanged(object sender, EventArgs e)
        {
            this.layerIndex.Text = this.layerTracker.Value.ToString();
            // Re-centers the label after its text changes width; with the default 91-pixel panel
            // and a 43-pixel label, X = (91 - 43) / 2 = 24.
            this.layerIndex.Location = new Point((this.Width - this.layerIndex.Width) / 2, this.layerIndex.Location.Y);

            if (LayerChangedAction != null)
            {
                LayerChangedAction(oneLayer, this.layerTracker.Value);
            }
        }
        private void layerMode_Click(object sender, EventArgs e)
        {
            // The flag flips before the image swap and callback, so the host receives the new
            // mode.
            oneLayer = !oneLayer;

            if (oneLayer)
            {
                layerMode.Image = Resources.single_layer;
            }
            else
            {
                layerMode.Image = Resources.multi_layer;
            }

            if (LayerViewModeChangedAction != null)
            {
                this.LayerViewModeChangedAction(oneLayer, this.layerTracker.Value);
            }
        }

        private void picture_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // One pixel is taken off the width and height so the 1-pixel border stays inside the
            // picture box.
            Rectangle borderRect = new Rectangle(0, 0, this.layerMode.Width - 1, this.layerMode.Height - 1);

            GraphicsPath backRectPath = DrawRoundRect(borderRect.X, borderRect.Y, borderRect.Width, borderRect.Height, 8);

            g.FillPath(new SolidBrush(Color.FromArgb(23, 113, 148)), backRectPath);
            g.DrawPath(new Pen(Color.FromArgb(0, 190, 255), 1), backRectPath);

            if (this.layerMode.Image != null)
            {
                switch (this.layerMode.BackgroundImageLayout)
                {
                    case ImageLayout.None:
                        break;
                    case ImageLayout.Center:
                        //居中绘制Image
                        g.DrawImage(this.layerMode.Image,
                      new Rectangle(this.layerMode.Width / 2 - this.layerMode.Image.Width / 2, this.layerMode.Height / 2 - this.layerMode.Image.Height / 2,
                      this.layerMode.Image.Width, this.layerMode.Image.Height));
                        break;
                    case ImageLayout.Stretch:
                        g.DrawImage(this.layerMode.Image, borderRect);
                        break;
                    case ImageLayout.Tile:
                        break;
                }
            }
        }

        /// <summary>
        /// Each arc's square has sides of radius, so the corners curve with half that radius. Width
        /// and height are used as the right and bottom coordinates, which matches the rectangle
        /// because the caller passes x and y of 0.
        /// </summary>
        private GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
        {
            GraphicsPath roundRect = new GraphicsPath();
            roundRect.AddArc(x, y, radius, radius, 180, 90);
            roundRect.AddArc(width - radius, y, radius, radius, 270, 90);
            roundRect.AddArc(width - radius, height - radius, radius, radius, 0, 90);
            roundRect.AddArc(x, height - radius, radius, radius, 90, 90);
            roundRect.CloseAllFigures();
            return roundRect;
        }

    }
}
