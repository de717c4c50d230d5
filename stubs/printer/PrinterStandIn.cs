// Stand-in for a network 3D printer (the device the app finds and sends G-code to).
// It announces itself by UDP datagrams "Name;Status;Type" to port 5533, and serves
// ws://<address>:8001/ws_api answering getState, connectPrint and the fileUpload sequence
// with <Serverdata> XML replies; each uploaded file is stored in a folder.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace PrinterStub
{
    public class PrinterStandIn
    {
        public string Name = "StandIn";
        public string Status = "1";          // PrinterStatus in the app: 0 Err, 1 Ok, 2 Busy
        public string Type = "X-MAKER";
        public bool Busy;                    // getState answers 1 (busy) instead of 0 (idle)
        public string Folder;
        public IPAddress Address = IPAddress.Loopback;
        public int MaxLen = 16384;           // bytes per chunk
        public int FailChunkOnce;            // answer this chunk once with result -1
        public bool WrongSeq;                // acknowledge chunks with a wrong seq
        public string LastFile;              // path of the last stored file
        public int ChunksReceived;
        public TextWriter Log = TextWriter.Null;

        private WebSocketServer server;

        public PrinterStandIn(string folder)
        {
            Folder = folder;
        }

        public void Start()
        {
            Directory.CreateDirectory(Folder);
            server = new WebSocketServer(Address, 8001);
            server.AddWebSocketService<Api>("/ws_api", () => new Api { Printer = this });
            server.Start();
        }

        public void Stop()
        {
            server.Stop();
        }

        /// <summary>One announcement datagram to the app's discovery port.</summary>
        public void Announce()
        {
            using (UdpClient udp = new UdpClient(new IPEndPoint(Address, 0)))
            {
                byte[] data = Encoding.UTF8.GetBytes(Name + ";" + Status + ";" + Type);
                udp.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, 5533));
            }
        }

        private static string Reply(int result, int seq = 0, int totalSeq = 0, int maxLen = 0, string printerName = "", string model = "")
        {
            return "<Serverdata><result>" + result + "</result><seq>" + seq + "</seq><totalSeq>" + totalSeq +
                "</totalSeq><maxLen>" + maxLen + "</maxLen><printerName>" + SecurityElement.Escape(printerName) +
                "</printerName><model>" + SecurityElement.Escape(model) + "</model></Serverdata>";
        }

        /// <summary>One app connection; holds the state of one upload.</summary>
        private class Api : WebSocketBehavior
        {
            public PrinterStandIn Printer;
            private string fileName;
            private int totalSeq;
            private int nextSeq;
            private bool failed;
            private MemoryStream content;

            protected override void OnMessage(MessageEventArgs e)
            {
                Printer.Log.WriteLine("<- " + (e.Data.Length > 60 ? e.Data.Substring(0, 60) + "..." : e.Data));
                Send(Answer(e.Data));
            }

            private string Answer(string msg)
            {
                PrinterStandIn p = Printer;
                if (msg == "getState")
                {
                    return Reply(p.Busy ? 1 : 0, printerName: p.Name, model: p.Type);
                }
                if (msg == "connectPrint")
                {
                    return Reply(0, printerName: p.Name, model: p.Busy ? "1" : "0");
                }
                if (!msg.StartsWith("fileUpload,"))
                {
                    return Reply(-1);
                }
                string[] part = msg.Split(new[] { ',' }, 4);
                int seq = int.Parse(part[1]);
                if (seq == -1)
                {
                    // fileUpload,-1,1[,kind]
                    return Reply(0, -1);
                }
                if (seq == -2)
                {
                    // fileUpload,-2,name,bytes,flag,count
                    string[] all = msg.Split(',');
                    fileName = Path.GetFileName(all[2]);
                    if (fileName.StartsWith("."))
                    {
                        fileName = "firmware" + fileName;
                    }
                    long size = long.Parse(all[3]);
                    totalSeq = (int)Math.Max(1, (size + p.MaxLen - 1) / p.MaxLen);
                    nextSeq = 1;
                    failed = false;
                    content = new MemoryStream();
                    return Reply(0, -2, totalSeq, p.MaxLen);
                }
                // fileUpload,seq,charCount,text
                p.ChunksReceived++;
                string text = part.Length > 3 ? part[3] : "";
                if (content == null || seq != nextSeq || text.Length != int.Parse(part[2]) || (seq == p.FailChunkOnce && !failed))
                {
                    failed |= seq == p.FailChunkOnce;
                    return Reply(-1, seq, totalSeq);
                }
                if (p.WrongSeq)
                {
                    return Reply(0, seq + 1, totalSeq, printerName: p.Name);
                }
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                content.Write(bytes, 0, bytes.Length);
                nextSeq++;
                if (seq == totalSeq)
                {
                    string path = Path.Combine(p.Folder, fileName);
                    File.WriteAllBytes(path, content.ToArray());
                    p.LastFile = path;
                    p.Log.WriteLine("stored " + path);
                    content = null;
                }
                return Reply(0, seq, totalSeq, printerName: p.Name);
            }
        }
    }
}
