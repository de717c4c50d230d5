using FenteVo.GUI;
using FenteVo.Printer.Properties;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls.ModelLibrary
{
    partial class ModelLibrary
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


        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.icon = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.theme_type = new FenteVo.Printer.Controls.ModelLibrary.ModelButton();
            this.subject_type = new FenteVo.Printer.Controls.ModelLibrary.ModelButton();
            this.more_model = new FenteVo.GUI.ButtonEX();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.titlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icon)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(30, 6);
            // 
            // titlePanel
            // 
            this.titlePanel.Controls.Add(this.icon);
            this.titlePanel.Size = new System.Drawing.Size(764, 32);
            this.titlePanel.Controls.SetChildIndex(this.titleLabel, 0);
            this.titlePanel.Controls.SetChildIndex(this.icon, 0);
            // 
            // icon
            // 
            this.icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.icon.Image = FenteVo.Printer.Properties.Resources.add_model1;
            this.icon.Location = new System.Drawing.Point(8, 10);
            this.icon.Margin = new System.Windows.Forms.Padding(0);
            this.icon.Name = "icon";
            this.icon.Size = new System.Drawing.Size(16, 16);
            this.icon.TabIndex = 2;
            this.icon.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(240, 245, 250);
            this.panel1.Controls.Add(this.theme_type);
            this.panel1.Controls.Add(this.subject_type);
            this.panel1.Controls.Add(this.more_model);
            this.panel1.Location = new System.Drawing.Point(0, 32);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(764, 48);
            this.panel1.TabIndex = 2;
            // 
            // theme_type
            // 
            this.theme_type.Appearance = System.Windows.Forms.Appearance.Button;
            this.theme_type.BackColor = System.Drawing.Color.Transparent;
            this.theme_type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.theme_type.Font = new System.Drawing.Font("幼圆", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.theme_type.ForeColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.theme_type.Location = new System.Drawing.Point(105, 0);
            this.theme_type.Margin = new System.Windows.Forms.Padding(0);
            this.theme_type.Name = "theme_type";
            this.theme_type.Size = new System.Drawing.Size(80, 48);
            this.theme_type.TabIndex = 2;
            this.theme_type.Text = "主题类";
            this.theme_type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.theme_type.UseVisualStyleBackColor = false;
            this.theme_type.Click += new System.EventHandler(this.modelTypeClick);
            // 
            // subject_type
            // 
            this.subject_type.Appearance = System.Windows.Forms.Appearance.Button;
            this.subject_type.BackColor = System.Drawing.Color.Transparent;
            this.subject_type.Checked = true;
            this.subject_type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.subject_type.Font = new System.Drawing.Font("幼圆", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.subject_type.ForeColor = System.Drawing.Color.FromArgb(72, 182, 246);
            this.subject_type.Location = new System.Drawing.Point(25, 0);
            this.subject_type.Margin = new System.Windows.Forms.Padding(0);
            this.subject_type.Name = "subject_type";
            this.subject_type.Size = new System.Drawing.Size(80, 48);
            this.subject_type.TabIndex = 1;
            this.subject_type.TabStop = true;
            this.subject_type.Text = "学科类";
            this.subject_type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.subject_type.UseVisualStyleBackColor = false;
            this.subject_type.Click += new System.EventHandler(this.modelTypeClick);
            // 
            // more_model
            // 
            this.more_model.EnterBackColor = System.Drawing.Color.White;
            this.more_model.EnterBackImage = null;
            this.more_model.EnterBorderColor = System.Drawing.Color.FromArgb(201, 214, 224);
            this.more_model.EnterFontColor = System.Drawing.Color.Black;
            this.more_model.EnterForeImage = null;
            this.more_model.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.more_model.FlatAppearance.BorderSize = 0;
            this.more_model.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.more_model.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.more_model.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.more_model.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.more_model.HoverBackColor = System.Drawing.Color.White;
            this.more_model.HoverBackImage = null;
            this.more_model.HoverBorderColor = System.Drawing.Color.FromArgb(201, 214, 224);
            this.more_model.HoverFontColor = System.Drawing.Color.Black;
            this.more_model.HoverImage = null;
            this.more_model.HoverImageName = null;
            this.more_model.ImageLeftPointX = 2;
            this.more_model.ImageRightPointX = 2;
            this.more_model.InvertedTriangle = false;
            this.more_model.IsChangedStatus = false;
            this.more_model.IsDrawTriangle = false;
            this.more_model.IsHoverImage = false;
            this.more_model.isLinearGradientBrush = false;
            this.more_model.isShadow = false;
            this.more_model.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.more_model.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.more_model.LinearGradientBrushHor = false;
            this.more_model.LinearGradientBrushVer = false;
            this.more_model.Location = new System.Drawing.Point(636, 8);
            this.more_model.Margin = new System.Windows.Forms.Padding(0);
            this.more_model.Name = "more_model";
            this.more_model.PressBackColor = System.Drawing.Color.White;
            this.more_model.PressBorderColor = System.Drawing.Color.FromArgb(201, 214, 224);
            this.more_model.PressFontColor = System.Drawing.Color.Black;
            this.more_model.Radius = 20;
            this.more_model.Size = new System.Drawing.Size(96, 32);
            this.more_model.TabIndex = 0;
            this.more_model.Text = "更多模型";
            this.more_model.TextLeftPointX = 2;
            this.more_model.TextRightPointX = 2;
            this.more_model.ToolTip = null;
            this.more_model.TriangleColor = System.Drawing.Color.White;
            this.more_model.UseVisualStyleBackColor = true;
            this.more_model.Click += new System.EventHandler(this.more_model_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 80);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(743, 499);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // ModelLibrary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(764, 588);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Name = "ModelLibrary";
            this.ShowInTaskbar = false;
            this.Text = "ModelLibrary";
            this.Controls.SetChildIndex(this.titlePanel, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.titlePanel.ResumeLayout(false);
            this.titlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icon)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private PictureBox icon;
        private Panel panel1;
        private FenteVo.GUI.ButtonEX more_model;
        public ModelButton subject_type;
        public ModelButton theme_type;
        private FlowLayoutPanel flowLayoutPanel1;
    }
}
