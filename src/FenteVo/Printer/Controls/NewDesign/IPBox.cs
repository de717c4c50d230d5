/*
 * Shows a title strip that expands on click to a box for entering a printer address. Connecting
 * disables the button, shows a waiting text and hands the address to SocketHelper with a failure
 * and a success callback. Both callbacks post their work to the control's UI thread, re-enable the
 * button and show the outcome; on success the printer info is also handed to the PrinterConWin
 * holding the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.Printer.Common;
using FenteVo.Printer.SocketUtil.Entity;
using FenteVo.Printer.SocketUtil.NetConnUtil;

namespace FenteVo.Printer.Controls.NewDesign
{
    /// <summary>
    /// 按IP地址连接打印机的折叠框
    /// </summary>
    public class IPBox : UserControl
    {
        private bool _status;

        public IPBox()
        {
            InitializeComponent();
            // Starts collapsed, showing only the title.
            Status = false;
        }

        /// <summary>
        /// true expands to 520x160 to show the address box; false collapses to 520x60, the title height.
        /// </summary>
        public bool Status
        {
            get { return _status; }
            set
            {
                _status = value;
                // The title panel is 60 high, so the collapsed size hides everything under it; the
                // expanded height reaches the message label at y 120.
                Size = _status ? new Size(520, 160) : new Size(520, 60);
            }
        }

        private void TitlePanel_Click(object sender, EventArgs e)
        {
            Status = !_status;
        }

        private void connect_btn_Click(object sender, EventArgs e)
        {
            string address = ipText.Text.Trim();
            // A blank address is ignored without any message.
            if (address.Length == 0)
            {
                return;
            }
            // Stays disabled until one of the callbacks re-enables it, so only one attempt runs at
            // a time.
            connect_btn.Enabled = false;
            msgLabel.Text = CommonSetting.GetResource("IPBox", "Connecting");
            SocketHelper.ConnectPrinter(address, ConFailed, ConSuccess);
        }

        //连接失败（在连接线程中回调）
        private void ConFailed(object obj)
        {
            // BeginInvoke posts the update to the control's UI thread, since the callback may come
            // from another thread.
            BeginInvoke(new Action(() =>
            {
                msgLabel.Text = CommonSetting.GetResource("IPBox", "Failed");
                connect_btn.Enabled = true;
            }));
        }

        //连接成功（在连接线程中回调）
        private void ConSuccess(PrinterInfo info)
        {
            BeginInvoke(new Action(() =>
            {
                msgLabel.Text = CommonSetting.GetResource("IPBox", "Connected") + info.Name;
                connect_btn.Enabled = true;
                // If the box is not inside a PrinterConWin, the connection is only reported in the
                // label.
                PrinterConWin win = FindForm() as PrinterConWin;
                if (win != null)
                {
                    win.ConPrinter = info;
                }
            }));
        }

        private Panel TitlePanel;
        private Label titlelabel;
        private Panel titleline;
        private TextBox ipText;
        private Button connect_btn;
        private Label msgLabel;

        private void InitializeComponent()
        {
            this.TitlePanel = new Panel();
            this.titlelabel = new Label();
            this.titleline = new Panel();
            this.ipText = new TextBox();
            this.connect_btn = new Button();
            this.msgLabel = new Label();
            this.TitlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitlePanel
            // 
            this.TitlePanel.BackColor = Color.FromArgb(249, 249, 249);
            this.TitlePanel.Controls.Add(this.titlelabel);
            this.TitlePanel.Cursor = Cursors.Hand;
            this.TitlePanel.Location = new Point(0, 0);
            this.TitlePanel.Margin = new Padding(0);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new Size(520, 60);
            this.TitlePanel.Click += new EventHandler(this.TitlePanel_Click);
            // 
            // titlelabel
            // 
            this.titlelabel.AutoSize = true;
            this.titlelabel.Enabled = false;
            this.titlelabel.Font = new Font("微软雅黑", 14F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(134)));
            this.titlelabel.ForeColor = Color.FromArgb(102, 102, 102);
            this.titlelabel.Location = new Point(16, 19);
            this.titlelabel.Name = "titlelabel";
            this.titlelabel.Text = CommonSetting.GetResource("IPBox", "Title");
            // 
            // titleline
            // 
            this.titleline.BackColor = Color.FromArgb(238, 238, 238);
            this.titleline.Location = new Point(0, 60);
            this.titleline.Name = "titleline";
            this.titleline.Size = new Size(520, 1);
            // 
            // ipText
            // 
            this.ipText.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ipText.Location = new Point(39, 80);
            this.ipText.Name = "ipText";
            this.ipText.Size = new Size(260, 26);
            // 
            // connect_btn
            // 
            this.connect_btn.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.connect_btn.Location = new Point(320, 78);
            this.connect_btn.Name = "connect_btn";
            this.connect_btn.Size = new Size(100, 30);
            this.connect_btn.Text = CommonSetting.GetResource("IPBox", "Connect");
            this.connect_btn.Click += new EventHandler(this.connect_btn_Click);
            // 
            // msgLabel
            // 
            this.msgLabel.AutoSize = true;
            this.msgLabel.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.msgLabel.ForeColor = Color.FromArgb(102, 102, 102);
            this.msgLabel.Location = new Point(39, 120);
            this.msgLabel.Name = "msgLabel";
            // 
            // IPBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(249, 249, 249);
            this.Controls.Add(this.msgLabel);
            this.Controls.Add(this.connect_btn);
            this.Controls.Add(this.ipText);
            this.Controls.Add(this.titleline);
            this.Controls.Add(this.TitlePanel);
            this.Margin = new Padding(0);
            this.Name = "IPBox";
            this.TitlePanel.ResumeLayout(false);
            this.TitlePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
