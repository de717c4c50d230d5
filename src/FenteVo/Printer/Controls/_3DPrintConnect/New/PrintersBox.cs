/*
 * Collapsible panel that searches the network for printers, lists one row per IP address, and
 * connects to the row the user clicks. RefreshPrinter clears both lists and the panel, starts an
 * asynchronous search and shows a spinner. The search answers through error, empty and found
 * callbacks, and each one is marshalled onto the UI thread. Repeated reports for a known address
 * only update that row's status. A click connects only to a printer whose status is Ok, and
 * CanClick and clickp allow one connection at a time. On success the row is marked connected and
 * its info goes to the PrinterConWin two levels up.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using FenteVo.Printer.SocketUtil.Entity;
using FenteVo.Printer.Controls.NewDesign;


namespace FenteVo.Printer.Controls._3DPrintConnect.New
{
    public partial class PrintersBox : UserControl
    {
        /// <summary>
        /// Starts true to match the 520x300 size that the designer gives the control.
        /// </summary>
        private bool _status = true;
        public bool Status
        {
            get { return _status; }
            set
            {
                _status = value;
                // Expanded shows the full 300-pixel list. Folded keeps 60 pixels, exactly the
                // TitlePanel height, so only the title bar and refresh button remain.
                if (_status)
                    Size = new System.Drawing.Size(520, 300);
                else
                    Size = new System.Drawing.Size(520, 60);
            }
        }

        #region 成员

        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern uint GetTickCount();

        /// <summary>
        /// Only its PrinterCategory is read here, and only to filter the search.
        /// </summary>
        public Printer.Common.PrintParam printParam;//模型基础配置信息

        /// <summary>
        /// Cleared when a connection starts and set again when it succeeds, fails or is declined,
        /// so a second click cannot start a parallel connection.
        /// </summary>
        public bool CanClick;//用于判断是否可继续连接打印机,避免重复连接

        /// <summary>
        /// Kept parallel with printerItemList: each found IP address has one PrinterInfo here and
        /// one PrinterLan row there, matched by IPAddr.
        /// </summary>
        public List<PrinterInfo> printerList; //记录页面打印机列表信息

        public List<PrinterLan> printerItemList; //记录打印机控件

        public PrinterInfo selectinfo;  //记录选中的打印机，用于打印  

        PrinterLan selectp;//用于记录选中打印机，用于打印  

        /// <summary>
        /// The row whose connection is in flight; the connection callbacks compare against it to
        /// drop results from an older click.
        /// </summary>
        PrinterLan clickp;//用于只有点击连接才改变状态

        #endregion

        #region 初始方法

        public PrintersBox()
        {
            CanClick = true;
            printerList = new List<PrinterInfo>();
            printerItemList = new List<PrinterLan>();
            // InitializeComponent must run before LoadResource and the MouseWheel hookup, because
            // it creates the labels and the PrintersPanel they touch.
            InitializeComponent();
            LoadResource();

            PrintersPanel.MouseWheel += Panel_MouseWheel;
            Scrollbar.Minimum = 0;
            Scrollbar.SmallChange = 15;//滚动一格的大小
        }

        private void LoadResource()
        {
            titlelabel.Text = Printer.Common.CommonSetting.GetResource("PrintersBox", "titlelabel").ToString();
            SearchNoneText.Text = Printer.Common.CommonSetting.GetResource("PrintersBox", "searchnonetext").ToString();
        }
        #endregion

        #region 搜索打印机

        /// <summary>
        /// 刷新打印机按钮
        /// </summary>
        public void RefreshPrinter()
        {
            //每次先情况存储信息和界面信息
            HideNull();
            // Hides both indicators and drops the old lists, so previous printers are not merged
            // with new results.
            EndLoading();
            printerItemList = new List<PrinterLan>();
            //搜索打印机
            printerList = new List<PrinterInfo>();
            ClearPrinters();
            // With no printParam, the search is started with a null category.
            string category = printParam == null ? null : printParam.PrinterCategory;
            // The search reports asynchronously through three callbacks: error, nothing found, or
            // completion calls that each carry one PrinterInfo.
            SocketUtil.NetConnUtil.SocketHelper.FindAllPrinter(SearchErrCallBack, SearchCompleteCallBack, SearchNullCallBack, category);
            ShowLoading();
        }

        /// <summary>
        /// 搜索为空回调函数
        /// </summary>
        public void SearchNullCallBack(object obj)
        {
            // A hidden control gets its window on the thread that first shows it (Mono), so search
            // callbacks run on the UI thread.
            if (InvokeRequired) { Invoke(new Action<object>(SearchNullCallBack), obj); return; }
            // An empty search swaps the spinner for the no-printer picture and text.
            EndLoading();
            ShowNull();
        }

        //异常回调函数
        public void SearchErrCallBack(object obj)
        {
            if (InvokeRequired) { Invoke(new Action<object>(SearchErrCallBack), obj); return; }
            HideNull();
            EndLoading();
        }

        //搜索成功后返回信息
        public void SearchCompleteCallBack(object obj)
        {
            if (InvokeRequired) { Invoke(new Action<object>(SearchCompleteCallBack), obj); return; }

            HideNull();
            EndLoading();
            // Nothing is added while SocketHelper's own list is null or empty, even if obj carries
            // a printer.
            if (SocketUtil.NetConnUtil.SocketHelper.PrinterList == null || SocketUtil.NetConnUtil.SocketHelper.PrinterList.Count == 0)
            {
                return;

            }
            PrinterInfo pinfo = obj as PrinterInfo;
            // Printers are identified by IP address, so repeated reports for one address never add
            // a second row.
            PrinterInfo item = printerList.Find(p => p.IPAddr == pinfo.IPAddr);
            if (item != null)//已存在打印机
            {
                if (item.Status != pinfo.Status)//打印机状态不一样则修改UI界面
                {
                    // Status arrives as a numeric string; it is parsed to int and cast to
                    // PrinterStatus for the matching row.
                    printerItemList.Find(p => p.PInfo.IPAddr == pinfo.IPAddr).Status = (PrinterStatus)(int.Parse(pinfo.Status));
                    item.Status = pinfo.Status;
                }
            }

            else //未存在此打印机
            {
                // A new row gets zero margin so rows stack flush in the top-down flow panel, and
                // its Click is routed to PrinterLan_Click.
                PrinterLan p = new PrinterLan();
                p.PInfo = pinfo;
                p.Margin = new System.Windows.Forms.Padding(0);
                p.Click += this.PrinterLan_Click;//加载点击事件
                printerItemList.Add(p);
                AddPrinterView(p);
                printerList.Add(pinfo);
            }
            // The list height may have changed, so the scrollbar is recalculated.
            Command_LoadScroll();
        }
        #endregion

        #region 线程控制UI

        /// <summary>
        /// 清除打印机
        /// </summary>
        private void ClearPrinters()
        {
            // Invoke reruns this method on PrintersPanel's thread and waits, so a worker-thread
            // caller sees the panel cleared on return.
            if (PrintersPanel.InvokeRequired)
            {
                //如果事先已知目标方法的名称，则可以通过声明与该方法匹配的委托来使调用更简单
                ClearCommand cmd = new ClearCommand(ClearPrinters);//实例化委托对象 
                PrintersPanel.Invoke(cmd);
            }
            else
            {
                PrintersPanel.Controls.Clear();
            }
        }
        /// <summary>
        /// 根据对象控制UI显示
        /// </summary>
        private void AddPrinterView(object obj)
        {
            PrinterLan p = obj as PrinterLan;
            if (PrintersPanel.InvokeRequired)//检测是否另一个线程中调用
            {
                AddPrinterCommand cmd = new AddPrinterCommand(AddPrinterView);//实例化委托对象
                PrintersPanel.Invoke(cmd, p);
                //在UI线程上执行指定的方法
            }
            else
            {
                PrintersPanel.Controls.Add(p);
            }
        }

        delegate void AddPrinterCommand(object obj);
        delegate void ClearCommand();


        #region 滚动条控制

        /// <summary>
        /// 线程地控制load滚动条
        /// </summary>
        private void Command_LoadScroll()
        {
            if (this.InvokeRequired)
            {
                LoadScrollCommand cmd = new LoadScrollCommand(Command_LoadScroll);
                this.Invoke(cmd);
            }
            else
            {
                load_scroll_bar();
            }
        }

        delegate void LoadScrollCommand();
        #endregion
        #endregion

        #region 鼠标滚动

        /// <summary>
        /// 鼠标滚动的事件
        /// </summary>
        private void Panel_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Scrolling down adds 36 to the offset and scrolling up adds nothing. For example,
            // with AutoScrollPosition.Y at -100, a downward wheel sets Value to 136 and an upward
            // one sets it to 100.
            int flag = 36;
            if (e.Delta > 0) flag = 0;
            Scrollbar.Value = -(PrintersPanel.AutoScrollPosition.Y - flag);

            this.Scrollbar.Refresh();
            this.Scrollbar.Invalidate();
            this.Scrollbar.Update();
        }
        #endregion



        private void PrintersBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            DrawRegion();
        }
        private void DrawRegion()
        {
            System.Drawing.Drawing2D.GraphicsPath FormPath;
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, this.Width, this.Height);
            FormPath = GetRoundedRectPath(rect, 8);
            // Rebuilt when the size has changed, so the clip follows the current size, including
            // after folding.
            FenteVo.GUI.DrawHelpers.SetRegion(this, FormPath, ref regionSize);
        }
        private System.Drawing.Size regionSize;
        /// <summary>
        /// 获取一个带圆弧的矩形的Path
        /// </summary>
        /// <param name="rect">矩形</param>
        /// <param name="radius">弧度</param>
        /// <returns></returns>
        private System.Drawing.Drawing2D.GraphicsPath GetRoundedRectPath(System.Drawing.Rectangle rect, int radius)
        {
            // The radius argument is used as the arc box side, so 8 gives 8x8 boxes; for a 520x300
            // control they sit at (0,0), (512,0), (512,292) and (0,292).
            int diameter = radius;
            System.Drawing.Rectangle arcRect = new System.Drawing.Rectangle(rect.Location, new System.Drawing.Size(diameter, diameter));
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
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

            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// 控件尺寸改变了
        /// </summary>
        private void PrintersBox_SizeChanged(object sender, EventArgs e)
        {
            // Folding or expanding changes Size, so the clip is rebuilt for the new height.
            DrawRegion();
        }

        /// <summary>
        /// 刷新按钮被点击
        /// </summary>
        private void refresh_btn_Click(object sender, EventArgs e)
        {
            // A folded box is expanded first so the spinner and results are visible.
            if (!Status)
            {
                Status = true;
            }
            RefreshPrinter();
            // Re-enables clicks even while an earlier connection is still pending, so the new rows
            // can be clicked at once.
            CanClick = true;
        }

        private void TitlePanel_Click(object sender, EventArgs e)
        {
            Status = _status ? false : true;
        }

        #region 滚动条

        /// <summary>
        /// 滚动条滚动事件 / Scrollbar拖动panel的panel位置也改变
        /// </summary>
        private void Scrollbar_Scroll(object sender, EventArgs e)
        {
            // AutoScrollPosition is set with a positive Y but reads back negative, which is why
            // the wheel handler negates it and load_scroll_bar takes its absolute value.
            this.PrintersPanel.AutoScrollPosition = new System.Drawing.Point(0, Scrollbar.Value);

            this.Scrollbar.Invalidate();
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// 控制滚动条大小，根据自定义高度大小
        /// </summary>
        public void load_scroll_bar()
        {
            Scrollbar.Maximum = PrintersPanel.DisplayRectangle.Height;//scrollbar的最大值 = 装执控件的最大高度
            // For example, a 480-pixel list with a 239-pixel bar and a 240-pixel panel gives 480 /
            // 239 = 2 by integer division, plus 240 - 36, so LargeChange is 206.
            Scrollbar.LargeChange = Scrollbar.Maximum / Scrollbar.Height + PrintersPanel.Height - 36;  //36为线条高度
            Scrollbar.MinimumSize = new System.Drawing.Size(10, Scrollbar.GetThumbHeight());
            Scrollbar.Value = Math.Abs(PrintersPanel.AutoScrollPosition.Y);
            // The bar is shown only while the list is taller than the bar itself.
            if (PrintersPanel.DisplayRectangle.Height > Scrollbar.Height)
            {
                Scrollbar.Visible = true;
            }
            else
                Scrollbar.Visible = false;
        }

        #endregion

        #region 点击打印机
        /// <summary>
        /// 打印机选中函数
        /// </summary>
        private void PrinterLan_Click(object sender, EventArgs e)
        {
            if (CanClick)
            {
                CanClick = false;
                PrinterLan p = sender as PrinterLan;
                clickp = p;
                p.LinkStatus = ConSatus.ConLoad;
                if (p.Status == PrinterStatus.Ok)
                {
                    // The lambdas capture p, so each callback knows which row started its
                    // connection and can check it against clickp.
                    SocketUtil.NetConnUtil.SocketHelper.ConnectPrinter(p.PInfo.IPAddr, o => ConPrinterECallBack(p, o), info => ConPrinterSCallBack(p, info));
                }
                else
                {
                    // For any status other than Ok, no connection is tried: the modal dialog
                    // reports the status, then the row and the click gate are reset.
                    ConMsgBox msg = new ConMsgBox(p.Status);
                    msg.ShowDialog();
                    p.LinkStatus = ConSatus.ConCommon;
                    CanClick = true;
                }

            }
        }
        /// <summary>
        /// 连接打印机回调函数
        /// </summary>
        private void ConPrinterECallBack(PrinterLan row, object obj)
        {
            // A hidden control gets its window on the thread that first shows it (Mono), so socket
            // callbacks run on the UI thread.
            if (InvokeRequired) { Invoke(new Action<PrinterLan, object>(ConPrinterECallBack), row, obj); return; }
            // A connection that a refresh and a later click have left behind changes nothing.
            if (row != clickp) return;
            // A failed connection marks the row as failed and reopens clicks.
            clickp.LinkStatus = ConSatus.ConFalse;
            CanClick = true;
        }
        /// <summary>
        /// 连接打印机成功后处理
        /// </summary>
        private void ConPrinterSCallBack(PrinterLan row, PrinterInfo obj)
        {
            if (InvokeRequired) { Invoke(new Action<PrinterLan, PrinterInfo>(ConPrinterSCallBack), row, obj); return; }
            if (row != clickp) return;
            // Only the first row still marked connected is reset, so switching printers leaves a
            // single connected row.
            List<PrinterLan> temp = printerItemList.Where(p => p.LinkStatus == ConSatus.ConTrue).ToList();
            if (temp.Count > 0)
                temp[0].LinkStatus = ConSatus.ConCommon;

            clickp.LinkStatus = ConSatus.ConTrue;

            #region 父控件控制连接事件

            // The grandparent is cast to PrinterConWin, and setting its ConPrinter hands over the
            // chosen printer.
            PrinterConWin p = this.Parent.Parent as PrinterConWin;
            selectp = clickp;
            p.ConPrinter = clickp.PInfo;

            #endregion

            CanClick = true;
        }
        #endregion

        #region 加载UI控制

        public void ShowLoading()
        {
            if (loadingCircle.InvokeRequired)
            {
                ShowLoadingCommand cmd = new ShowLoadingCommand(ShowLoading);
                loadingCircle.Invoke(cmd);
            }
            else
            {
                loadingCircle.Visible = true;
                loadingCircle.Active = true;
            }
        }

        public void EndLoading()
        {
            if (loadingCircle.InvokeRequired)
            {
                EndLoadingCommand cmd = new EndLoadingCommand(EndLoading);
                loadingCircle.Invoke(cmd);
            }
            else
            {
                loadingCircle.Visible = false;
                loadingCircle.Active = false;
            }
        }

        private void ShowNull()
        {
            if (SearchNone.InvokeRequired)
            {
                ShowNullCommand cmd = new ShowNullCommand(ShowNull);
                SearchNone.Invoke(cmd);
            }
            else
            {
                SearchNone.Visible = true;
            }
        }

        private void HideNull()
        {
            if (SearchNone.InvokeRequired)
            {
                HideNullCommand cmd = new HideNullCommand(HideNull);
                SearchNone.Invoke(cmd);
            }
            else
            {
                SearchNone.Visible = false;
            }
        }
        #endregion

    

        delegate void ShowLoadingCommand();
        delegate void EndLoadingCommand();
        delegate void ShowNullCommand();
        delegate void HideNullCommand();
        
        /// <summary>
        /// 可以代替Sleep的方法，可以避免sleep时修改函数内数据出现未响应
        /// </summary>
        private static void MySleep(uint ms)
        {
            // Busy-waits for ms milliseconds while pumping messages; the unsigned subtraction
            // keeps the elapsed time right when the tick count wraps past its 32-bit limit.
            uint now = GetTickCount();
            while (GetTickCount() - now < ms)
            {
                Application.DoEvents();
            }
        }
    }
}
