using System.Windows.Forms;
using System.Drawing.Drawing2D;
using FenteVo.Printer.Properties;
using FenteVo.Printer.SocketUtil.NetConnUtil;
using FenteVo.Printer.Common;
using FenteVo.Printer.SocketUtil.Entity;
using FenteVo.Printer.MainWindow;
using System;
using System.Drawing;

namespace FenteVo.Printer.Controls._3DPrintConnect
{
    public class IPConnect : System.Windows.Forms.UserControl
    {
        public PrinterInfo info;
        private System.ComponentModel.IContainer components = null;
        private FenteVo.GUI.LabelEX labelEX1;
        private FenteVo.GUI.LabelEX labelEX2;
        private FenteVo.GUI.LabelEX labelEX4;
        private FenteVo.GUI.LabelEX labelEX5;
        public FenteVo.GUI.TextBoxControl textBoxControl1;
        public FenteVo.GUI.TextBoxControl textBoxControl2;
        public FenteVo.GUI.TextBoxControl textBoxControl3;
        public FenteVo.GUI.TextBoxControl textBoxControl4;
        public FenteVo.GUI.ButtonEX confirm_connection;

        public IPConnect()
        {
            InitializeComponent();
            this.textBoxControl1.GotFocus += new System.EventHandler(this.got_fouse_event);
            this.textBoxControl2.GotFocus += new System.EventHandler(this.got_fouse_event);
            this.textBoxControl3.GotFocus += new System.EventHandler(this.got_fouse_event);
            this.textBoxControl4.GotFocus += new System.EventHandler(this.got_fouse_event);
            this.textBoxControl1.KeyPress += new KeyPressEventHandler(key_press_event1);
            this.textBoxControl2.KeyPress += new KeyPressEventHandler(key_press_event2);
            this.textBoxControl3.KeyPress += new KeyPressEventHandler(key_press_event3);
            this.textBoxControl4.KeyPress += new KeyPressEventHandler(key_press_event4);
        }

        #region 事件
        private void key_press_event1(object sender, KeyPressEventArgs e)
        {
            MaskIpAddr(textBoxControl1, e);
        }

        private void key_press_event2(object sender, KeyPressEventArgs e)
        {
            MaskIpAddr(textBoxControl2, e);
        }

        private void key_press_event3(object sender, KeyPressEventArgs e)
        {
            MaskIpAddr(textBoxControl3, e);
        }

        private void key_press_event4(object sender, KeyPressEventArgs e)
        {
            MaskIpAddr(textBoxControl4, e);
        }

        private void MaskIpAddr(System.Windows.Forms.TextBox textBox, KeyPressEventArgs e)
        {
            int len = textBox.Text.Length;
            if (Char.IsDigit(e.KeyChar) || ((e.KeyChar == '.') || (e.KeyChar == 8)))
            {
                if (e.KeyChar != 8)
                {
                    if ((len == 2) && (e.KeyChar != '.'))
                    {
                        string stringTemp = textBox.Text + e.KeyChar;
                        if (textBox.Name == "textBoxControl1")
                        {
                            if (int.Parse(stringTemp) > 223)
                            {
                                MessageBox.Show(stringTemp + " 不是一个有效项目。请指定一个介于 1 和 223 之间的数值。");
                                textBox.Text = "223";
                                textBox.Focus();
                            }
                            else
                            {
                                textBoxControl2.Focus();
                                textBoxControl2.SelectAll();
                            }
                        }
                        if (textBox.Name == "textBoxControl2")
                        {
                            if (int.Parse(stringTemp) > 255)
                            {
                                MessageBox.Show(stringTemp + " 不是一个有效项目。请指定一个介于 1 和 255 之间的数值。");
                                textBox.Text = "255";
                                textBox.Focus();
                            }
                            else
                            {
                                textBoxControl3.Focus();
                                textBoxControl3.SelectAll();
                            }
                        }
                        if (textBox.Name == "textBoxControl3")
                        {
                            if (int.Parse(stringTemp) > 255)
                            {
                                MessageBox.Show(stringTemp + " 不是一个有效项目。请指定一个介于 1 和 255 之间的数值。");
                                textBox.Text = "255";
                                textBox.Focus();
                            }
                            else
                            {
                                textBoxControl4.Focus();
                                textBoxControl4.SelectAll();
                            }
                        }
                        if (textBox.Name == "textBoxControl4")
                        {
                            if (int.Parse(stringTemp) > 255)
                            {
                                MessageBox.Show(stringTemp + " 不是一个有效项目。请指定一个介于 1 和 255 之间的数值。");
                                textBox.Text = "255";
                                textBox.Focus();
                            }
                        }
                    }
                    if (e.KeyChar == '.')
                    {
                        //通过焦点移动 来实现IP段的跳跃
                        if (textBox.Name == "textBoxControl1")
                        {
                            if (textBox.Text != "")
                            {
                                textBoxControl2.Focus();
                                textBoxControl2.SelectAll();
                            }
                        }
                        if (textBox.Name == "textBoxControl2")
                        {
                            if (textBox.Text != "")
                            {
                                textBoxControl3.Focus();
                                textBoxControl3.SelectAll();
                            }
                        }
                        if (textBox.Name == "textBoxControl3")
                        {
                            if (textBox.Text != "")
                            {
                                textBoxControl4.Focus();
                                textBoxControl4.SelectAll();
                            }
                        }
                        e.Handled = true;
                    }
                }
                else
                {
                    if (textBox.Name == "textBoxControl2")
                    {
                        if (textBox.Text == "")
                        {
                            textBoxControl1.Focus();
                            textBoxControl1.SelectionStart = textBoxControl1.Text.Length;
                        }
                    }
                    if (textBox.Name == "textBoxControl3")
                    {
                        if (textBox.Text == "")
                        {
                            textBoxControl2.Focus();
                            textBoxControl2.SelectionStart = textBoxControl2.Text.Length;
                        }
                    }
                    if (textBox.Name == "textBoxControl4")
                    {
                        if (textBox.Text == "")
                        {
                            textBoxControl3.Focus();
                            textBoxControl3.SelectionStart = textBoxControl3.Text.Length;
                        }
                    }
                    e.Handled = false;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void paint_event(object sender, PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(201, 214, 224)),
                 new Rectangle(rect.X, rect.Y + 1, rect.Width, rect.Height));
        }
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location,
                new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            // 左上角
            path.AddArc(arcRect, 180, 90);

            // 右上角
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);

            // 右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            // 左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            // 结束
            path.CloseFigure();

            return path;
        }
        private void buttonEX1_Click(object sender, EventArgs e)
        {
            button_click();
        }
        private void button_click()
        {
            string address1 = this.textBoxControl1.Text;
            string address2 = this.textBoxControl2.Text;
            string address3 = this.textBoxControl3.Text;
            string address4 = this.textBoxControl4.Text;
            string address = address1 + "." + address2 + "." + address3 + "." + address4;
            if (string.IsNullOrEmpty(address1) || string.IsNullOrEmpty(address2) || string.IsNullOrEmpty(address3) || string.IsNullOrEmpty(address4))
            {
                string caption = CommonSetting.GetResource("IPConnect", "Msg0");
                string message = CommonSetting.GetResource("IPConnect", "Msg1");
                MessageBoxEx.ShowMessage(caption, message, MessageType.Information);
            }
            else
            {
                setcontrolstatus();
                this.confirm_connection.EnterBackColor = Color.FromArgb(180, 192, 201);
                this.confirm_connection.EnterFontColor = Color.FromArgb(52, 80, 101);
                this.confirm_connection.Enabled = false;
                SocketHelper.ConnectPrinter(address, ComplatedFail, ComplatedSuccess);
            }
        }
        private void button_enableChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Control signInBtn = this.confirm_connection;
            using (Graphics g = Graphics.FromHwnd(signInBtn.Handle))
            {
                Rectangle rect = signInBtn.ClientRectangle;
                GraphicsPath path = GetRoundedRectPath(rect, confirm_connection.Radius);
                g.FillPath(new SolidBrush(confirm_connection.EnterBackColor), path);
                this.confirm_connection.DrawText(rect, g, confirm_connection.EnterFontColor);
            }
        }
        private void setcontrolstatus()
        {
            var parent = this.Parent as System.Windows.Forms.Panel;
            if (parent != null)
            {
                AvailablePrinter availablePrinter = parent.Parent as AvailablePrinter;
                if (availablePrinter != null)
                {
                    if (availablePrinter.connect_faid.InvokeRequired)
                    {
                        SetControlStatus d = new SetControlStatus(this.ComplatedSuccess);
                        availablePrinter.connect_faid.Invoke(d, new object[1]);
                    }
                    else
                    {
                        availablePrinter.connect_faid.Visible = false;
                    }

                    if (availablePrinter.loadAnimation1.InvokeRequired)
                    {
                        SetControlStatus d = new SetControlStatus(this.ComplatedSuccess);
                        availablePrinter.loadAnimation1.Invoke(d, new object[1]);
                    }
                    else
                    {
                        availablePrinter.loadAnimation1.Visible = true;
                    }
                }
            }
        }
        private void ComplatedSuccess(object obj)
        {
            // A hidden control gets its window on the thread that first shows it (Mono), so socket
            // callbacks run on the UI thread.
            if (InvokeRequired) { Invoke(new SetControlStatus(ComplatedSuccess), obj); return; }
            info = obj as PrinterInfo;
            if (info != null)
            {
                var parent = this.Parent as System.Windows.Forms.Panel;
                if (parent != null)
                {
                    AvailablePrinter availablePrinter = parent.Parent as AvailablePrinter;
                    if (availablePrinter != null)
                    {
                        if (availablePrinter.loadAnimation1.InvokeRequired)
                        {
                            SetControlStatus d = new SetControlStatus(this.ComplatedSuccess);
                            availablePrinter.loadAnimation1.Invoke(d, new object[] { info });
                        }
                        else
                        {
                            availablePrinter.loadAnimation1.Visible = false;
                        }
                        if (confirm_connection.InvokeRequired)
                        {
                            SetControlStatus d = new SetControlStatus(this.ComplatedSuccess);
                            confirm_connection.Invoke(d, new object[] { info });
                        }
                        else
                        {
                            confirm_connection.EnterBackColor = Color.FromArgb(44, 113, 148);
                            confirm_connection.EnterFontColor = Color.White;
                            confirm_connection.Enabled = true;
                        }
                    }
                }
            }
            if (this.FindForm() != null)
            {
                PrinterConnect connectform = this.FindForm() as PrinterConnect;
                if (connectform != null)
                {
                    if (connectform.MainForm != null)
                        connectform.connected(info);
                }
            }
        }
        private void got_fouse_event(object sender, EventArgs e)
        {
            var textbox = sender as System.Windows.Forms.TextBox;
            if (textbox != null)
            {
                textbox.SelectAll();
            }
        }
        public delegate void ConnectSuccessed(object obj);
        public void ConnectSuccess(object obj)
        {
            MainForm main = obj as MainForm;
            if (main != null)
            {
                if (main.connect_print_button.InvokeRequired)
                {
                    ConnectSuccessed d = new ConnectSuccessed(this.ConnectSuccess);
                    main.connect_print_button.Invoke(d, new object[] { main });
                }
                else
                {
                    main.connect_print_button.Image = Resources.Printerconnected;
                }
            }
        }
        private void ComplatedFail(object obj)
        {
            if (InvokeRequired) { Invoke(new SetControlStatus(ComplatedFail), obj); return; }
            if (!(obj is PrinterInfo))
            {
                var parent = this.Parent as System.Windows.Forms.Panel;
                if (parent != null)
                {
                    AvailablePrinter availablePrinter = parent.Parent as AvailablePrinter;
                    if (availablePrinter != null)
                    {
                        if (availablePrinter.connect_faid.InvokeRequired)
                        {
                            SetControlStatus d = new SetControlStatus(this.ComplatedFail);
                            availablePrinter.connect_faid.Invoke(d, new object[1]);
                        }
                        else
                        {
                            availablePrinter.connect_faid.Visible = true;
                        }

                        if (availablePrinter.loadAnimation1.InvokeRequired)
                        {
                            SetControlStatus d = new SetControlStatus(this.ComplatedFail);
                            availablePrinter.loadAnimation1.Invoke(d, new object[1]);
                        }
                        else
                        {
                            availablePrinter.loadAnimation1.Visible = false;
                        }
                        if (confirm_connection.InvokeRequired)
                        {
                            SetControlStatus d = new SetControlStatus(this.ComplatedFail);
                            confirm_connection.Invoke(d, new object[1]);
                        }
                        else
                        {
                            confirm_connection.EnterBackColor = Color.FromArgb(44, 113, 148);
                            confirm_connection.EnterFontColor = Color.White;
                            confirm_connection.Enabled = true;
                        }
                    }
                }
                confirm_connection.Enabled = true;
            }
        }
        private void enter_down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                button_click();
            }
        }
        private delegate void SetControlStatus(object obj);//应用委托来解决知识词汇的跨线程调用
        #endregion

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
            this.confirm_connection = new FenteVo.GUI.ButtonEX();
            this.labelEX5 = new FenteVo.GUI.LabelEX();
            this.labelEX4 = new FenteVo.GUI.LabelEX();
            this.labelEX2 = new FenteVo.GUI.LabelEX();
            this.textBoxControl4 = new FenteVo.GUI.TextBoxControl();
            this.textBoxControl3 = new FenteVo.GUI.TextBoxControl();
            this.textBoxControl2 = new FenteVo.GUI.TextBoxControl();
            this.textBoxControl1 = new FenteVo.GUI.TextBoxControl();
            this.labelEX1 = new FenteVo.GUI.LabelEX();
            this.SuspendLayout();
            // 
            // confirm_connection
            // 
            this.confirm_connection.BackColor = System.Drawing.Color.FromArgb(201, 214, 224);
            this.confirm_connection.EnterBackColor = System.Drawing.Color.FromArgb(1, 162, 216);
            this.confirm_connection.EnterBackImage = null;
            this.confirm_connection.EnterBorderColor = System.Drawing.Color.Empty;
            this.confirm_connection.EnterFontColor = System.Drawing.Color.White;
            this.confirm_connection.EnterForeImage = null;
            this.confirm_connection.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.confirm_connection.FlatAppearance.BorderSize = 0;
            this.confirm_connection.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.confirm_connection.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.confirm_connection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.confirm_connection.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.confirm_connection.HoverBackColor = System.Drawing.Color.FromArgb(1, 162, 216);
            this.confirm_connection.HoverBackImage = null;
            this.confirm_connection.HoverBorderColor = System.Drawing.Color.FromArgb(75, 190, 255);
            this.confirm_connection.HoverFontColor = System.Drawing.Color.White;
            this.confirm_connection.HoverImage = null;
            this.confirm_connection.HoverImageName = null;
            this.confirm_connection.ImageLeftPointX = 2;
            this.confirm_connection.ImageRightPointX = 2;
            this.confirm_connection.InvertedTriangle = false;
            this.confirm_connection.IsChangedStatus = false;
            this.confirm_connection.IsDrawTriangle = false;
            this.confirm_connection.IsHoverImage = false;
            this.confirm_connection.isLinearGradientBrush = false;
            this.confirm_connection.isShadow = false;
            this.confirm_connection.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.confirm_connection.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.confirm_connection.LinearGradientBrushHor = false;
            this.confirm_connection.LinearGradientBrushVer = false;
            this.confirm_connection.Location = new System.Drawing.Point(181, 122);
            this.confirm_connection.Margin = new System.Windows.Forms.Padding(0);
            this.confirm_connection.Name = "confirm_connection";
            this.confirm_connection.PressBackColor = System.Drawing.Color.FromArgb(1, 162, 216);
            this.confirm_connection.PressBorderColor = System.Drawing.Color.Empty;
            this.confirm_connection.PressFontColor = System.Drawing.Color.White;
            this.confirm_connection.Radius = 32;
            this.confirm_connection.Size = new System.Drawing.Size(180, 32);
            this.confirm_connection.TabIndex = 9;
            this.confirm_connection.Text = "确认连接";
            this.confirm_connection.TextLeftPointX = 2;
            this.confirm_connection.TextRightPointX = 2;
            this.confirm_connection.ToolTip = null;
            this.confirm_connection.TriangleColor = System.Drawing.Color.White;
            this.confirm_connection.UseVisualStyleBackColor = false;
            this.confirm_connection.EnabledChanged += new System.EventHandler(this.button_enableChanged);
            this.confirm_connection.Click += new System.EventHandler(this.buttonEX1_Click);
            // 
            // labelEX5
            // 
            this.labelEX5.BackColor = System.Drawing.Color.FromArgb(201, 214, 224);
            this.labelEX5.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEX5.IsRadius = false;
            this.labelEX5.Location = new System.Drawing.Point(305, 63);
            this.labelEX5.Name = "labelEX5";
            this.labelEX5.Radius = 0;
            this.labelEX5.Size = new System.Drawing.Size(10, 17);
            this.labelEX5.TabIndex = 8;
            this.labelEX5.Text = ".";
            this.labelEX5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEX5.ToolTip = null;
            // 
            // labelEX4
            // 
            this.labelEX4.BackColor = System.Drawing.Color.FromArgb(201, 214, 224);
            this.labelEX4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEX4.IsRadius = false;
            this.labelEX4.Location = new System.Drawing.Point(408, 63);
            this.labelEX4.Name = "labelEX4";
            this.labelEX4.Radius = 0;
            this.labelEX4.Size = new System.Drawing.Size(10, 17);
            this.labelEX4.TabIndex = 7;
            this.labelEX4.Text = ".";
            this.labelEX4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEX4.ToolTip = null;
            // 
            // labelEX2
            // 
            this.labelEX2.BackColor = System.Drawing.Color.FromArgb(201, 214, 224);
            this.labelEX2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEX2.IsRadius = false;
            this.labelEX2.Location = new System.Drawing.Point(205, 63);
            this.labelEX2.Name = "labelEX2";
            this.labelEX2.Radius = 0;
            this.labelEX2.Size = new System.Drawing.Size(10, 17);
            this.labelEX2.TabIndex = 5;
            this.labelEX2.Text = ".";
            this.labelEX2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEX2.ToolTip = null;
            // 
            // textBoxControl4
            // 
            this.textBoxControl4.BackColor = System.Drawing.Color.White;
            this.textBoxControl4.BorderColor = System.Drawing.Color.White;
            this.textBoxControl4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxControl4.BorderWidth = 1;
            this.textBoxControl4.DisEnabledColor = System.Drawing.Color.Empty;
            this.textBoxControl4.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.textBoxControl4.IsBorder = true;
            this.textBoxControl4.IsComboBoxText = false;
            this.textBoxControl4.Location = new System.Drawing.Point(424, 55);
            this.textBoxControl4.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxControl4.Max = 255D;
            this.textBoxControl4.MaxLength = 3;
            this.textBoxControl4.Min = 0D;
            this.textBoxControl4.Multiline = true;
            this.textBoxControl4.Name = "textBoxControl4";
            this.textBoxControl4.Radius = 1;
            this.textBoxControl4.Size = new System.Drawing.Size(80, 40);
            this.textBoxControl4.TabIndex = 4;
            this.textBoxControl4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxControl4.TextDistanceLeft = 3;
            this.textBoxControl4.TextMargin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.textBoxControl4.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            this.textBoxControl4.TextTag = null;
            this.textBoxControl4.WordWrap = false;
            // 
            // textBoxControl3
            // 
            this.textBoxControl3.BackColor = System.Drawing.Color.White;
            this.textBoxControl3.BorderColor = System.Drawing.Color.White;
            this.textBoxControl3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxControl3.BorderWidth = 1;
            this.textBoxControl3.DisEnabledColor = System.Drawing.Color.Empty;
            this.textBoxControl3.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.textBoxControl3.IsBorder = true;
            this.textBoxControl3.IsComboBoxText = false;
            this.textBoxControl3.Location = new System.Drawing.Point(322, 55);
            this.textBoxControl3.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxControl3.Max = 255D;
            this.textBoxControl3.MaxLength = 3;
            this.textBoxControl3.Min = 0D;
            this.textBoxControl3.Multiline = true;
            this.textBoxControl3.Name = "textBoxControl3";
            this.textBoxControl3.Radius = 1;
            this.textBoxControl3.Size = new System.Drawing.Size(80, 40);
            this.textBoxControl3.TabIndex = 3;
            this.textBoxControl3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxControl3.TextDistanceLeft = 3;
            this.textBoxControl3.TextMargin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.textBoxControl3.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            this.textBoxControl3.TextTag = null;
            this.textBoxControl3.WordWrap = false;
            // 
            // textBoxControl2
            // 
            this.textBoxControl2.BackColor = System.Drawing.Color.White;
            this.textBoxControl2.BorderColor = System.Drawing.Color.White;
            this.textBoxControl2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxControl2.BorderWidth = 1;
            this.textBoxControl2.DisEnabledColor = System.Drawing.Color.Empty;
            this.textBoxControl2.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.textBoxControl2.IsBorder = true;
            this.textBoxControl2.IsComboBoxText = false;
            this.textBoxControl2.Location = new System.Drawing.Point(218, 55);
            this.textBoxControl2.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxControl2.Max = 255D;
            this.textBoxControl2.MaxLength = 3;
            this.textBoxControl2.Min = 0D;
            this.textBoxControl2.Multiline = true;
            this.textBoxControl2.Name = "textBoxControl2";
            this.textBoxControl2.Radius = 1;
            this.textBoxControl2.Size = new System.Drawing.Size(80, 40);
            this.textBoxControl2.TabIndex = 2;
            this.textBoxControl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxControl2.TextDistanceLeft = 3;
            this.textBoxControl2.TextMargin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.textBoxControl2.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            this.textBoxControl2.TextTag = null;
            this.textBoxControl2.WordWrap = false;
            // 
            // textBoxControl1
            // 
            this.textBoxControl1.BackColor = System.Drawing.Color.White;
            this.textBoxControl1.BorderColor = System.Drawing.Color.White;
            this.textBoxControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxControl1.BorderWidth = 1;
            this.textBoxControl1.DisEnabledColor = System.Drawing.Color.Empty;
            this.textBoxControl1.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.textBoxControl1.IsBorder = true;
            this.textBoxControl1.IsComboBoxText = false;
            this.textBoxControl1.Location = new System.Drawing.Point(117, 55);
            this.textBoxControl1.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxControl1.Max = 255D;
            this.textBoxControl1.MaxLength = 3;
            this.textBoxControl1.Min = 0D;
            this.textBoxControl1.Multiline = true;
            this.textBoxControl1.Name = "textBoxControl1";
            this.textBoxControl1.Radius = 1;
            this.textBoxControl1.Size = new System.Drawing.Size(80, 40);
            this.textBoxControl1.TabIndex = 1;
            this.textBoxControl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxControl1.TextDistanceLeft = 3;
            this.textBoxControl1.TextMargin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.textBoxControl1.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            this.textBoxControl1.TextTag = null;
            this.textBoxControl1.WordWrap = false;
            // 
            // labelEX1
            // 
            this.labelEX1.BackColor = System.Drawing.Color.FromArgb(201, 214, 224);
            this.labelEX1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEX1.ForeColor = System.Drawing.Color.FromArgb(53, 77, 104);
            this.labelEX1.IsRadius = false;
            this.labelEX1.Location = new System.Drawing.Point(60, 67);
            this.labelEX1.Name = "labelEX1";
            this.labelEX1.Radius = 0;
            this.labelEX1.Size = new System.Drawing.Size(43, 17);
            this.labelEX1.TabIndex = 0;
            this.labelEX1.Text = "IP地址";
            this.labelEX1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEX1.ToolTip = null;
            // 
            // IPConnect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(219, 225, 232);
            this.Controls.Add(this.confirm_connection);
            this.Controls.Add(this.labelEX5);
            this.Controls.Add(this.labelEX4);
            this.Controls.Add(this.labelEX2);
            this.Controls.Add(this.textBoxControl4);
            this.Controls.Add(this.textBoxControl3);
            this.Controls.Add(this.textBoxControl2);
            this.Controls.Add(this.textBoxControl1);
            this.Controls.Add(this.labelEX1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "IPConnect";
            this.Size = new System.Drawing.Size(510, 180);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.paint_event);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.enter_down);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
