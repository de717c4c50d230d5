namespace FenteVo.GUI
{
    partial class MyTextBox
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
        public PanelEX panelEX;
        public FenteVo.GUI.CTMTextBox textBox;

        private void InitializeComponent()
        {
            this.panelEX = new FenteVo.GUI.PanelEX();
            this.textBox = new FenteVo.GUI.CTMTextBox();
            this.panelEX.SuspendLayout();
            this.SuspendLayout();
            this.panelEX.BackBorderColor = System.Drawing.Color.Empty;
            this.panelEX.BorderWidth = 0;
            this.panelEX.ClickTextColor = System.Drawing.Color.Empty;
            this.panelEX.CommonBackColor = System.Drawing.Color.Empty;
            this.panelEX.CommonBorderColor = System.Drawing.Color.Empty;
            this.panelEX.CommonTextColor = System.Drawing.Color.Empty;
            this.panelEX.Controls.Add(this.textBox);
            this.panelEX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.panelEX.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEX.DisabledBorderColor = System.Drawing.Color.Empty;
            this.panelEX.DownBackColor = System.Drawing.Color.Empty;
            this.panelEX.DownBorderColor = System.Drawing.Color.Empty;
            this.panelEX.HoverBackColor = System.Drawing.Color.Empty;
            this.panelEX.HoverBorderColor = System.Drawing.Color.Empty;
            this.panelEX.HoverTextColor = System.Drawing.Color.Empty;
            this.panelEX.LeaveBackColor = System.Drawing.Color.Empty;
            this.panelEX.Location = new System.Drawing.Point(0, 0);
            this.panelEX.Margin = new System.Windows.Forms.Padding(0);
            this.panelEX.Name = "panelEX";
            this.panelEX.Radius = 1;
            this.panelEX.Size = new System.Drawing.Size(200, 35);
            this.panelEX.TabIndex = 0;
            this.panelEX.UpBackColor = System.Drawing.Color.Empty;
            this.panelEX.UpBorderColor = System.Drawing.Color.Empty;
            this.panelEX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UserControl_MouseDown);
            this.panelEX.MouseHover += new System.EventHandler(this.UserControl_MouseHover);
            this.panelEX.MouseLeave += new System.EventHandler(this.UserControl_MouseLeave);
            this.panelEX.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UserControl_MouseUp);
            // 
            // textBox
            // 
            this.textBox.AllowReturn = false;
            this.textBox.BackBorderColor = System.Drawing.Color.Empty;
            this.textBox.BackColor = System.Drawing.Color.White;
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox.BorderWidth = 0;
            this.textBox.ClickTextColor = System.Drawing.Color.Empty;
            this.textBox.CommonBackColor = System.Drawing.Color.White;
            this.textBox.CommonBorderColor = System.Drawing.Color.White;
            this.textBox.CommonTextColor = System.Drawing.Color.Empty;
            this.textBox.DisabledBackColor = System.Drawing.Color.Empty;
            this.textBox.DisabledBorderColor = System.Drawing.Color.Empty;
            this.textBox.DownBackColor = System.Drawing.Color.White;
            this.textBox.DownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(182)))), ((int)(((byte)(246)))));
            this.textBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.textBox.HoverBackColor = System.Drawing.Color.White;
            this.textBox.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(182)))), ((int)(((byte)(246)))));
            this.textBox.HoverTextColor = System.Drawing.Color.Empty;
            this.textBox.LeaveBackColor = System.Drawing.Color.Empty;
            this.textBox.Location = new System.Drawing.Point(4, 11);
            this.textBox.Margin = new System.Windows.Forms.Padding(0);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(100, 14);
            this.textBox.TabIndex = 0;
            this.textBox.TextTag = null;
            this.textBox.UpBackColor = System.Drawing.Color.White;
            this.textBox.UpBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(182)))), ((int)(((byte)(246)))));
            this.textBox.WordWrap = false;
            this.textBox.Text = "0";
            this.textBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UserControl_MouseDown);
            this.textBox.MouseHover += new System.EventHandler(this.UserControl_MouseHover);
            this.textBox.MouseLeave += new System.EventHandler(this.UserControl_MouseLeave);
            this.textBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UserControl_MouseUp);
            this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // MyTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEX);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MyTextBox";
            this.Size = new System.Drawing.Size(200, 35);
            this.panelEX.ResumeLayout(false);
            this.panelEX.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
