namespace FenteVo.Printer.Controls._3DPrintConnect.New
{
    partial class PrinterLan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterLan));
            this.printerName = new System.Windows.Forms.Label();
            this.con_true = new System.Windows.Forms.PictureBox();
            this.online = new System.Windows.Forms.PictureBox();
            this.con_false = new System.Windows.Forms.PictureBox();
            this.busy = new System.Windows.Forms.PictureBox();
            this.line = new System.Windows.Forms.Panel();
            this.loadingCircle = new LoadingCircle();
            ((System.ComponentModel.ISupportInitialize)(this.con_true)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.online)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.con_false)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.busy)).BeginInit();
            this.SuspendLayout();
            // 
            // printerName
            // 
            this.printerName.AutoSize = true;
            this.printerName.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.printerName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.printerName.Location = new System.Drawing.Point(39, 19);
            this.printerName.Name = "printerName";
            this.printerName.Size = new System.Drawing.Size(244, 21);
            this.printerName.TabIndex = 0;
            this.printerName.Text = "Selnotia F3 Pro -192.168.16.25";
            this.printerName.Click += new System.EventHandler(this.printerName_Click);
            // 
            // con_true
            // 
            this.con_true.Image = ((System.Drawing.Image)(resources.GetObject("con_true.Image")));
            this.con_true.Location = new System.Drawing.Point(436, 17);
            this.con_true.Margin = new System.Windows.Forms.Padding(0);
            this.con_true.Name = "con_true";
            this.con_true.Size = new System.Drawing.Size(24, 24);
            this.con_true.TabIndex = 1;
            this.con_true.TabStop = false;
            this.con_true.Click += new System.EventHandler(this.con_true_Click);
            // 
            // online
            // 
            this.online.Image = ((System.Drawing.Image)(resources.GetObject("online.Image")));
            this.online.Location = new System.Drawing.Point(16, 21);
            this.online.Margin = new System.Windows.Forms.Padding(0);
            this.online.Name = "online";
            this.online.Size = new System.Drawing.Size(16, 16);
            this.online.TabIndex = 2;
            this.online.TabStop = false;
            this.online.Click += new System.EventHandler(this.online_Click);
            // 
            // con_false
            // 
            this.con_false.Image = ((System.Drawing.Image)(resources.GetObject("con_false.Image")));
            this.con_false.Location = new System.Drawing.Point(444, 21);
            this.con_false.Margin = new System.Windows.Forms.Padding(0);
            this.con_false.Name = "con_false";
            this.con_false.Size = new System.Drawing.Size(16, 16);
            this.con_false.TabIndex = 4;
            this.con_false.TabStop = false;
            this.con_false.Visible = false;
            this.con_false.Click += new System.EventHandler(this.con_false_Click);
            // 
            // busy
            // 
            this.busy.Image = ((System.Drawing.Image)(resources.GetObject("busy.Image")));
            this.busy.Location = new System.Drawing.Point(16, 21);
            this.busy.Margin = new System.Windows.Forms.Padding(0);
            this.busy.Name = "busy";
            this.busy.Size = new System.Drawing.Size(16, 16);
            this.busy.TabIndex = 5;
            this.busy.TabStop = false;
            this.busy.Click += new System.EventHandler(this.busy_Click);
            // 
            // line
            // 
            this.line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.line.Location = new System.Drawing.Point(0, 58);
            this.line.Margin = new System.Windows.Forms.Padding(0);
            this.line.Name = "line";
            this.line.Size = new System.Drawing.Size(470, 1);
            this.line.TabIndex = 6;
            // 
            // loadingCircle
            // 
            this.loadingCircle.Active = false;
            this.loadingCircle.Color = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(151)))), ((int)(((byte)(242)))));
            this.loadingCircle.InnerCircleRadius = 5;
            this.loadingCircle.Location = new System.Drawing.Point(436, 17);
            this.loadingCircle.Name = "loadingCircle";
            this.loadingCircle.NumberSpoke = 12;
            this.loadingCircle.OuterCircleRadius = 11;
            this.loadingCircle.RotationSpeed = 75;
            this.loadingCircle.Size = new System.Drawing.Size(24, 24);
            this.loadingCircle.SpokeThickness = 2;
            this.loadingCircle.StylePreset = LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle.TabIndex = 7;
            this.loadingCircle.Text = "loadingCircle1";
            this.loadingCircle.Visible = false;
            // 
            // PrinterLan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.online);
            this.Controls.Add(this.loadingCircle);
            this.Controls.Add(this.line);
            this.Controls.Add(this.busy);
            this.Controls.Add(this.con_false);
            this.Controls.Add(this.con_true);
            this.Controls.Add(this.printerName);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PrinterLan";
            this.Size = new System.Drawing.Size(470, 60);
            ((System.ComponentModel.ISupportInitialize)(this.con_true)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.online)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.con_false)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.busy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label printerName;
        private System.Windows.Forms.PictureBox con_true;
        private System.Windows.Forms.PictureBox online;
        private System.Windows.Forms.PictureBox con_false;
        private System.Windows.Forms.PictureBox busy;
        private System.Windows.Forms.Panel line;
        private LoadingCircle loadingCircle;
    }
}
