namespace SelsaRen
{
    partial class SelsaRen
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.quasaTia = new QuasaTia();
            this.SuspendLayout();
            // 
            // quasaTia
            // 
            this.quasaTia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.quasaTia.Location = new System.Drawing.Point(0, 0);
            this.quasaTia.Name = "quasaTia";
            this.quasaTia.Size = new System.Drawing.Size(150, 150);
            this.quasaTia.TabIndex = 0;
            this.quasaTia.VSync = false;
            this.quasaTia.Load += new System.EventHandler(this.quasaTia_Load);
            this.quasaTia.Paint += new System.Windows.Forms.PaintEventHandler(this.quasaTia_Paint);
            this.quasaTia.MouseDown += new System.Windows.Forms.MouseEventHandler(this.quasaTia_MouseDown);
            this.quasaTia.MouseMove += new System.Windows.Forms.MouseEventHandler(this.quasaTia_MouseMove);
            this.quasaTia.MouseUp += new System.Windows.Forms.MouseEventHandler(this.quasaTia_MouseUp);
            this.quasaTia.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.quasaTia_MouseDoubleClick);
            this.quasaTia.Resize += new System.EventHandler(this.quasaTia_Resize);
            this.quasaTia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.quasaTia_Keydown);
            this.quasaTia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.quasaTia_Keyup);
            // 
            // SelsaRen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.quasaTia);
            this.Name = "SelsaRen";
            this.ResumeLayout(false);

        }

        #endregion

        private QuasaTia quasaTia;
    }
}
