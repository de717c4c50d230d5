using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FenteVo.Printer.Controls._3DPrintConnect.New;
using FenteVo.Printer.Controls.NewDesign;
using FenteVo.Printer.SocketUtil.Entity;
using FenteVo.Printer.SocketUtil.NetConnUtil;
using PrinterStub;
using Xunit;

namespace FenteVo.Printer.Tests
{
    /// <summary>
    /// Finding a printer, connecting and sending G-code, against the printer stand-in
    /// (stubs/printer/PrinterStandIn.cs, run in-process on 127.0.0.1).
    /// </summary>
    public class NetworkTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "network-tests-" + Guid.NewGuid().ToString("N"));
        private readonly PrinterStandIn printer;

        public NetworkTests()
        {
            printer = new PrinterStandIn(Path.Combine(dir, "printer")) { Name = "Bench", Type = "T1", MaxLen = 4096 };
            printer.Start();
        }

        public void Dispose()
        {
            printer.Stop();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Discovery_ListsAnnouncedPrintersOfTheChosenType()
        {
            BlockingCollection<PrinterInfo> found = new BlockingCollection<PrinterInfo>();
            SocketHelper.FindAllPrinter(null, o => found.Add((PrinterInfo)o), null, "T1");
            PrinterInfo info = null;
            for (int i = 0; i < 50 && info == null; i++)
            {
                printer.Type = "Other";
                printer.Announce();
                printer.Type = "T1";
                printer.Announce();
                found.TryTake(out info, 100);
            }
            Assert.Equal(("Bench", "127.0.0.1", "1", "T1"), (info.Name, info.IPAddr, info.Status, info.Type));
            Assert.All(SocketHelper.PrinterList.ToList(), p => Assert.Equal("T1", p.Type));
        }

        [Fact]
        public void Discovery_WithoutAnnouncements_ReportsNoneAfterItsTimeout()
        {
            ManualResetEvent none = new ManualResetEvent(false);
            SocketHelper.FindAllPrinter(null, null, o => none.Set(), "T1");
            Assert.True(none.WaitOne(10000));
        }

        [Fact]
        public void State_IsZeroWhenIdleAndOneWhenBusy()
        {
            Assert.Equal(0, SocketHelper.getPrinterState("127.0.0.1"));
            printer.Busy = true;
            Assert.Equal(1, SocketHelper.getPrinterState("127.0.0.1"));
        }

        [Fact]
        public void Connect_ReportsThePrinterAndMakesItTheCurrentOne()
        {
            PrinterInfo info = Connect("127.0.0.1", out object failure);
            Assert.Equal(("Bench", "127.0.0.1"), (info.Name, info.IPAddr));
            Assert.Same(info, SocketHelper.CurrentConnPrinter);
        }

        [Fact]
        public void Connect_ToAnAddressWithoutPrinter_ReportsTheFailure()
        {
            PrinterInfo info = Connect("127.0.0.2", out object failure);
            Assert.Null(info);
            Assert.NotNull(failure);
        }

        [Fact]
        public void ConnectWindow_RowFollowsEachStatusAndOnlyTheLastClickedRowConnects()
        {
            using (PrinterConWin win = new PrinterConWin())
            {
                PrintersBox box = Ui.Field<PrintersBox>(win, "printersBox");
                IntPtr handle = box.Handle;
                SocketHelper.PrinterList = new List<PrinterInfo> { new PrinterInfo() };
                foreach (string status in new[] { "1", "2", "1" })
                {
                    box.SearchCompleteCallBack(new PrinterInfo { Name = "Bench", IPAddr = "127.0.0.1", Status = status, Type = "T1" });
                }
                box.SearchCompleteCallBack(new PrinterInfo { Name = "None", IPAddr = "127.0.0.2", Status = "1", Type = "T1" });
                Assert.Equal(PrinterStatus.Ok, box.printerItemList[0].Status);
                // The stand-in's answer to the first click waits for this thread, while the
                // refresh button's CanClick lets a second click try an address without printer.
                MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                click.Invoke(box.printerItemList[0], new object[] { EventArgs.Empty });
                Thread.Sleep(1000);
                box.CanClick = true;
                click.Invoke(box.printerItemList[1], new object[] { EventArgs.Empty });
                Ui.WaitUntil(() => box.CanClick, 15);
                Assert.Equal(ConSatus.ConFalse, box.printerItemList[1].LinkStatus);
                Assert.Null(win.ConPrinter);
            }
        }

        [Fact]
        public void Upload_StoresTheSameBytesAndReportsProgress()
        {
            string file = GcodeFile();
            List<int> progress = new List<int>();
            Assert.Equal("", Upload(file, out bool failed, progress));
            Assert.False(failed);
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(printer.Folder, "part.gcode")));
            Assert.Contains(progress, p => p > 0);
        }

        [Fact]
        public void Upload_ChunkAnsweredWithNegativeResult_IsSentAgain()
        {
            printer.FailChunkOnce = 2;
            string file = GcodeFile();
            // Without a progress callback, as the upload allows.
            Assert.Equal("", Upload(file, out bool failed, null));
            Assert.Equal(6, printer.ChunksReceived); // 5 chunks, the second one twice
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(printer.LastFile));
        }

        [Fact]
        public void Upload_AcknowledgedWithWrongSequence_Fails()
        {
            printer.WrongSeq = true;
            Assert.NotEqual("", Upload(GcodeFile(), out bool failed, new List<int>()));
            Assert.True(failed);
            Assert.Null(printer.LastFile);
        }

        /// <summary>About 18 KB of G-code without commas: 5 chunks of 4096 bytes.</summary>
        private string GcodeFile()
        {
            StringBuilder text = new StringBuilder(";FLAVOR:Marlin\n");
            for (int i = 0; i < 1000; i++)
            {
                text.Append("G1 X").Append(i % 200).Append(" Y").Append(i % 180).Append(" E0.0").Append(i % 10).Append('\n');
            }
            string file = Path.Combine(dir, "part.gcode");
            File.WriteAllText(file, text.ToString());
            return file;
        }

        internal static PrinterInfo Connect(string address, out object failure)
        {
            PrinterInfo info = null;
            object failed = null;
            ManualResetEvent done = new ManualResetEvent(false);
            SocketHelper.ConnectPrinter(address, o => { failed = o ?? "failed"; done.Set(); }, p => { info = p; done.Set(); });
            Assert.True(done.WaitOne(15000));
            // The connect thread closes the shared client socket shortly after its answer.
            Thread.Sleep(300);
            failure = failed;
            return info;
        }

        private static string Upload(string file, out bool failed, List<int> progress)
        {
            bool failedBack = false;
            object result = null;
            ManualResetEvent done = new ManualResetEvent(false);
            SocketHelper.UploadFileToPrint("127.0.0.1", file, null, o => failedBack = true, null,
                (s, e) => { result = e.Error != null ? e.Error.Message : e.Result; done.Set(); },
                progress == null ? null : (SocketHelper.UploadProgressCallback)((s, e) => { lock (progress) progress.Add(e.ProgressPercentage); }));
            Assert.True(done.WaitOne(30000));
            failed = failedBack;
            return result as string;
        }
    }
}
