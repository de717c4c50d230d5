/*
 * Dialog that lists printers found on the network, shows their state and starts a connection when
 * a row is clicked. Search callbacks from SocketHelper (single_completed, completed,
 * first_load_printer) pass PrinterInfo entries to set_text, which builds PrinterSon rows in the
 * available_printer tile. Many helpers re-send themselves through Invoke because callers may be on
 * another thread. A row click reads the printer state and either connects, opens a ConnectBox or
 * shows a message. The connect reply comes back through connected, which updates the row and the
 * main window's status labels. select_changed toggles the three tiles and can clear
 * SocketHelper.PrinterList and start a new search.
 */
using FenteVo.GUI;
using FenteVo.Printer.Common;
using FenteVo.Printer.MainWindow;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using FenteVo.Printer.SocketUtil;
using FenteVo.Printer.Controls.NewDesign;
using FenteVo.Printer.AwSqlData;
using FenteVo.Printer.SocketUtil.NetConnUtil;
using FenteVo.Printer.SocketUtil.Entity;

namespace FenteVo.Printer.Controls._3DPrintConnect
{
    /// <summary>
    /// PrinterConnect
    /// </summary>
    public class PrinterConnect : MessageWinBase
    {
        /// <summary>
        /// Read by main_form_icon_changed to set the main window's connect button and status
        /// labels, so it must be assigned before a connection reply arrives.
        /// </summary>
        public MainForm MainForm;///初始主界面
        public LoadPrinter loadPrinter;//加载主界面
        private int select_index;//当前选择可连接的打印机
        /// <summary>
        /// Loading picture shared by load_picture and setpicturevisible; the same instance is
        /// appended to the available_printer list area each time load_picture runs.
        /// </summary>
        LoadPicture loadPicture1;//加载图标界面
        /// <summary>
        /// Row whose connection was last started from connect_print with state 0; connected and
        /// printer_connect_failed apply the reply to this row, so a reply lands on whichever row
        /// was clicked last.
        /// </summary>
        PrinterSon printer;
        List<string> ips;//ip打印机

        //列表框控制器
        private IContainer components;

        //打印机列表格子控制器
        private AvailablePrinter available_printer;
        /// <summary>
        /// Holds the three tiles; select_changed casts every child to AvailablePrinter, so only
        /// such tiles may be placed here.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;

        //ip连接格子控制器
        private AvailablePrinter ip_connect;

        //可选格子控制器
        private AvailablePrinter select_printer;

        //加载列表框的方法
        public PrinterConnect()
        {
            // Created before InitializeComponent and before Load, because load_printer may call
            // load_picture, which configures this instance.
            loadPicture1 = new LoadPicture();
            InitializeComponent();

            Title = CommonSetting.GetResource("PrinterConnect", "titleLabel");
        }

        #region 加载可连接的打印机

        //加载可打印机完成
        private void scanningover()
        {
            // Clears the list area first, so rows and the loading picture go away whether or not
            // the placeholder label follows.
            availableprinter(null);
            // A null list leaves the area empty; only a list that exists and holds no entries gets
            // the placeholder label.
            if (SocketHelper.PrinterList != null && SocketHelper.PrinterList.Count == 0)
            {
                var label = new Label
                {
                    Text = "暂无打印机可连接",
                    AutoSize = false,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Size = new Size(172, 27),
                    ForeColor = Color.FromArgb(128, 128, 128),
                    BackColor = available_printer.panel1.BackColor,
                    Font = new Font(CommonSetting.m_font, 20F, FontStyle.Regular, GraphicsUnit.Pixel, 134),
                };

                // Centres the fixed 172 by 27 label through its margin: for a 580 by 200 panel, x
                // = 290 - 86 = 204 and y = 100 - 13 = 87.
                int x = available_printer.panel1.Width / 2 - label.Size.Width / 2;
                int y = available_printer.panel1.Height / 2 - label.Size.Height / 2;
                label.Margin = new Padding(x, y, 0, 0);
                availableprinter(label);
            }
        }

        #region 打印可连接的打印机

        //加载可连接的打印机
        public delegate void available_printerclear(Control obj);



        //委托加载打印机
        public void availableprinter(Control obj)
        {
            // A null argument clears the panel and any other control is appended. Off the owning
            // thread the call is re-sent through Invoke with the same argument, so the same branch
            // then runs on the thread that owns available_printer.
            if (obj == null)
            {
                if (available_printer.InvokeRequired)
                {
                    var d = new available_printerclear(availableprinter);
                    available_printer.Invoke(d, new object[] { obj });
                }
                else
                {
                    available_printer.panel1.Controls.Clear();
                }
            }
            else
            {
                if (available_printer.InvokeRequired)
                {
                    var d = new available_printerclear(availableprinter);
                    available_printer.Invoke(d, new object[] { obj });
                }
                else
                {
                    available_printer.panel1.Controls.Add(obj);
                }
            }
        }
        #endregion
        #endregion

        #region 加载界面加载打印机可连接界面
        /// <summary>
        /// Load handler: gives the ip_connect and select_printer tiles their header text, hides
        /// their icons and sets their Status to false, so the next click on either takes the
        /// expanding branch of select_changed; available_printer keeps the Status true set by the
        /// designer.
        /// </summary>
        private void load_printer(object sender, EventArgs e)
        {
            ip_connect.labelEX1.Text = CommonSetting.GetResource("PrinterConnect", "Msg0");
            ip_connect.pictureBox1.Visible = false;
            ip_connect.loadAnimation1.Visible = false;
            ip_connect.Status = false;

            select_printer.labelEX1.Text = CommonSetting.GetResource("PrinterConnect", "Msg1");
            select_printer.pictureBox1.Visible = false;
            select_printer.Status = false;

            // With no printer known yet, the loading picture fills the list area until a search
            // callback replaces it.
            if (SocketHelper.PrinterList == null || SocketHelper.PrinterList.Count == 0)
            {
                load_picture();
            }
        }
        #region 扫描到单个打印机回调
        public void single_completed(object obj)
        {
            // The search goes on after the dialog is closed; a closed dialog takes no more rows.
            if (IsDisposed) return;
            PrinterInfo printinfo = obj as PrinterInfo;
            // A printer announces itself again and again: only its first datagram adds a row.
            if (printinfo != null && System.Linq.Enumerable.Count(SocketHelper.PrinterList, p => p.IPAddr == printinfo.IPAddr) == 1)
            {
                set_text(printinfo);
            }
        }
        #endregion

        #region 扫描到全部打印机回调
        /// <summary>
        /// Called when a search ends; it acts only when the list is empty, putting up the
        /// placeholder through scanningover and leaving any existing rows alone.
        /// </summary>
        public void completed(object obj)
        {
            if (IsDisposed) return;
            if (SocketHelper.PrinterList != null && SocketHelper.PrinterList.Count == 0)
            {
                scanningover();
            }
        }
        #endregion

        //委托方式控制加载界面的状态
        public delegate void setloadpicturevisible();
        /// <summary>
        /// 改变加载界面的状态
        /// </summary>
        public void setpicturevisible()
        {
            // Hides the loading picture, re-sending itself through Invoke when called off the
            // thread that owns it.
            if (loadPicture1.InvokeRequired)
            {
                var d = new setloadpicturevisible(setpicturevisible);
                loadPicture1.Invoke(d);
            }
            else
            {
                loadPicture1.Visible = false;
            }
        }

        //委托方式设置文本的参数类型
        private delegate void SetTextCallback(object obj);

        //添加界面，并且转换对象为字符串
        private void set_text(object obj)
        {
            /*打印机sql，打印机type类型,打印机版本,打印机名称，网络IP，打印机的状态*/
            PrinterInfo printinfo = obj as PrinterInfo;
            // Any argument that is not a PrinterInfo is ignored.
            if (printinfo != null)
            {
                // 创建打印机对象
                PrinterSon sondk = new PrinterSon();

                // 显示打印头的名称
                sondk.labelEX1.Text = printinfo.Name + "-" + printinfo.IPAddr;
                sondk.labelEX1.ForeColor = Color.FromArgb(25, 64, 92);
                sondk.labelEX1.BackColor = Color.FromArgb(201, 214, 224);
                sondk.Margin = new Padding(0, 2, 0, 0);
                sondk.Dock = DockStyle.Top;
                // PrinterType holds the IP address, which connect_print passes to SocketHelper as
                // the printer key; PrinterConnectType holds the type code later read by
                // printer_sonIcon_changed.
                sondk.PrinterType = printinfo.IPAddr;
                // Set before the row is added, so the row's Load handler can hand this dialog to
                // its failure panel.
                sondk.PrinterConnect = this;
                sondk.PrinterConnectType = printinfo.Type;

                // Both the row and its label raise printer_Click; connect_print accepts either as
                // sender.
                sondk.Click += printer_Click;
                sondk.labelEX1.Click += printer_Click;

                // These two self-marshalling calls come before the thread check below, so from a
                // worker thread they run once here and again inside the re-invoked set_text.
                load_scroll_bar();
                setpicturevisible();
                //添加到可连接列表
                if (available_printer.panel1.InvokeRequired)
                {
                    // Off the UI thread the row built above is dropped; set_text runs again on the
                    // panel's thread with the same PrinterInfo and builds and adds a new row
                    // there.
                    var d = new SetTextCallback(set_text);
                    available_printer.panel1.Invoke(d, new object[] { obj });
                }
                else
                {

                    available_printer.panel1.Controls.Add(sondk);

                    if (printinfo.Type == "0")//没有打印状态
                    {
                        sondk.pictureBox1.BackgroundImage = Properties.Resources.unwanted;
                    }
                    else if (printinfo.Type == "1")//打印中状态
                    {
                        sondk.pictureBox1.BackgroundImage = Properties.Resources.working;
                    }
                    else
                    {
                        // A type other than "0" or "1" still leaves the row in the list with the
                        // designer's default icon, and shows a message.
                        MessageBox.Show(CommonSetting.GetResource("PrinterConnect", "Msg2"));
                    }
                }
            }
        }

        /// <summary>
        /// 滚动条加载
        /// </summary>
        private void load_scroll_bar()
        {
            // Refreshes the scroll bar of available_printer after a row is added, going through
            // Invoke when off its thread.
            if (available_printer.InvokeRequired)
            {
                var d = new loadscrollbar(load_scroll_bar);
                available_printer.Invoke(d);
            }
            else
                available_printer.load_scroll_bar();

        }

        /// <summary>
        /// 打印机对象的点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printer_Click(object sender, EventArgs e)
        {
            connect_print(sender);
        }

        #region 打印机连接委托事件
        //打印机连接委托
        private delegate void PrinterConnected(Object obj, Object form);
        //打印机连接状态图标委托
        private delegate void PrinterSonChanged(Object obj);


        //打印机连接打印
        public void connect_print(object obj)
        {
            // obj is either the PrinterSon row or its label, since both raise printer_Click; for a
            // label, its parent is taken as the row.
            PrinterSon s = obj as PrinterSon;
            if (s != null)
            {
                // Shows the row's loading animation while the state is checked and the connection
                // runs.
                if (s.loadAnimation1.Visible == false)
                {
                    s.loadAnimation1.Visible = true;
                }
                // The state is looked up by the IP address kept in PrinterType: 0 starts a
                // connection whose reply goes to connected, 1 opens a ConnectBox for that address,
                // and any other value shows an information message.
                int state = SocketHelper.getPrinterState(s.PrinterType);
                if (state == 0)
                {
                    SocketHelper.ConnectPrinter(s.PrinterType, null, connected);
                    // Remembered so connected can update this row when the reply arrives.
                    printer = s;
                }
                else if (state == 1)
                {
                    //打印机的连接界面
                    var c = new ConnectBox
                    {
                        connectIP = s.PrinterType,
                        PrinterSon = s,
                        control = s.loadAnimation1
                    };
                    // Modal: the click handler waits here until the ConnectBox closes; the box
                    // receives the row and its animation to update.
                    c.ShowDialog();
                }
                else
                {
                    string Title = CommonSetting.GetResource("PrinterConnect", "Msg3");
                    string content = CommonSetting.GetResource("PrinterConnect", "Msg4");
                    MessageBoxEx.ShowMessage(Title, content, MessageType.Information);
                }

            }
            else
            {
                // Label sender: the same three cases, except that state 0 also marks the row
                // connected and hides the animation at once, before the reply arrives.
                FenteVo.GUI.LabelEX _LabelEX = obj as FenteVo.GUI.LabelEX;
                if (_LabelEX != null && _LabelEX.Parent != null)
                {
                    s = _LabelEX.Parent as PrinterSon;
                    if (s.loadAnimation1.Visible == false)
                    {
                        s.loadAnimation1.Visible = true;
                    }
                    int state = SocketHelper.getPrinterState(s.PrinterType);
                    if (state == 0)
                    {
                        SocketHelper.ConnectPrinter(s.PrinterType, null, connected);
                        printer = s;
                        printer_sonIcon_changed(s);
                        s.loadAnimation1.Visible = false;
                    }
                    else if (state == 1)
                    {
                        //打印机的连接界面
                        var c = new ConnectBox
                        {
                            connectIP = s.PrinterType,
                            PrinterSon = s,
                            control = s.loadAnimation1
                        };
                        c.ShowDialog();
                    }
                    else
                    {
                        string Title = CommonSetting.GetResource("PrinterConnect", "Msg3");
                        string content = CommonSetting.GetResource("PrinterConnect", "Msg4");
                        MessageBoxEx.ShowMessage(Title, content, MessageType.Information);
                    }
                }
            }
        }

        //打印界面连接后
        public void connected(Object obj)
        {
            // A hidden control gets its window on the thread that first shows it (Mono), so socket
            // callbacks run on the UI thread.
            if (InvokeRequired) { Invoke(new Action<object>(connected), obj); return; }
            // A PrinterInfo reply means success: the remembered row gets its success icon, the
            // main window its status, and the row's failure panel is hidden. Any other reply,
            // including null, shows the failure panel on that row.
            PrinterInfo printinfo = obj as PrinterInfo;
            if (printinfo != null)
            {
                printer_sonIcon_changed(printer);
                main_form_icon_changed(printinfo, MainForm);
                // printer_sonIcon_changed ignores a null row, but this line touches the row
                // directly and needs its own check.
                if (printer != null)
                {
                    printer.failConnection1.Visible = false;
                }
            }
            else
            {
                printer_connect_failed(printer);
            }
        }

        //委托界面连接失败
        private delegate void ConnectFailed(Object obj);
        //打印机连接失败显示界面
        private void printer_connect_failed(Object obj)
        {
            // Shows the failure panel and hides the success icon and animation; it re-sends itself
            // through the failure panel's Invoke and ignores anything but a PrinterSon.
            PrinterSon s = obj as PrinterSon;
            if (s != null)
            {
                if (s.failConnection1.InvokeRequired)
                {
                    var d = new ConnectFailed(printer_connect_failed);
                    s.failConnection1.Invoke(d, new object[] { s });
                }
                else
                {
                    s.failConnection1.Visible = true;
                    s.pictureBox3.Visible = false;
                    s.loadAnimation1.Visible = false;
                }
            }
        }
        /// <summary>
        /// 连接打印机成功 设置连接状态
        /// </summary>
        /// <param name="obj"></param>
        public void printer_sonIcon_changed(Object obj)
        {
            // Marks the row connected only for type codes "0" and "1", which both hide the
            // animation and show the success icon; for any other code the row's icons are left as
            // they were.
            var s = obj as PrinterSon;
            if (s != null)
            {
                if (s.InvokeRequired)
                {
                    var d = new PrinterSonChanged(printer_sonIcon_changed);
                    s.Invoke(d, new object[] { s });
                }
                else
                {
                    if (s.PrinterConnectType == "0")
                    {
                        s.loadAnimation1.Visible = false;
                        s.pictureBox3.Visible = true;
                        s.pictureBox3.BackgroundImage = Properties.Resources.success;
                    }
                    else if (s.PrinterConnectType == "1")
                    {
                        s.loadAnimation1.Visible = false;
                        s.pictureBox3.Visible = true;
                        s.pictureBox3.BackgroundImage = Properties.Resources.success;
                    }
                    else
                    {
                        var p = s.Parent as Panel;
                    }
                }
            }
        }

        /// <summary>
        /// 设置传入打印机名称的状态
        /// </summary>
        /// <param name="obj"></param>
        //设置打印机的名称字
        public void main_form_icon_changed(Object obj, Object form)
        {
            // Only a PrinterInfo is acted on; its Type picks the main window's connect button
            // image and the text and visibility of each status label.
            var printinfo = obj as PrinterInfo;
            if (printinfo != null)
            {
                // Marshals through MainForm.show_print_message; the re-invoked call runs the same
                // branch on that control's thread.
                if (MainForm.show_print_message.InvokeRequired)
                {
                    var d = new PrinterConnected(main_form_icon_changed);
                    MainForm.show_print_message.Invoke(d, new object[] { printinfo, MainForm.show_print_message });
                }
                else
                {
                    // Types "0" and "1" both show connect_message and the printer name and hide
                    // disconnect, differing only in button image and texts; any other type shows
                    // disconnect and hides the other labels.
                    if (printinfo.Type == "0")
                    {
                        MainForm.connect_print_button.Image = Properties.Resources.Printerconnected;
                        // Every child of show_print_message is expected to be a Label, since
                        // l.Name is read straight after the cast; a child named neither
                        // connect_message nor disconnect receives the printer name.
                        foreach (Control item in MainForm.show_print_message.Controls)
                        {
                            var l = item as Label;

                            if (l.Name == "connect_message")
                            {
                                l.Text = CommonSetting.GetResource("PrinterConnect", "Msg5");
                                l.Visible = true;

                            }
                            else if (l.Name == "disconnect")
                            {
                                l.Text = CommonSetting.GetResource("PrinterConnect", "Msg6");
                                l.Visible = false;
                            }
                            else
                            {
                                l.Text = printinfo.Name;
                                l.Visible = true;
                            }
                        }
                    }
                    else if (printinfo.Type == "1")
                    {
                        MainForm.connect_print_button.Image = Properties.Resources.Printerworking;
                        foreach (Control item in MainForm.show_print_message.Controls)
                        {
                            var l = item as Label;

                            if (l.Name == "connect_message")
                            {
                                l.Text = CommonSetting.GetResource("PrinterConnect", "Msg7");
                                l.Visible = true;
                            }
                            else if (l.Name == "disconnect")
                            {
                                l.Text = CommonSetting.GetResource("PrinterConnect", "Msg8");
                                l.Visible = false;
                            }
                            else
                            {
                                l.Text = printinfo.Name;
                                l.Visible = true;
                            }
                        }

                    }
                    else
                    {
                        MainForm.connect_print_button.Image = Properties.Resources.PrinterDisconnected;
                        foreach (Control item in MainForm.show_print_message.Controls)
                        {
                            var l = item as Label;

                            if (l.Name == "connect_message")
                            {
                                l.Text = CommonSetting.GetResource("PrinterConnect", "Msg9");
                                l.Visible = false;
                            }
                            else if (l.Name == "disconnect")
                            {
                                l.Text = CommonSetting.GetResource("PrinterConnect", "Msg10");
                                l.Visible = true;
                            }
                            else
                            {
                                l.Text = printinfo.Name;
                                l.Visible = false;
                            }
                        }
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// 加载界面动画
        /// </summary>
        public void load_picture()
        {
            // Sets up the shared loading picture and appends it to the available_printer list
            // area; setpicturevisible hides it when set_text adds the first row.
            loadPicture1.AutoScaleMode = AutoScaleMode.None;
            loadPicture1.BackgroundImage = Properties.Resources.load;
            loadPicture1.BackgroundImageLayout = ImageLayout.Stretch;
            loadPicture1.Location = new Point(170, 33);
            loadPicture1.Margin = new Padding(170, 33, 0, 0);
            loadPicture1.Name = "loadPicture1";
            loadPicture1.Size = new Size(180, 115);
            loadPicture1.TabIndex = 1;
            loadPicture1.Visible = true;
            available_printer.panel1.Controls.Add(loadPicture1);
        }

        #region 首次加载时给格子加载Bottom图标
        /// <summary>
        /// 首次加载打印机时加载Bottom图标
        /// </summary>
        public void first_load_printer(Object obj)
        {
            // Callback from SocketHelper.FindAllPrinter. It returns if the dialog is gone or the
            // search found nothing, leaving whatever is shown, such as the loading picture;
            // otherwise it clears the list area and builds one row per entry through set_text.
            if (IsDisposed) return;
            if (SocketHelper.PrinterList != null && SocketHelper.PrinterList.Count == 0)
            {
                return;
            }
            availableprinter(null);
            foreach (var item in SocketHelper.PrinterList)
            {
                set_text(item);
            }
        }
        #endregion


        #endregion
        //格子的点击事件
        private void click_event(object sender, EventArgs e)
        {
            select_changed(sender);
        }

        //切换格子的选中状态
        public void select_changed(object sender)
        {
            // Toggles the clicked tile according to its Status. When Status is true, it only
            // adjusts ip_connect's children (hides one named loadPicture1, shows one named
            // ip_connect), hides available_printer's picture and sets Status false. When Status is
            // false, the same ip_connect adjustment runs, select_printer lists local printers,
            // available_printer shows its picture and restarts the search, and Status becomes
            // true. Example: after Load, available_printer is true, so its first click only hides
            // the picture and sets it false; the second click rescans and sets it true.
            var available = sender as AvailablePrinter;
            // Hides the failure marker on the ip_connect tile before either branch runs.
            foreach (AvailablePrinter item in flowLayoutPanel1.Controls)
            {
                if (item != null && item.Name == "ip_connect")
                {
                    var f = item.connect_faid;
                    f.Visible = false;
                }
            }
            ips = new List<string>();
            /// 当传入对象不为空，不关闭   点击时传入当前对象
            if (available != null && available.Status == true)
            {
                //针对每个格子加载
                if (available.Name == "ip_connect" && available.Status == false)
                {
                    for (int i = 0; i < ip_connect.panel1.Controls.Count; i++)
                    {
                        var item = ip_connect.panel1.Controls[i];
                        if (item.Name == "loadPicture1")
                        {
                            item.Visible = false;
                        }
                        else if (item.Name == "ip_connect")
                        {
                            item.Visible = true;
                        }
                    }
                }
                else if (available.Name == "ip_connect")
                {
                    for (int i = 0; i < ip_connect.panel1.Controls.Count; i++)
                    {
                        var item = ip_connect.panel1.Controls[i];
                        if (item.Name == "loadPicture1")
                        {
                            item.Visible = false;
                        }
                        else if (item.Name == "ip_connect")
                        {
                            item.Visible = true;
                        }
                    }
                }

                if (available.Name == "select_printer" && available.Status == false)
                {
                    load_SelectConnect();
                }
                if (available.Name == "available_printer" && available.Status == false)
                {
                    available_printer.pictureBox1.Visible = true;
                }
                else
                {
                    available_printer.pictureBox1.Visible = false;
                }
                #region 加载可连接打印机列表


                if (available.Name == "available_printer" && available.Status == false)
                {
                    available.panel1.Controls.Clear();
                    load_picture();
                    // Restarts the search. A non-empty list is cleared, and FindAllPrinter is
                    // given first_load_printer, which rebuilds the rows. An empty or null list
                    // goes straight to scanningover, which also removes the loading picture just
                    // added.
                    if (SocketHelper.PrinterList != null && SocketHelper.PrinterList.Count > 0)
                    {
                        // Cleared before the new search so first_load_printer sees only this
                        // search's entries.
                        SocketHelper.PrinterList.Clear();
                        SocketHelper.FindAllPrinter(null, first_load_printer);
                    }
                    else
                    {
                        available.panel1.Controls.Clear();
                        scanningover();
                    }
                }

                #endregion

                //记录当前格子的状态
                available.Status = false;
                foreach (AvailablePrinter item in flowLayoutPanel1.Controls)
                {
                    if (item != available && item != null)
                    {
                        if (item.Status == true)
                        {
                            item.Status = false;
                        }
                    }
                }
            }
            else
            {

                //针对每个格子加载
                if (available.Name == "ip_connect" && available.Status == false)
                {
                    for (int i = 0; i < ip_connect.panel1.Controls.Count; i++)
                    {
                        var item = ip_connect.panel1.Controls[i];
                        if (item.Name == "loadPicture1")
                        {
                            item.Visible = false;
                        }
                        else if (item.Name == "ip_connect")
                        {
                            item.Visible = true;
                        }
                    }
                }
                else if (available.Name == "ip_connect")
                {
                    for (int i = 0; i < ip_connect.panel1.Controls.Count; i++)
                    {
                        var item = ip_connect.panel1.Controls[i];
                        if (item.Name == "loadPicture1")
                        {
                            item.Visible = false;
                        }
                        else if (item.Name == "ip_connect")
                        {
                            item.Visible = true;
                        }
                    }
                }

                if (available.Name == "select_printer" && available.Status == false)
                {
                    load_SelectConnect();
                }
                if (available.Name == "available_printer" && available.Status == false)
                {
                    available_printer.pictureBox1.Visible = true;
                }
                else
                {
                    available_printer.pictureBox1.Visible = false;
                }
                #region 加载可连接打印机列表

                if (available.Name == "available_printer" && available.Status == false)
                {
                    available.panel1.Controls.Clear();
                    load_picture();

                    // Same rescan as in the branch above; the loading picture stays until
                    // first_load_printer replaces the rows.
                    if (SocketHelper.PrinterList != null && SocketHelper.PrinterList.Count > 0)
                    {
                        SocketHelper.PrinterList.Clear();
                        SocketHelper.FindAllPrinter(null, first_load_printer);
                    }
                    else
                    {
                        available.panel1.Controls.Clear();
                        scanningover();
                    }
                }

                #endregion

                //记录当前格子的状态
                available.Status = true;
                // Whichever branch ran, only the clicked tile can end with Status true; every
                // other tile is set to false.
                foreach (AvailablePrinter item in flowLayoutPanel1.Controls)
                {
                    if (item != available && item != null)
                    {
                        if (item.Status == true)
                        {
                            item.Status = false;
                        }
                    }
                }
            }
        }

        //委托加载滚动条
        private delegate void loadscrollbar();

        /// <summary>
        /// 滚动条加载
        /// </summary>
        private void load_select_scollbar()
        {
            // Same Invoke pattern as load_scroll_bar, for the select_printer tile.
            if (select_printer.InvokeRequired)
            {
                var d = new loadscrollbar(load_select_scollbar);
                select_printer.Invoke(d);
            }
            else
                select_printer.load_scroll_bar();
        }

        //已选择可打印的打印机
        public void load_SelectConnect()
        {
            // Lists the names from BrasaDex.FindAllPrinterName as SelectPrinter rows in the
            // select_printer tile. Rows are appended and the panel is never cleared, so each call
            // adds another full set.
            string process = "";
            // select_index counts rows for the vertical position and restarts at 0 on each call.
            select_index = 0;
            var locaPrinters = BrasaDex.FindAllPrinterName(out process);
            locaPrinters.Add("printer1");
            foreach (var item in locaPrinters)
            {
                var select = new SelectPrinter();
                select.labelEX1.Text = item;
                select.Margin = new Padding(0, 2, 0, 0);
                if (select.pictureBox3.Visible == true)
                {
                    select.PictureVisible = true;
                }

                // Focus shows the row's marker picture through selectconnect_gotfocus.
                select.GotFocus += selectconnect_gotfocus;
                //选中时为可选择时添加向右图标
                select.Location = new Point(0, select_index * select.Height + (select_index + 1) * 2);
                // The position set just above puts each row 2 pixels below the previous one and
                // the first 2 pixels from the top: y = index × Height + (index + 1) × 2, so
                // 40-pixel rows land at 2, 44 and 86.
                select_printer.panel1.Controls.Add(select);

                select_index++;
            }
        }
        //鼠标失去焦点  未选中
        private void selectconnect_lostfocus(object sender, EventArgs e)
        {
            var p = sender as SelectPrinter;
            if (p != null)
            {
                p.pictureBox3.Visible = false;
            }
        }
        //鼠标获得焦点  选中
        private void selectconnect_gotfocus(object sender, EventArgs e)
        {
            var p = sender as SelectPrinter;
            if (p != null)
            {
                p.pictureBox3.Visible = true;
            }
        }

        /// <summary>
        /// Disposes the designer container when present, then the base form.
        /// </summary>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.available_printer = new FenteVo.Printer.Controls._3DPrintConnect.AvailablePrinter();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ip_connect = new FenteVo.Printer.Controls._3DPrintConnect.AvailablePrinter();
            this.select_printer = new FenteVo.Printer.Controls._3DPrintConnect.AvailablePrinter();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // available_printer
            // 
            this.available_printer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(214)))), ((int)(((byte)(224)))));
            this.available_printer.Location = new System.Drawing.Point(0, 0);
            this.available_printer.Margin = new System.Windows.Forms.Padding(0);
            this.available_printer.Name = "available_printer";
            this.available_printer.Size = new System.Drawing.Size(580, 230);
            this.available_printer.Status = true;
            this.available_printer.TabIndex = 2;
            this.available_printer.Click += new System.EventHandler(this.click_event);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.available_printer);
            this.flowLayoutPanel1.Controls.Add(this.ip_connect);
            this.flowLayoutPanel1.Controls.Add(this.select_printer);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(29, 52);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(580, 359);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // ip_connect
            // 
            this.ip_connect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(214)))), ((int)(((byte)(224)))));
            this.ip_connect.Location = new System.Drawing.Point(0, 244);
            this.ip_connect.Margin = new System.Windows.Forms.Padding(0, 14, 0, 0);
            this.ip_connect.Name = "ip_connect";
            this.ip_connect.Size = new System.Drawing.Size(580, 230);
            this.ip_connect.Status = true;
            this.ip_connect.TabIndex = 3;
            this.ip_connect.Click += new System.EventHandler(this.click_event);
            // 
            // select_printer
            // 
            this.select_printer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(214)))), ((int)(((byte)(224)))));
            this.select_printer.Location = new System.Drawing.Point(0, 488);
            this.select_printer.Margin = new System.Windows.Forms.Padding(0, 14, 0, 0);
            this.select_printer.Name = "select_printer";
            this.select_printer.Size = new System.Drawing.Size(580, 230);
            this.select_printer.Status = true;
            this.select_printer.TabIndex = 4;
            this.select_printer.Visible = false;
            this.select_printer.Click += new System.EventHandler(this.click_event);
            // 
            // PrinterConnect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.KeyPreview = true;
            this.Name = "PrinterConnect";
            this.Load += new System.EventHandler(this.load_printer);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
