namespace FenteVo.GUI
{
    partial class ListControlEx
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Label label1;
        public PanelEX panelEX1;

        private void InitializeComponent()
        {
            this.panelEX1 = new PanelEX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelEX1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            this.panelEX1.BackBorderColor = System.Drawing.Color.Empty;
            this.panelEX1.BorderWidth = 0;
            this.panelEX1.ClickTextColor = System.Drawing.Color.Empty;
            this.panelEX1.CommonBackColor = System.Drawing.Color.Empty;
            this.panelEX1.CommonBorderColor = System.Drawing.Color.Empty;
            this.panelEX1.CommonTextColor = System.Drawing.Color.Empty;
            this.panelEX1.Controls.Add(this.pictureBox1);
            this.panelEX1.Controls.Add(this.label1);
            this.panelEX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEX1.DisabledBorderColor = System.Drawing.Color.Empty;
            this.panelEX1.DownBackColor = System.Drawing.Color.Empty;
            this.panelEX1.DownBorderColor = System.Drawing.Color.Empty;
            this.panelEX1.HoverBackColor = System.Drawing.Color.Empty;
            this.panelEX1.HoverBorderColor = System.Drawing.Color.Empty;
            this.panelEX1.HoverTextColor = System.Drawing.Color.Empty;
            this.panelEX1.LeaveBackColor = System.Drawing.Color.Empty;
            this.panelEX1.Location = new System.Drawing.Point(6, 45);
            this.panelEX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEX1.Name = "panelEX1";
            this.panelEX1.Radius = 1;
            this.panelEX1.Size = new System.Drawing.Size(511, 142);
            this.panelEX1.TabIndex = 0;
            this.panelEX1.UpBackColor = System.Drawing.Color.Empty;
            this.panelEX1.UpBorderColor = System.Drawing.Color.Empty;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(370, 28);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(118, 70);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.label1.TextChanged += new System.EventHandler(label_Changed);
            // 
            // ListControlSon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Aquamarine;
            this.Controls.Add(this.panelEX1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ListControlSon";
            this.Size = new System.Drawing.Size(566, 213);
            this.SizeChanged += new System.EventHandler(size_Changed);
            this.panelEX1.ResumeLayout(false);
            this.panelEX1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
