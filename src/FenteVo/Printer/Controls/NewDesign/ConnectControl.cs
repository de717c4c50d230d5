/*
 * Shows a printer connection panel: a 48x48 button exposed through ConPrintButton, a status label,
 * a machine-info label and a check icon. Setting ConStatus stores the flag and swaps the label
 * texts for localized strings from CommonSetting.GetResource. MachineStr depends on that flag, so
 * ConStatus must be set to true before the machine text is assigned. Whenever the status text
 * changes, the check icon is moved to sit just right of the measured text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.Printer.Common;

namespace FenteVo.Printer.Controls.NewDesign
{
    /// <summary>
    /// 连接机器的控件
    /// </summary>
    public class ConnectControl:UserControl
    {
        public ConnectControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes to the labels and button created
            // there, replacing their designer texts with localized ones.
            LoadResource();
        }
        private bool _conStatus;//打印机连接状态

        private string _machineStr;//打印机的机器信息

        private IContainer components;
        private Label StatusText;
        private Label MachineName;
        private PictureBox con_okpic;
        private FenteVo.GUI.ButtonEX con_Logo;


        /// <summary>
        /// 更改状态以及机器信息
        /// </summary>
        private void ChangeConnectStatus(bool conStatus)
        {
            if (conStatus)
            {
                StatusText.Text = CommonSetting.GetResource("ConnectControl", "con_txt");
                con_okpic.Visible = true;
            }
            else
            {
                StatusText.Text = CommonSetting.GetResource("ConnectControl", "uncon_txt");
                con_okpic.Visible = false;
                MachineName.Text = CommonSetting.GetResource("ConnectControl", "uncon_ip");
            }
        }

        /// <summary>
        /// 根据CN或EN修改资源文件中的文字
        /// </summary>
        private void LoadResource()
        {
            con_Logo.Text = CommonSetting.GetResource("ConnectControl", "logotxt");
            StatusText.Text = CommonSetting.GetResource("ConnectControl", "uncon_txt");
            MachineName.Text = CommonSetting.GetResource("ConnectControl", "uncon_ip");
        }


        [Description("连接状态")]
        public bool ConStatus
        {
            set
            {
                _conStatus = value;
                ChangeConnectStatus(_conStatus);
            }
            get
            {
                return _conStatus;
            }
        }

        [Description("机器信息")]
        public string MachineStr
        {
            set
            {
                // While disconnected the value is dropped: neither the field nor the label
                // changes, and the getter keeps returning the previous value.
                if (_conStatus)
                {
                    _machineStr = value;
                    MachineName.Text = _machineStr;
                }
            }
            get
            {
                return _machineStr;
            }
        }

        public Button ConPrintButton
        {
            get
            {
                // Hands out the inner button so a host can attach its own Click handler.
                return con_Logo;
            }
        }

        /// <summary>
        /// StatusText_TextChanged
        /// </summary>
        private void StatusText_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, including those made by LoadResource and
            // ChangeConnectStatus.
            using (Graphics g = (sender as Label).CreateGraphics())
            {
                SizeF size = g.MeasureString(StatusText.Text, StatusText.Font);
                // Only the X coordinate changes; for example, text measured 40 px wide puts the
                // icon at x = 96.
                con_okpic.Location = new Point((int)(56 + size.Width), con_okpic.Location.Y);
            }
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConnectControl));
            this.StatusText = new Label();
            this.MachineName = new Label();
            this.con_okpic = new PictureBox();
            this.con_Logo = new FenteVo.GUI.ButtonEX();
            ((ISupportInitialize)(this.con_okpic)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusText
            // 
            this.StatusText.AutoSize = true;
            this.StatusText.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.StatusText.ForeColor = Color.FromArgb(102, 102, 102);
            this.StatusText.Location = new Point(54, 6);
            this.StatusText.Margin = new Padding(2, 0, 2, 0);
            this.StatusText.Name = "StatusText";
            this.StatusText.Size = new Size(44, 17);
            this.StatusText.TabIndex = 2;
            this.StatusText.Text = "未连接";
            this.StatusText.TextChanged += new EventHandler(this.StatusText_TextChanged);
            // 
            // MachineName
            // 
            this.MachineName.AutoSize = true;
            this.MachineName.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.MachineName.ForeColor = Color.FromArgb(102, 102, 102);
            this.MachineName.Location = new Point(54, 28);
            this.MachineName.Margin = new Padding(2, 0, 2, 0);
            this.MachineName.Name = "MachineName";
            this.MachineName.Size = new Size(38, 17);
            this.MachineName.TabIndex = 3;
            this.MachineName.Text = "------";
            // 
            // con_okpic
            // 
            this.con_okpic.Image = ((Image)(resources.GetObject("con_okpic.Image")));
            this.con_okpic.Location = new Point(102, 5);
            this.con_okpic.Margin = new Padding(2);
            this.con_okpic.Name = "con_okpic";
            this.con_okpic.Size = new Size(16, 16);
            this.con_okpic.TabIndex = 4;
            this.con_okpic.TabStop = false;
            this.con_okpic.Visible = false;
            // 
            // con_Logo
            // 
            this.con_Logo.CheckStatus = false;
            this.con_Logo.Cursor = Cursors.Hand;
            this.con_Logo.Disable = false;
            this.con_Logo.DisableFontColor = Color.FromArgb(173, 173, 173, 173);
            this.con_Logo.DisableImage = null;
            this.con_Logo.EnterBackColor = Color.FromArgb(0, 153, 255);
            this.con_Logo.EnterBackImage = null;
            this.con_Logo.EnterBorderColor = Color.Empty;
            this.con_Logo.EnterFontColor = Color.White;
            this.con_Logo.EnterForeImage = null;
            this.con_Logo.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.con_Logo.FlatAppearance.BorderSize = 0;
            this.con_Logo.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.con_Logo.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.con_Logo.FlatStyle = FlatStyle.Flat;
            this.con_Logo.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.con_Logo.HoverBackColor = Color.FromArgb(0, 138, 230);
            this.con_Logo.HoverBackImage = null;
            this.con_Logo.HoverBorderColor = Color.Empty;
            this.con_Logo.HoverFontColor = Color.White;
            this.con_Logo.HoverImage = null;
            this.con_Logo.HoverImageName = null;
            this.con_Logo.Image = ((Image)(resources.GetObject("con_Logo.Image")));
            this.con_Logo.ImageLeftPointX = 2;
            this.con_Logo.ImageRightPointX = 2;
            this.con_Logo.InvertedTriangle = false;
            this.con_Logo.IsChangedStatus = false;
            this.con_Logo.IsCheckBtn = false;
            this.con_Logo.IsDrawTriangle = false;
            this.con_Logo.IsHoverImage = false;
            this.con_Logo.isLinearGradientBrush = false;
            this.con_Logo.IsRightBottomRadius = false;
            this.con_Logo.IsRightRadius = false;
            this.con_Logo.IsRightTopRadius = false;
            this.con_Logo.isShadow = true;
            this.con_Logo.LinearGradientBrushColor1 = Color.Empty;
            this.con_Logo.LinearGradientBrushColor2 = Color.Empty;
            this.con_Logo.LinearGradientBrushHor = false;
            this.con_Logo.LinearGradientBrushVer = false;
            this.con_Logo.Location = new Point(1, 1);
            this.con_Logo.Margin = new Padding(0);
            this.con_Logo.Name = "con_Logo";
            this.con_Logo.PressBackColor = Color.FromArgb(0, 153, 255);
            this.con_Logo.PressBorderColor = Color.Empty;
            this.con_Logo.PressFontColor = Color.White;
            this.con_Logo.Radius = 8;
            this.con_Logo.Size = new Size(48, 48);
            this.con_Logo.TabIndex = 6;
            this.con_Logo.Text = "连接机器";
            this.con_Logo.TextImageBothMiddle = true;
            this.con_Logo.TextLeftPointX = 2;
            this.con_Logo.TextRightPointX = 2;
            this.con_Logo.ToolTip = null;
            this.con_Logo.TriangleColor = Color.White;
            this.con_Logo.UseVisualStyleBackColor = true;
            // 
            // ConnectControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.con_Logo);
            this.Controls.Add(this.con_okpic);
            this.Controls.Add(this.MachineName);
            this.Controls.Add(this.StatusText);
            this.Margin = new Padding(2);
            this.Name = "ConnectControl";
            this.Size = new Size(200, 50);
            ((ISupportInitialize)(this.con_okpic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
