using System;
using System.ComponentModel;
using System.Collections.Generic;
using WebSocketSharp;
using WebSocketSharp.Net.WebSockets;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.Threading;
using FenteVo.Printer.SocketUtil.Service;
using FenteVo.Printer.SocketUtil.Entity;
using FenteVo.Printer.Common;
using System.IO;
using FenteVo.Printer.SocketUtil.Common;
using FenteVo.Printer.Controls._3DPrintConnect;
using FenteVo.Printer.Controls;
using System.Linq;

namespace FenteVo.Printer.SocketUtil.NetConnUtil
{
    /// <summary>
    /// Every field and method is static, so all callers in the process share one discovery socket,
    /// one current WebSocket and one set of upload counters.
    /// </summary>
    public class SocketHelper
    {
        /// <summary>
        /// Receives the error text from each SerializeXml.DeSerializableObj call through its out
        /// parameter; getPrinterState reads null here as a successful parse. It is shared by every
        /// thread that parses a reply.
        /// </summary>
        public static string message = null;
        public static int defaultMsgPort = 8001;
        /// <summary>
        /// Number of 100 ms polls getPrinterState makes while nothing has arrived, so 100 polls
        /// wait about 10 seconds.
        /// </summary>
        private static int waitMax = 100;
        /// <summary>
        /// Idle limit for ThreadSocketMessage and _sendFile. The count restarts whenever activeTime
        /// is reset, so it measures seconds since the last activity, not since the start.
        /// </summary>
        private static int timeoutSeconds = 60;
        public static string defaultAddr = "localhost";
        /// <summary>
        /// Created on the first search and cleared, not replaced, on later ones, so a caller
        /// holding this list sees it emptied and refilled.
        /// </summary>
        public static IList<PrinterInfo> PrinterList = null;
        /// <summary>
        /// 当前连接的打印机
        /// </summary>
        public static PrinterInfo CurrentConnPrinter = null;
        #region Socket传输文件
        /// <summary>
        /// File being streamed by SendMsg; ReceiveMsg reads the next part from it and sets it to
        /// null when the server reports State "0".
        /// </summary>
        public static string SendFilePath = null;

        /// <summary>
        /// 3 MiB, that is 3,145,728 bytes, per part for ReadFile, FileCount and ReceiveMsg.
        /// </summary>
        public static int PartSize = 1024 * 1024 * 3;
        /// <summary>
        /// One-based part number; ReadFile turns it into the byte offset (PartIndex - 1) *
        /// PartSize, and it is increased after each part is sent.
        /// </summary>
        public static int PartIndex = 1;
        #endregion

        public static Int32 connectIndex = 0;
        public static Int32 printerIndex = 0;
        public static Boolean isFindOver = false;
        /// <summary>
        /// Assigned by ThreadSocketMessage and _sendFile, so SendMsg and CloseWebSocket act on
        /// whichever of those ran last.
        /// </summary>
        public static WebSocket clientSocket = null; // socket 对象
        private static MsgInfo msgInfo = null;
        private static Boolean isSendMsg = false;
        /// <summary>
        /// UDP socket used for discovery, replaced on each FindAllPrinter call after the old one is
        /// closed.
        /// </summary>
        public static Socket broadcastSocket = null;
        /// <summary>
        /// Holds the last event a WebSocket raised, as a tag ("message", "close" or "error") plus
        /// its text. Handlers overwrite it and a polling loop reads it, so an event that arrives
        /// before the loop looks is replaced by the next one.
        /// </summary>
        private class MsgInfo
        {
            public MsgInfo()
            {

            }

            public MsgInfo(String msgType, string msgContent)
            {
                this.MsgType = msgType;
                MsgContent = msgContent;
            }

            public string MsgType { get; set; }

            public string MsgContent { get; set; }
        }
        static SocketHelper()
        {
            // Runs once before the first use of the class and replaces the initial value with the
            // address NetUtils reports.
            defaultAddr = NetUtils.GetLocalIP();
        }
        /// <summary>
        /// 获取打印机状态
        /// </summary>
        public static int getPrinterState(String ipAddr)
        {
            // Stays -1 when ipAddr is null or empty, when no usable reply arrives, or on error;
            // otherwise it becomes the printer's result field.
            int re = -1;
            if (!String.IsNullOrEmpty(ipAddr))
            {

                string msgUrl = "ws://" + ipAddr + ":" + defaultMsgPort + "/ws_api";
                // This local socket shadows the static clientSocket, so a state query does not
                // replace the socket that ConnectPrinter or an upload stored there.
                WebSocket clientSocket = new WebSocket(msgUrl);
                try
                {
                    MsgInfo msgInfo = null;
                    clientSocket.WaitTime = new TimeSpan(0, 0, 10);
                    // The handlers run on the library's threads and only record the latest event;
                    // the polling loop below interprets it.
                    clientSocket.OnMessage += (sender, e) =>
                    {
                        msgInfo = new MsgInfo("message", e.Data);
                    };

                    clientSocket.OnClose += (sender, e) =>
                    {
                        msgInfo = new MsgInfo("close", e.Reason);
                    };

                    clientSocket.OnError += (sender, e) =>
                    {
                        msgInfo = new MsgInfo("error", e.Message);
                    };
                    // The query is sent only after the handshake completes, so it cannot go out on
                    // an unopened socket.
                    clientSocket.OnOpen += (sender, e) =>
                    {
                        string str = "getState";
                        clientSocket.Send(str);
                    };
                    // Connect is synchronous in websocket-sharp and returns after the handshake
                    // succeeds or fails.
                    clientSocket.Connect();
                    // A null record or a "close" record only sleeps and keeps counting, so a
                    // connection that closes without replying ends after about waitMax × 100 ms,
                    // roughly 10 seconds. A message, an error or any other tag sets the counter to
                    // waitMax, which ends the loop after one more sleep.
                    for (Int32 iwaitIndex = 0; iwaitIndex < waitMax; iwaitIndex++)
                    {
                        if (msgInfo == null || msgInfo.MsgType == "close")
                        {
                            Thread.Sleep(100);
                            continue;
                        }
                        iwaitIndex = 0;
                        switch (msgInfo.MsgType)
                        {
                            case "message":
                                if (!String.IsNullOrEmpty(msgInfo.MsgContent))
                                {
                                    // The reply is XML for Serverdata; a null message afterwards
                                    // means the parse succeeded.
                                    Serverdata serverData = SerializeXml.DeSerializableObj<Serverdata>(msgInfo.MsgContent, out message);
                                    if (message == null)
                                    {
                                        // CheckPrinterIsFree treats 1 as idle and anything else,
                                        // including -1, as busy or unreachable.
                                        re =Convert.ToInt32(serverData.result);
                                    }
                                    else
                                    {
                                        // A parse failure shows a WinForms box on whatever thread
                                        // called this, and re stays -1.
                                        System.Windows.Forms.MessageBox.Show("This is Error " + message);
                                    }
                                }
                                iwaitIndex = waitMax;
                                break;
                            case "close":
                                re = -1;
                                break;
                            case "error":
                                re = -1;
                                iwaitIndex = waitMax;
                                break;
                            default:
                                re = -1;
                                iwaitIndex = waitMax;
                                break;

                        }
                        Thread.Sleep(100);
                    }

                    // Closed here on the normal path and disposed in finally, so the socket is
                    // released even if Connect or parsing throws.
                    clientSocket.Close();
                }
                finally
                {
                    if (clientSocket != null)
                    {
                        (clientSocket as IDisposable).Dispose();
                    }
                }

            }
            return re;
        }
        /// <summary>
        /// 检查打印机是否空闲
        /// </summary>
        public static void CheckPrinterIsFree(string ipAddr, Action<string> freecallback, Action<string> notfreecallback)
        {
            // Blocks for up to about 10 seconds while getPrinterState polls.
            int printerState = getPrinterState(ipAddr);
            if (printerState == 1)
            {
                if (freecallback != null)
                {
                    // Once a callback has run, the calling thread is aborted, so this must be
                    // started on a thread of its own; code after this call in that thread never
                    // runs when the matching callback is non-null.
                    freecallback.Invoke(ipAddr);
                    //打印机空闲关闭线程
                    Thread.CurrentThread.Abort();
                }
            }
            else
            {
                if (notfreecallback != null)
                {
                    notfreecallback.Invoke(ipAddr);
                    //打印机忙关闭线程
                    Thread.CurrentThread.Abort();
                }
            }
        }

        /// <summary>
        /// 搜索打印机
        /// </summary>
        public static Thread searchThread = null;
        /// <summary>
        /// Runs on searchThread. It binds broadcastSocket to the port and loops, turning each
        /// datagram into a PrinterInfo and reporting accepted printers one at a time through
        /// completeCallback. The loop ends only by exception. A 5-second silence throws the
        /// timeout, which goes to nullCallback. That silence also follows the last reply of every
        /// search, so nullCallback marks the end of a search, not only an empty result. Any other
        /// failure goes to overcallback.
        /// </summary>
        private static void FindPrinter(int port, Action<IList<PrinterInfo>> overcallback, Action<Object> completeCallback, Action<object> nullCallback, string printerType)
        {
            try
            {
                // Binds every local interface. The ReuseAddress option set by enableReuseAddres
                // before this lets a new search bind the port again after an earlier socket.
                IPEndPoint localEP = new IPEndPoint(IPAddress.Any, port);
                broadcastSocket.Bind(localEP);
                // Receives the sender's address from each ReceiveFrom call.
                EndPoint Point = (EndPoint)localEP;
                Byte[] result = new Byte[1024];
                Int32 countBytes = 0;
                while (true)
                {
                    // Mono restarts a receive interrupted by the GC with the whole timeout again, so Poll bounds the wait.
                    if (!broadcastSocket.Poll(broadcastSocket.ReceiveTimeout * 1000, SelectMode.SelectRead)) throw new SocketException((int)SocketError.TimedOut);
                    // The Poll just before this waits ReceiveTimeout × 1000 microseconds: 5000 ms
                    // × 1000 = 5,000,000 µs, which is 5 seconds.
                    countBytes = broadcastSocket.ReceiveFrom(result, ref Point);
                    String re = Encoding.UTF8.GetString(result, 0, countBytes);
                    // Point prints as "address:port", so taking the part before ':' leaves the
                    // sender's IPv4 address.
                    string ip = Point.ToString().Split(':')[0];

                    #region 修改后收到ip4Printer广播消息时候添加多次,且可以根据打印机类型选择需要的打印机

                    // For a datagram "P1;1;TypeA" this gives Name "P1", Status "1" and Type
                    // "TypeA"; "P1;1" defaults Type to "X-MAKER". A datagram with no ';' throws
                    // IndexOutOfRangeException, which the general catch routes to overcallback.
                    PrinterInfo printer = new PrinterInfo()
                    {
                        Name = re.Split(';')[0].ToString(),
                        IPAddr = ip,
                        Status = re.Split(';')[1].ToString(),
                        Type = re.Split(';').Length > 2 ? re.Split(';')[2].ToString() : "X-MAKER"
                    };
                    // A null or empty printerType accepts every printer; otherwise Type must match
                    // exactly, case included.
                    if (string.IsNullOrEmpty(printerType) || printerType == printer.Type)
                    {
                        PrinterList.Add(printer);
                        if (completeCallback != null)
                        {
                            completeCallback(printer);
                        }
                    }


                    #endregion
                }
            }
            catch (ThreadAbortException)
            {

            }
            catch (Exception ex)
            {
                // A timeout here comes from the Poll above, meaning no datagram arrived for
                // ReceiveTimeout. When nullCallback is null the method returns without calling
                // overcallback.
                if (ex is SocketException && ((SocketException)ex).SocketErrorCode == SocketError.TimedOut)
                {
                    if (nullCallback != null)
                    {
                        nullCallback(null);
                        Thread.CurrentThread.Abort();
                    }
                    return;
                }

                // Reached for non-timeout failures, such as a failed Bind, a malformed datagram or
                // the socket being closed under the loop.
                if (overcallback != null)
                {
                    overcallback(null);
                    Thread.CurrentThread.Abort();
                }
            }
        }

        /// <summary>
        /// 搜索打印机
        /// </summary>
        private static void FindPrinter(int port, Action<IList<PrinterInfo>> overcallback, Action<Object> completeCallback)
        {
            try
            {
                IPEndPoint localEP = new IPEndPoint(IPAddress.Any, port);
                broadcastSocket.Bind(localEP);
                EndPoint Point = (EndPoint)localEP;
                byte[] result = new byte[1024];
                Int32 countBytes = 0;
                // Accepts at most 30 datagrams and then returns without calling either callback.
                // It does not filter by type and sets Type to "0".
                for (int i = 0; i < 30; i++)
                {
                    // Here a timeout, like every other exception, goes to overcallback.
                    if (!broadcastSocket.Poll(broadcastSocket.ReceiveTimeout * 1000, SelectMode.SelectRead)) throw new SocketException((int)SocketError.TimedOut);
                    countBytes = broadcastSocket.ReceiveFrom(result, ref Point);
                    String re = Encoding.UTF8.GetString(result, 0, countBytes);
                    string ip = Point.ToString().Split(':')[0];
                    PrinterInfo printer = new PrinterInfo() { Name = re.Split(';')[0].ToString(), IPAddr = ip, Type = "0", Status = re.Split(';')[1].ToString() };
                    PrinterList.Add(printer);
                    if (completeCallback != null)
                    {
                        completeCallback(printer);
                    }
                }
            }
            catch (ThreadAbortException)
            {

            }
            catch (Exception )
            {
                {
                    if (overcallback != null)
                    {
                        overcallback(null);
                        Thread.CurrentThread.Abort();
                    }
                }
                return;
            }
        }

        /// <summary>
        /// 搜索所有打印机
        /// </summary>
        /// <param name="callback"></param>
        public static void FindAllPrinter(Action<IList<PrinterInfo>> callback, Action<object> completeCallback, Action<object> nullCallback, string printerType)
        {
        
            // Stops the previous search first; FindPrinter catches the ThreadAbortException so
            // that thread ends quietly.
            if (searchThread != null)
            {
                try
                {
                    searchThread.Abort();
                }
                catch (Exception ex)
                {
                   Console.WriteLine(ex.Message);
                }
            }

            // The old socket is closed so its port binding is released before a new socket binds
            // the same port.
            if (broadcastSocket != null)
            {
                try
                {

                if (broadcastSocket.Connected) broadcastSocket.Shutdown(SocketShutdown.Both); // else it throws and the Close below is skipped
                broadcastSocket.Close();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            #region 初始化原先 打印机集合
            // Cleared before the new thread starts, so results from the previous search do not mix
            // in.
            if (PrinterList == null)
            {
                PrinterList = new List<PrinterInfo>();
            }
            else
            {
                PrinterList.Clear();
            }
            #endregion

            broadcastSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // ReuseAddress must be set before FindPrinter calls Bind to take effect.
            enableReuseAddres(broadcastSocket);
            // Feeds the Poll in FindPrinter, so 5 seconds without a reply ends the search.
            broadcastSocket.ReceiveTimeout = 5000;
            //打印机返回消息端口
            int port = 5533;
            // The thread is stored so the next FindAllPrinter call can abort it.
            searchThread = new Thread(() => FindPrinter(port, callback, completeCallback, nullCallback, printerType));
            searchThread.Start();
        }

        /// <summary>
        /// 搜索所有打印机
        /// </summary>
        /// <param name="callback"></param>
        public static void FindAllPrinter(Action<IList<PrinterInfo>> callback, Action<Object> completeCallback)
        {
            // Unlike the overload above, this one does not stop earlier work; it only closes the
            // shared socket before replacing it.
            if (broadcastSocket != null)
            {
                try
                {
                if (broadcastSocket.Connected) broadcastSocket.Shutdown(SocketShutdown.Both); // else it throws and the Close below is skipped
                    broadcastSocket.Close();
                }
                catch (Exception)
                {
                }
            }
            if (PrinterList == null)
            {
                PrinterList = new List<PrinterInfo>();
            }
            else
            {
                PrinterList.Clear();
            }
            broadcastSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            enableReuseAddres(broadcastSocket);
            broadcastSocket.ReceiveTimeout = 5000;
            int port = 5533;
            WaitCallback callWork = delegate (object a)
            {
                FindPrinter(port, callback, completeCallback);
            };
            // The search runs on a pool thread, so the caller gets no handle to it.
            ThreadPool.QueueUserWorkItem(callWork);
        }

        #region 单发送消息
        
        /// <summary>
        /// Handles one WebSocket event for ThreadSocketMessage. Every call clears bRunning, so the
        /// first event ends the caller's wait loop. A reply builds the connected printer; an error,
        /// or a close that arrives while still waiting, reports failure. A close that follows a
        /// reply finds bRunning already false and stays silent.
        /// </summary>
        private static void DoSocketMessage(ref Boolean bRunning, Serverdata svData, string ip4Printer, Action<object> failedBack, Action<PrinterInfo> successBack)
        {

            switch (svData.socketStatus)
            {
                case SOCKET_STATUS.MESSAGE://收到结果信息
                    if (successBack != null)
                    {
                        // Status is fixed to "1" and Type comes from the reply's model field.
                        // CurrentConnPrinter is set only when successBack is non-null.
                        PrinterInfo printer = new PrinterInfo() { Name = svData.printerName, IPAddr = ip4Printer, Type = svData.model, Status = "1" };
                        CurrentConnPrinter = printer;
                        successBack(printer);
                    }
                    break;
                case SOCKET_STATUS.ERROR://发生错误
                // The when-guard keeps a normal close after a successful reply from being reported
                // as a failure.
                case SOCKET_STATUS.CLOSE when bRunning://未收到结果就关闭（如连接被拒绝）
                    if (failedBack != null)
                    {
                        failedBack("Socket error.");
                    }
                    break;
                default:
                    break;
            }
            bRunning = false;
            svData = null;
        }

        #endregion
        #region udp端口重用
        /// <summary>
        /// udp端口重用
        /// </summary>
        /// <param name="sck"></param>
        public static void enableReuseAddres(Socket sck)
        {
            // Must run before Bind; it allows a new socket to bind the discovery port while an
            // earlier socket still holds it.
            sck.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);

        }
        #endregion
        /// <summary>
        /// Opens a WebSocket to the printer, sends sendMsg once it opens and blocks until
        /// DoSocketMessage clears bRunning or timeoutSeconds pass without activity. bRunning is
        /// captured by the handlers and passed by ref, so their changes are seen by the loop.
        /// </summary>
        private static void ThreadSocketMessage(string ip4Printer, string sendMsg, Action<object> failedBack, Action<PrinterInfo> successBack)
        {
            MsgInfo msgInfo = null;

            bool bRunning = true;
            Serverdata svData = null;
            // Reset again when the socket opens, so connecting and waiting for the reply each get
            // the full 60 seconds.
            DateTime activeTime = DateTime.Now;
            string msgUrl = "ws://" + ip4Printer + ":" + defaultMsgPort + "/ws_api";

            // Stored in the static field so SendMsg and CloseWebSocket can reach this connection.
            clientSocket = new WebSocket(msgUrl);

            clientSocket.WaitTime = new TimeSpan(0, 0, 10);

            clientSocket.OnMessage += (sender, e) =>
            {
                svData = SerializeXml.DeSerializableObj<Serverdata>(e.Data, out message);
                // Marks the parsed reply as a message so DoSocketMessage takes its success branch.
                svData.socketStatus = SOCKET_STATUS.MESSAGE;
                DoSocketMessage(ref bRunning, svData, ip4Printer, failedBack, successBack);
            };

            clientSocket.OnClose += (sender, e) =>
            {
                svData = new Serverdata();
                svData.socketStatus = SOCKET_STATUS.CLOSE;
                DoSocketMessage(ref bRunning, svData, ip4Printer, failedBack, successBack);
            };

            clientSocket.OnError += (sender, e) =>
            {
                svData = new Serverdata();
                svData.socketStatus = SOCKET_STATUS.ERROR;
                DoSocketMessage(ref bRunning, svData, ip4Printer, failedBack, successBack);
            };
            clientSocket.OnOpen += (sender, e) =>
            {
                activeTime = DateTime.Now;
                clientSocket.Send(sendMsg);
            };
            // ConnectAsync returns at once; the loop below is the only wait.
            clientSocket.ConnectAsync();
            while (bRunning)
            {
                TimeSpan ts1 = DateTime.Now.Subtract(activeTime);
                // With no reply more than 60 seconds after the last reset, failedBack gets
                // "Connect Timeout" and the loop breaks.
                if (ts1.TotalSeconds > timeoutSeconds)
                {
                    if (failedBack != null)
                    {
                        failedBack("Connect Timeout");
                    }
                    break;
                }
                Thread.Sleep(100);
            }

            // Closes after success, failure or timeout alike.
            clientSocket.Close();

        }
        /// <summary>
        /// 连接打印机
        /// </summary>
        /// <param name="ip4Printer"></param>
        /// <param name="failedBack"></param>
        /// <param name="successBack"></param>
        private static Thread threadConnect = null;
        public static void ConnectPrinter(string ip4Printer, Action<object> failedBack, Action<PrinterInfo> successBack)
        {
            // Aborts an earlier connect attempt so only the newest one calls back.
            if (threadConnect != null)
            {
                threadConnect.Abort();
            }
            // The command sent once the socket opens is "connectPrint".
            threadConnect = new Thread(() => ThreadSocketMessage(ip4Printer, "connectPrint", failedBack, successBack));
            threadConnect.Start();
        }

        #region 文件传输

        /// <summary>
        /// Chunk count, taken from the printer's -2 reply (totalSeq); getUploadString uses it to
        /// spot the last chunk, and the CLOSE branch of DoFileSend uses it too.
        /// </summary>
        private static Int32 gFileSplitCnt = 0;
        /// <summary>
        /// Chunk size in bytes, taken from the printer's maxLen in the -2 reply.
        /// </summary>
        private static Int32 gFileSplitSize = 0;
        /// <summary>
        /// Decodes chunk bytes as UTF-8 and writes no byte-order mark.
        /// </summary>
        private static System.Text.UTF8Encoding enUTF8WithoutBOM = new System.Text.UTF8Encoding(false);
        /// <summary>
        /// Opened at chunk 0 and closed after the last chunk, so it stays open across the calls
        /// between those two points.
        /// </summary>
        private static System.IO.FileStream uploadFs = null;
        private static System.IO.BinaryReader uploadRd = null;

        /// <summary>
        /// Returns chunk index as text. The reader is opened at index 0 and then reads on from its
        /// current position, so calls must come in order 0, 1, 2 and so on. That is why DoFileSend
        /// resends the saved string on a retry instead of calling this again.
        /// </summary>
        private static string getUploadString(FileInfo uploadFile, Int32 index)
        {
            Byte[] by;

            if (index == 0)
            {
                uploadFs = new System.IO.FileStream(uploadFile.FullName, FileMode.Open, FileAccess.Read);
                uploadRd = new System.IO.BinaryReader(uploadFs, enUTF8WithoutBOM);
            }

            // The number of bytes left after index full chunks, never below 0. For a 10,000-byte
            // file with 4,096-byte chunks, index 2 leaves 10,000 − 8,192 = 1,808.
            long remaining = Math.Max(0L, uploadFile.Length - (long)gFileSplitSize * index);
            // The last chunk takes all remaining bytes; earlier chunks take the smaller of the
            // chunk size and the remaining bytes, so index 0 above reads 4,096.
            if (index == (gFileSplitCnt - 1))
            {
                by = new byte[remaining];
            }
            else
            {
                by = new byte[Math.Min((long)Math.Max(gFileSplitSize, 0), remaining)];
            }
            uploadRd.Read(by, 0, by.Length);

            // Closing after the last chunk releases the file; the next upload reopens it at index
            // 0.
            if (index == (gFileSplitCnt - 1))
            {
                uploadRd.Close();
                uploadFs.Close();
            }

            String content = enUTF8WithoutBOM.GetString(by);
            // The fileUpload message separates its fields with commas, so commas inside the
            // content are replaced with spaces.
            content = content.Replace(',', ' ');
            return content;
        }

        /// <summary>
        ///分片切码
        /// </summary>
        /// <param name="uploadFile">  有效码的副本</param>
        /// <param name="fileSplitSize"> 每片大小</param>
        /// <param name="fileSplitCnt">分片盒数</param>
        /// <returns></returns>
        private static IList<string> sliceCurGcodeFile(FileInfo uploadFile, Int32 fileSplitSize, Int32 fileSplitCnt)
        {
            // Reads the whole file at once into fileSplitCnt strings. For 10,000 bytes, a size of
            // 4,096 and a count of 3, the slices are 4,096, 4,096 and 1,808 bytes; the last slice
            // always takes the remainder.
            byte[] by;

            System.Text.UTF8Encoding enUTF8WithoutBOM = new System.Text.UTF8Encoding(false);

            IList<string> gList = new List<string>();
            // The using blocks close the reader and the file even if a read throws.
            using (System.IO.FileStream uploadFs = new System.IO.FileStream(uploadFile.FullName, FileMode.Open, FileAccess.Read))
            {
                using (System.IO.BinaryReader uploadRd = new System.IO.BinaryReader(uploadFs, enUTF8WithoutBOM))
                {
                    //分片
                    for (Int32 i = 0; i < fileSplitCnt; i++)
                    {
                        if (i == (fileSplitCnt - 1))
                        {
                            by = new byte[uploadFile.Length - fileSplitSize * (i)];
                        }
                        else
                        {
                            by = new byte[fileSplitSize];
                        }
                        uploadRd.Read(by, 0, by.Length);
                        String content = enUTF8WithoutBOM.GetString(by);
                        /* 将逗号 换成 空格 */
                        content = content.Replace(',', ' ');
                        gList.Add(content);
                    }
                }
            }

            return gList;
        }

        /// <summary>
        /// Formats one chunk as "fileUpload,&lt;one-based index&gt;,&lt;length&gt;,&lt;text&gt;".
        /// For curIndex 0 and text "G1 X0" it sends "fileUpload,1,5,G1 X0". The length is the
        /// string's character count, not its UTF-8 byte count.
        /// </summary>
        private static void onUploadFileMessage(WebSocket clientSocket, Serverdata svData, Int32 curIndex, string toSendString)
        {
            Int32 seq = svData.seq;
            string str = "fileUpload," + (curIndex + 1) + "," + (toSendString.Length) + "," + toSendString;
            clientSocket.Send(str);
        }

        /// <summary>
        /// Advances the upload state machine by one WebSocket event. Its ref parameters alias
        /// locals captured in _sendFile, so the index, the pending text and the retry count persist
        /// between events. Replies are told apart by seq: -1 answers the handshake, -2 answers the
        /// header and a positive value acknowledges that chunk number. Every event resets
        /// activeTime, so _sendFile's timeout measures idle time between events.
        /// </summary>
        private static void DoFileSend(
            ref Boolean bRunning, ref DateTime activeTime,
            Serverdata svData, ref Int32 curIndex, ref String toSendString, ref Int32 retrytimes,
            String ip4Printer, FileInfo uploadFileInfo, String fileName,
            Action<object> failedBack, Action<PrinterInfo> successBack, Action<Int32> updateProgress,
            DoWorkEventArgs args)

        {
            // Any event counts as activity and restarts the 60-second idle timer.
            activeTime = DateTime.Now;

            switch (svData.socketStatus)
            {
                case SOCKET_STATUS.MESSAGE:
                    #region 检测先发-1，回应正常后发-2
                    // A result of 0 lets the header go out; any other result repeats the
                    // handshake, this time without the type suffix that OnOpen adds.
                    if (svData.seq == -1)
                    {
                        /* 通知打印机端可以传送文件 */
                        if (svData.result == 0)
                        {
                            /* 上传文件头 */
                            Int32 fileFlag = 1;
                            Int32 fileSplitCnt = 1;
                            // With no fileName, a 2,048-byte "part.gcode" gives
                            // "fileUpload,-2,part.gcode,2048,1,1". A non-empty fileName such as
                            // ".bin" is sent as the name itself.
                            String s = "fileUpload,-2," + (string.IsNullOrEmpty(fileName) ? uploadFileInfo.Name : fileName) + "," + uploadFileInfo.Length + "," + fileFlag + "," + fileSplitCnt;
                            clientSocket.Send(s);
                        }
                        else
                        {
                            //发送 空消息
                            String s = "fileUpload,-1,1";
                            clientSocket.Send(s);
                        }
                    }
                    else if (svData.seq == -2 && svData.result == 0)
                    {

                        if (svData.result == 0)
                        {
                            // The printer chooses the chunk count and size; the client only
                            // follows them.
                            gFileSplitCnt = svData.totalSeq;
                            gFileSplitSize = svData.maxLen;

                            //开始传送数据码
                            curIndex = 0;
                            toSendString = getUploadString(uploadFileInfo, curIndex);
                            onUploadFileMessage(clientSocket, svData, curIndex, toSendString);
                            // Percent is curIndex × 100 / totalSeq in integer math: chunk 0
                            // reports 0, and with totalSeq 4 the fourth chunk reports 75, so 100
                            // is never reported here. uploadWorker is touched only when args is
                            // non-null, that is, when the upload runs through UploadFileToPrint.
                            if (args != null && uploadWorker.WorkerReportsProgress && svData.totalSeq != 0)
                            {
                                uploadWorker.ReportProgress(curIndex * 100 / svData.totalSeq);
                            }
                            if (updateProgress != null && svData.totalSeq != 0)
                            {
                                updateProgress(curIndex * 100 / svData.totalSeq);
                            }
                        }
                        else //打印机端不接受文件传送，定义退出吗 2
                        {
                            Int32 fileFlag = 1;
                            Int32 fileSplitCnt = 1;
                            String s = "fileUpload,-2," + (string.IsNullOrEmpty(fileName) ? uploadFileInfo.Name : fileName) + "," + uploadFileInfo.Length + "," + fileFlag + "," + fileSplitCnt;
                            clientSocket.Send(s);
                        }
                    }
                    else if (svData.seq > 0)
                    {
                        if (svData.result < 0)//数据段发挥错误，重发
                        {
                            // retrytimes is never reset, so it counts error replies over the whole
                            // upload, and the fourth error ends it.
                            if (retrytimes == 3)
                            {
                                if (args != null)
                                {
                                    args.Result = "Upload failed";
                                }
                                if (failedBack != null)
                                {
                                    failedBack(null);
                                }

                                bRunning = false;
                            }
                            else
                            {
                                retrytimes++;
                                //开始传送数据码
                                onUploadFileMessage(clientSocket, svData, curIndex, toSendString);
                                if (args != null && uploadWorker.WorkerReportsProgress && svData.totalSeq != 0)
                                {
                                    uploadWorker.ReportProgress(curIndex * 100 / svData.totalSeq);
                                }
                                if (updateProgress != null && svData.totalSeq != 0)
                                {
                                    updateProgress(curIndex * 100 / svData.totalSeq);
                                }
                            }
                        }
                        else
                        {
                            // An acknowledgement must name the chunk just sent, so its seq must
                            // equal curIndex + 1.
                            if (curIndex != (svData.seq - 1))
                            {
                                if (args != null)
                                {
                                    args.Result = "Upload failed";
                                }
                                if (failedBack != null)
                                {
                                    failedBack(null);
                                }
                                bRunning = false;
                            }

                            // With totalSeq 3, an acknowledgement of seq 3 arrives with curIndex
                            // 2, skips this branch and reports success.
                            if (curIndex < (svData.totalSeq - 1))
                            {
                                curIndex++;
                                //开始传送数据码
                                toSendString = getUploadString(uploadFileInfo, curIndex);
                                onUploadFileMessage(clientSocket, svData, curIndex, toSendString);
                                if (args != null && uploadWorker.WorkerReportsProgress && svData.totalSeq != 0)
                                {
                                    uploadWorker.ReportProgress(curIndex * 100 / svData.totalSeq);
                                }
                                if (updateProgress != null && svData.totalSeq != 0)
                                {
                                    updateProgress(curIndex * 100 / svData.totalSeq);
                                }

                            }
                            else
                            {
                                if (successBack != null)
                                {
                                    // Type is left empty on a successful upload.
                                    PrinterInfo printer = new PrinterInfo() { Name = svData.printerName, IPAddr = ip4Printer, Type = "" };
                                    successBack(printer);
                                }
                                bRunning = false;
                            }
                        }
                    }

                    else
                    {
                        // Reached for seq 0, for seq below -2 and for a -2 reply with a nonzero
                        // result.
                        if (args != null)
                        {
                            args.Result = "Upload failed";
                        }
                        if (failedBack != null)
                        {
                            failedBack(null);
                        }
                        bRunning = false;
                    }
                    #endregion
                    break;
                case SOCKET_STATUS.CLOSE:
                    // A close counts as a failure only before any chunk was read, or while
                    // curIndex is below the last index. With 3 chunks, a close once chunk index 2
                    // has been sent is not reported, even if its acknowledgement never came.
                    if (toSendString == null || curIndex < (gFileSplitCnt - 1))
                    {
                        if (args != null)
                        {
                            args.Result = "Connection close.";
                        }
                        if (failedBack != null)
                        {
                            failedBack(null);
                        }
                    }
                    bRunning = false;
                    break;
                case SOCKET_STATUS.ERROR:
                    if (args != null)
                    {
                        args.Result = "Upload failed";
                    }
                    if (failedBack != null)
                    {
                        failedBack(null);
                    }
                    bRunning = false;
                    break;
                default:
                    // An unknown status ends the wait without calling either callback.
                    bRunning = false;
                    break;
            }
            svData = null;
        }
        /// <summary>
        /// 向打印机发送文件
        /// </summary>
        /// <param name="ip4Printer"></param>
        /// <param name="fileName"></param>
        /// <param name="failedBack"></param>
        /// <param name="successBack"></param>
        /// <returns></returns>
        private static void _sendFile(string ip4Printer, string filePath, string fileName, Action<object> failedBack, Action<PrinterInfo> successBack, Action<int> updateProgress, DoWorkEventArgs args)
        {

            // Both failure paths return before opening a socket, so the caller gets failedBack
            // with a reason and, for a worker, args.Result.
            if (filePath == null)
            {
                if (args != null)
                {
                    args.Result = "file path is null";
                }
                if (failedBack != null)
                {
                    failedBack("file path is null");
                }
                return;
            }
            var uploadFileInfo = new FileInfo(filePath);

            if (!uploadFileInfo.Exists)
            {
                if (args != null)
                {
                    args.Result = "file is not exist";
                }
                if (failedBack != null)
                {
                    failedBack("file is not exist");
                }
                return;
            }

            // These locals are captured by the handlers and passed by ref into DoFileSend, so it
            // sees and updates one shared upload state across events.
            Int32 curIndex = 0;
            String toSendString = null;
            Serverdata svData = null;
            Int32 retrytimes = 0;

            Boolean bRunning = true;
            DateTime activeTime = DateTime.Now;
            string msgUrl = "ws://" + ip4Printer + ":" + defaultMsgPort + "/ws_api";
            // Stored in the static field, which replaces any socket ConnectPrinter left there.
            clientSocket = new WebSocket(msgUrl);
            clientSocket.WaitTime = new TimeSpan(0, 0, 10);
            clientSocket.OnMessage += (sender, e) =>
            {
                // The reply is parsed as XML into Serverdata before DoFileSend inspects its seq
                // and result.
                svData = SerializeXml.DeSerializableObj<Serverdata>(e.Data, out message);
                svData.socketStatus = SOCKET_STATUS.MESSAGE;
                DoFileSend(ref bRunning, ref activeTime, svData, ref curIndex, ref toSendString, ref retrytimes,
                    ip4Printer, uploadFileInfo, fileName,
                     failedBack, successBack, updateProgress, args);
            };

            clientSocket.OnClose += (sender, e) =>
            {
                svData = new Serverdata();
                svData.socketStatus = SOCKET_STATUS.CLOSE;
                DoFileSend(ref bRunning, ref activeTime, svData, ref curIndex, ref toSendString, ref retrytimes,
                    ip4Printer, uploadFileInfo, fileName,
                     failedBack, successBack, updateProgress, args);
            };

            clientSocket.OnError += (sender, e) =>
            {
                svData = new Serverdata();
                svData.socketStatus = SOCKET_STATUS.ERROR;
                DoFileSend(ref bRunning, ref activeTime, svData, ref curIndex, ref toSendString, ref retrytimes,
                    ip4Printer, uploadFileInfo, fileName,
                     failedBack, successBack, updateProgress, args);
            };
            clientSocket.OnOpen += (sender, e) =>
            {
                activeTime = DateTime.Now;
                /* 通知打印机端可以传送文件 */
                String s = ("fileUpload,-1,1");
                // fileName must equal the extension exactly: ".bin" sends "fileUpload,-1,1,1",
                // while "model.bin" falls through and sends ",0".
                if (fileName == ".bin")
                {
                    s = s + (",1");
                    /* 1代表bin文件 */
                }
                else if (fileName == ".img")
                {
                    s = s + (",2");
                    /* 2代表img文件 */
                }
                else if (fileName == ".klp")
                {
                    s = s + (",4");
                    /* 4代表打印盒子文件 */
                }
                else
                {
                    s = s + (",0");/* 默认为0代表文件类型 */
                }
                clientSocket.Send(s);
            };
            // Returns immediately; the loop below waits until DoFileSend clears bRunning or the
            // connection goes idle.
            clientSocket.ConnectAsync();
            while (bRunning)
            {
                TimeSpan ts1 = DateTime.Now.Subtract(activeTime);
                // A gap of more than 60 seconds between events sets "Upload Timeout" and calls
                // failedBack(null).
                if (ts1.TotalSeconds > timeoutSeconds)
                {
                    if (args != null)
                    {
                        args.Result = "Upload Timeout";
                    }
                    if (failedBack != null)
                    {
                        failedBack(null);
                    }
                    break;
                }
                Thread.Sleep(100);
            }

            clientSocket.Close();

        }
        /// <summary>
        /// 向打印机发送文件
        /// </summary>
        /// <param name="ip4Printer"></param>
        /// <param name="fileName"></param>
        /// <param name="failedBack"></param>
        /// <param name="successBack"></param>
        /// <returns></returns>
        public static void SendFile(string ip4Printer, string filePath, string fileName, Action<object> failedBack, Action<PrinterInfo> successBack, Action<int> updateProgress)
        {
            // Starts a dedicated thread per call; args is null, so progress goes only through
            // updateProgress, and every callback runs on that thread.
            Thread t = new Thread(() => _sendFile(ip4Printer, filePath, fileName, failedBack, successBack, updateProgress, null));
            t.Start();
        }

        /// <summary>
        /// RunWorkerAsync is called without an argument, so these statics carry the parameters into
        /// UploadWork, and each UploadFileToPrint call overwrites them.
        /// </summary>
        private static string _ip4Printer = null;
        private static string _filePath = null;
        private static string _fileName = null;
        private static Action<object> _failedBack = null;
        private static Action<PrinterInfo> _successBack = null;
        public delegate void UploadCompleteCallback(object sender, RunWorkerCompletedEventArgs e);
        public delegate void UploadProgressCallback(object sender, ProgressChangedEventArgs e);

        protected static void UploadWork(object sender, DoWorkEventArgs e)
        {
            // Starts empty; _sendFile writes an error text on failure, so RunWorkerCompleted sees
            // "" after a successful upload.
            e.Result = "";
            _sendFile(_ip4Printer, _filePath, _fileName, _failedBack, _successBack, null, e);
        }

        /// <summary>
        /// Read by DoFileSend to report progress, and replaced on every UploadFileToPrint call.
        /// </summary>
        private static BackgroundWorker uploadWorker = null;
        /// <summary>
        /// Runs _sendFile on a new BackgroundWorker. The completion callback gets e.Result: "" on
        /// success, otherwise the failure text.
        /// </summary>
        public static void UploadFileToPrint(string ip4Printer, string filePath, string fileName, Action<object> failedBack, Action<PrinterInfo> successBack, UploadCompleteCallback uploadCompleteCallBack = null, UploadProgressCallback updateProfessCallBack = null)
        {
            _ip4Printer = ip4Printer;
            _filePath = filePath;
            _fileName = fileName;
            _failedBack = failedBack;
            _successBack = successBack;

            uploadWorker = new BackgroundWorker();
            uploadWorker.DoWork += new DoWorkEventHandler(UploadWork);
            uploadWorker.WorkerSupportsCancellation = true;

            if (uploadCompleteCallBack != null)
            {
                uploadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(uploadCompleteCallBack);
            }

            if (updateProfessCallBack != null)
            {
                // DoFileSend checks WorkerReportsProgress before calling ReportProgress, which
                // throws when it is false, so progress is reported only when a progress callback
                // was given.
                uploadWorker.WorkerReportsProgress = true;
                uploadWorker.ProgressChanged += new ProgressChangedEventHandler(updateProfessCallBack);
            }

            // Returns at once; the callbacks fire later on their worker threads.
            uploadWorker.RunWorkerAsync(); //异步执行方式
        }
        #endregion



        #region 保留的 连接照片发送方法(根据需求没有用到)
        /// <summary>
        /// 发送图片信息
        /// </summary>
        /// <param name="sendStr">要打印的Url路径</param>
        /// <param name="action"></param>
        public static void SendMsg(string sendStr, Action<bool> action)
        {
            // Works only while clientSocket is open; other states show a message instead. A null
            // clientSocket throws, and the empty catch swallows it.
            try
            {
                if (clientSocket.ReadyState == WebSocketState.Connecting)
                {
                    MessageBoxEx.ShowMessage(CommonSetting.GetResource("SocketHelper", "Msg1"), CommonSetting.GetResource("SocketHelper", "Msg4"), MessageType.Information);
                }
                else if (clientSocket.ReadyState == WebSocketState.Closed)
                {
                    MessageBoxEx.ShowMessage(CommonSetting.GetResource("SocketHelper", "Msg1"), CommonSetting.GetResource("SocketHelper", "Msg5"), MessageType.Information);
                }
                else if (clientSocket.ReadyState == WebSocketState.Closing)
                {
                    MessageBoxEx.ShowMessage(CommonSetting.GetResource("SocketHelper", "Msg1"), CommonSetting.GetResource("SocketHelper", "Msg6"), MessageType.Information);
                }
                else
                {

                    // Sends parts from PartIndex onward until ReadFile returns an all-zero buffer.
                    // Past the end of the file ReadFile returns a zeroed array of PartSize bytes,
                    // which stops the loop; a part whose bytes really are all zero stops it as
                    // well.
                    while (true)
                    {
                        byte[] data = ReadFile(sendStr, PartIndex, PartSize);
                        if (data.All(s => s == 0)) break;
                        SendFilePath = sendStr;
                        string toString = null;
                        // Each part is preceded by a JSON header. FileName keeps the text after
                        // the last backslash, so "dir\\model.stl" becomes "model.stl".
                        ParamDto par = new ParamDto()
                        {
                            State = clientSocket.ReadyState == WebSocketState.Open ? "0" : "1",
                            IP = clientSocket.Url.Host,
                            Action = "TranferStlFile",
                            Message = "",
                            cmd = "",
                            Port = defaultMsgPort,
                            FileName = sendStr.Remove(0, sendStr.LastIndexOf('\\') + 1),
                            Guid = "",
                            SumCnt = FileCount(sendStr),
                            CurCnt = PartIndex,
                            PrinterType = ""
                        };
                        ObjectSerialize<ParamDto> jh = new ObjectSerialize<ParamDto>();
                        toString = jh.ObjectToJson(par);
                        // The JSON header goes out as a text frame and the part itself as a binary
                        // frame.
                        clientSocket.Send(toString);
                        clientSocket.Send(data);
                        PartIndex++;
                    }
                    // action(true) runs only after the loop finishes on an open socket, never in
                    // the state-message branches.
                    if (action != null)
                    {
                        action(true);
                        return;
                    }
                }
            }
            catch (Exception ) { }
        }
        /// <summary>
        ///文件的总分包次数
        /// </summary>
        /// <param name="zipFile"></param>
        /// <returns></returns>
        private static int FileCount(string zipFile)
        {
            // Ceiling division by PartSize: 7,000,000 bytes gives 2 full parts (6,291,456 bytes)
            // plus 708,544 bytes, so 3; exactly 6,291,456 bytes gives 2.
            long zipLength = ZipFile.GetZipFileSize(zipFile);
            if (zipLength % PartSize == 0)
            {
                return (int)(zipLength / PartSize);
            }
            else
            {
                return (int)(zipLength / PartSize) + 1;
            }
        }
        #endregion

        #region 保留的 关闭连接打印方法(根据需求没有用到)
        /// <summary>
        /// 关闭Close方法
        /// </summary>
        public static void CloseWebSocket()
        {
            // Does nothing until ThreadSocketMessage or _sendFile has created a socket.
            if (clientSocket == null)
            {
                return;
            }
            try
            {
                // A connecting socket is closed synchronously and an open one asynchronously; a
                // closed or closing socket only shows a message.
                if (clientSocket.ReadyState == WebSocketState.Connecting)
                {
                    clientSocket.Close();
                }
                else if (clientSocket.ReadyState == WebSocketState.Closed)
                {
                    MessageBoxEx.ShowMessage(CommonSetting.GetResource("SocketHelper", "Msg1"), CommonSetting.GetResource("SocketHelper", "Msg2"), MessageType.Information);
                }
                else if (clientSocket.ReadyState == WebSocketState.Closing)
                {
                    MessageBoxEx.ShowMessage(CommonSetting.GetResource("SocketHelper", "Msg1"), CommonSetting.GetResource("SocketHelper", "Msg3"), MessageType.Information);
                }
                else
                {
                    clientSocket.CloseAsync();
                }
                return;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// 接收消息处理
        /// </summary>
        /// <param name="msgInfo"></param>
        private static bool ReceiveMsg(MsgInfo msgInfo)
        {
            // Returns true for every event type, so the wait loop in SendFile(byte[]) ends after
            // the first event it reads.
            bool re = false;
            switch (msgInfo.MsgType)
            {
                case "message":
                    // The reply is parsed as XML into ParamDto and dispatched on its Action field.
                    ParamDto serverData = SerializeXml.DeSerializableObj<ParamDto>(msgInfo.MsgContent, out message);
                    switch (serverData.Action)
                    {
                        // "T Pass" reads the next part from SendFilePath and sends it on a new
                        // connection, moving PartIndex forward first.
                        case "T Pass":
                            if (System.IO.File.Exists(SendFilePath))
                            {
                                byte[] data = ReadFile(SendFilePath, PartIndex, PartSize);
                                if (data != null)
                                {
                                    PartIndex++;
                                    SendFile(data);
                                    break;
                                }
                                break;
                            }
                            break;
                        case "TranferStlFile":
                            // State "0" ends the transfer by clearing SendFilePath and appending
                            // the server's message, a marker and CRLF to a local log file.
                            if ("0" == serverData.State)
                            {
                                SendFilePath = null;
                                using (FileStream logStream = new FileStream("F:\\websocketLog.txt", FileMode.OpenOrCreate, FileAccess.Write))
                                {
                                    // OpenOrCreate does not truncate but starts writing at
                                    // position 0, so the position is moved to the end to append.
                                    logStream.Position = logStream.Length;
                                    byte[] data = Encoding.Default.GetBytes(serverData.Message + "%%%%%" + "\r\n");
                                    logStream.Write(data, 0, data.Length);
                                }
                            }
                            else if ("100" == serverData.State)
                            {
                                // Describes the current part. For a 7,000,000-byte file at
                                // PartIndex 3, hasLength is 6,291,456, so FileSize is the
                                // remaining 708,544 and SumCnt is 3.
                                ParamDto obj = new ParamDto() { Action = "TranferStlFile", };
                                var fileLength = new FileInfo(SendFilePath).Length;
                                var okLength = PartSize;
                                var hasLength = (PartIndex - 1) * PartSize;
                                if (((fileLength - hasLength) > 0) && ((fileLength - hasLength) < PartSize))
                                {
                                    okLength = (int)(fileLength - hasLength);
                                }
                                obj.FileSize = okLength.ToString();
                                obj.FileName = Path.GetFileName(SendFilePath);
                                obj.Guid = Guid.NewGuid().ToString("N");
                                obj.SumCnt = (int)(Math.Ceiling(((double)fileLength / (double)PartSize)));
                                obj.CurCnt = PartIndex;
                                SerializeXml.SerializableObj<ParamDto>(obj);
                            }
                            break;
                    }
                    re = true;
                    break;
                case "close":
                    re = true;
                    break;
                case "error":
                    re = true;
                    break;
                default:
                    re = true;
                    break;
            }
            return re;
        }
        /// <summary>
        /// 读取文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="startPos"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static byte[] ReadFile(string fileName, int startPos, int size)
        {
            // startPos is a one-based part number. With size 3,145,728, part 3 starts at
            // 6,291,456; for a 7,000,000-byte file it returns 708,544 bytes.
            byte[] result = null;
            using (FileStream fsRead = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                int fileSize = size;
                startPos = (startPos - 1) * size;
                // When the offset is at or past the end, the length check fails and fileSize stays
                // at size. Position then sits past the end, Read returns nothing and the caller
                // gets a zeroed array.
                if (((fsRead.Length - startPos) > 0) && ((fsRead.Length - startPos) < size))
                {
                    fileSize = (int)fsRead.Length - startPos;
                }
                result = new byte[fileSize];
                fsRead.Position = startPos;
                fsRead.Read(result, 0, fileSize);
            }
            return result;
        }
        /// <summary>
        /// 发送文件
        /// </summary>
        /// <param name="sendStr"></param>
        private static void SendFile(byte[] sendStr)
        {
            // Runs on a pool thread. It opens a fresh WebSocket, sends the bytes once it opens and
            // hands the first recorded event to ReceiveMsg.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                WebSocket clientSocket = new WebSocket("ws://192.168.1.225:" + defaultMsgPort);
                try
                {
                    MsgInfo msgInfo = null;
                    clientSocket.OnMessage += (sender, e) =>
                    {
                        msgInfo = new MsgInfo("message", e.Data);
                    };

                    clientSocket.OnClose += (sender, e) =>
                    {
                        msgInfo = new MsgInfo("close", e.Reason);
                    };

                    clientSocket.OnError += (sender, e) =>
                    {
                        msgInfo = new MsgInfo("error", e.Message);
                    };
                    clientSocket.OnOpen += (sender, e) =>
                    {
                        clientSocket.Send(sendStr);
                    };
                    clientSocket.ConnectAsync();
                    bool isReceive = false;
                    // msgInfo is set by the handlers on other threads; the loop re-checks it until
                    // the first event arrives.
                    while (!isReceive)
                    {
                        if (msgInfo != null)
                        {
                            isReceive = SocketHelper.ReceiveMsg(msgInfo);
                        }
                    }


                }
                finally
                {
                    // Disposing in finally releases the socket whether ReceiveMsg returns or
                    // throws.
                    if (clientSocket != null)
                    {
                        (clientSocket as IDisposable).Dispose();
                    }
                }
            });
        }

        #endregion
    }
}
