namespace FenteVo.Printer.Controls
{
    partial class LayerViewPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayerViewPanel));
            this.layerIndex = new System.Windows.Forms.Label();
            this.layerMode = new System.Windows.Forms.PictureBox();
            this.layerTracker = new FenteVo.GUI.WTrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.layerMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layerTracker)).BeginInit();
            this.SuspendLayout();
            // 
            // layerIndex
            // 
            this.layerIndex.AutoSize = true;
            this.layerIndex.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.layerIndex.ForeColor = System.Drawing.Color.White;
            this.layerIndex.Location = new System.Drawing.Point(35, 122);
            this.layerIndex.Name = "layerIndex";
            this.layerIndex.Size = new System.Drawing.Size(43, 17);
            this.layerIndex.TabIndex = 10;
            this.layerIndex.Text = "label1";
            // 
            // layerMode
            // 
            this.layerMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.layerMode.Image = ((System.Drawing.Image)(resources.GetObject("layerMode.Image")));
            this.layerMode.Location = new System.Drawing.Point(20, 52);
            this.layerMode.Name = "layerMode";
            this.layerMode.Size = new System.Drawing.Size(48, 48);
            this.layerMode.TabIndex = 12;
            this.layerMode.TabStop = false;
            this.layerMode.Visible = false;
            this.layerMode.Click += new System.EventHandler(this.layerMode_Click);
            this.layerMode.Paint += new System.Windows.Forms.PaintEventHandler(this.picture_Paint);
            // 
            // layerTracker
            // 
            this.layerTracker.BackColor = System.Drawing.Color.Transparent;
            this.layerTracker.ColorBackLine = System.Drawing.Color.FromArgb(36, 61, 85);
            this.layerTracker.ColorDrawBackgroundText = System.Drawing.Color.Yellow;
            this.layerTracker.ColorSliderDown = System.Drawing.Color.FromArgb(10, 182, 246);
            this.layerTracker.ColorSliderNormal = System.Drawing.Color.FromArgb(10, 182, 246);
            this.layerTracker.ColorSurfaceLine = System.Drawing.Color.FromArgb(10, 182, 246);
            this.layerTracker.FontDrawBackgroundText = System.Drawing.Color.Red;
            this.layerTracker.IsDrawBackgroundText = false;
            this.layerTracker.Location = new System.Drawing.Point(20, 158);
            this.layerTracker.Name = "layerTracker";
            this.layerTracker.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.layerTracker.Radius = 1;
            this.layerTracker.Size = new System.Drawing.Size(45, 391);
            this.layerTracker.SlicRadius = 1;
            this.layerTracker.TabIndex = 11;
            this.layerTracker.Text = "wTrackBar1";
            this.layerTracker.TrackLineWidth = 15;
            this.layerTracker.TrackSliderSize = new System.Drawing.Size(30, 15);
            this.layerTracker.Value = 75;
            this.layerTracker.VewSliderValueFont = false;
            this.layerTracker.ValueChanged += new System.EventHandler(this.LayerChanged);
            // 
            // LayerViewPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.layerMode);
            this.Controls.Add(this.layerTracker);
            this.Controls.Add(this.layerIndex);
            this.Name = "LayerViewPanel";
            this.Size = new System.Drawing.Size(91, 666);
            this.SizeChanged += new System.EventHandler(this.panelSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.layerMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layerTracker)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label layerIndex;
        private FenteVo.GUI.WTrackBar layerTracker;
        private System.Windows.Forms.PictureBox layerMode;
    }
}
