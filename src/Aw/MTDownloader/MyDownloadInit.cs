/*
 * Hooks MyDownloader's DownloadManager events so that each download's progress is logged to
 * downloads.log. MyDownloadInitFunc subscribes to the manager's added, removed and ended events.
 * Each added download then gets handlers for its segment lifecycle and connection info, and each
 * handler formats a line and hands it to Log. Only downloads added after MyDownloadInitFunc runs
 * are hooked, and calling it again registers a second set of handlers, so every event would then
 * be logged twice.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;

using MyDownloader.Core;
using MyDownloader.Core.Common;
#endregion

namespace Aw.MTDownloader
{
    public static class MyDownloadInit
    {
        /// <summary>
        /// Orders the log appends made through this class's Log method.
        /// </summary>
        static readonly object _lock = new object();
        // 初始化MyDownload
        public static void MyDownloadInitFunc()
        {
            DownloadManager.Instance.DownloadAdded += new EventHandler<MyDownloader.Core.DownloaderEventArgs>(Instance_DownloadAdded);
            DownloadManager.Instance.DownloadRemoved += new EventHandler<MyDownloader.Core.DownloaderEventArgs>(Instance_DownloadRemoved);
            DownloadManager.Instance.DownloadEnded += new EventHandler<MyDownloader.Core.DownloaderEventArgs>(Instance_DownloadEnded);
        }
    

        static void Instance_DownloadAdded(object sender, MyDownloader.Core.DownloaderEventArgs e)
        {
            AddDownload(e.Downloader);
        }

        private static void AddDownload(Downloader d)
        {
            // Six handlers are attached per download; SegmentStoped is routed to
            // download_SegmentEnded.
            d.RestartingSegment += new EventHandler<SegmentEventArgs>(download_RestartingSegment);
            d.SegmentStoped += new EventHandler<SegmentEventArgs>(download_SegmentEnded);
            d.SegmentFailed += new EventHandler<SegmentEventArgs>(download_SegmentFailed);
            d.SegmentStarted += new EventHandler<SegmentEventArgs>(download_SegmentStarted);
            d.InfoReceived += new EventHandler(download_InfoReceived);
            d.SegmentStarting += new EventHandler<SegmentEventArgs>(Downloader_SegmentStarting);
        }

        static void download_InfoReceived(object sender, EventArgs e)
        {
            // The sender is cast to Downloader, so this handler expects to be raised only by a
            // download.
            Downloader downloader = (Downloader)sender;
            // The placeholders are out of order: {2} is the URL, {0} is the formatted file size,
            // and {1} is whether the server accepts ranges, reported as Resume.
            Log(downloader, string.Format("Connected to: {2}. File size = {0}, Resume = {1}", ByteFormatter.ToString(downloader.FileSize), downloader.RemoteFileInfo.AcceptRanges, downloader.ResourceLocation.URL), LogMode.Information);
        }

        static void Downloader_SegmentStarting(object sender, SegmentEventArgs e)
        {
            Downloader d = e.Downloader;
            // Positions and segment size pass through ByteFormatter to get readable units; {3} is
            // the URL.
            Log(d, string.Format("Starting segment for {3}, start position = {0}, end position {1}, segment size = {2}", ByteFormatter.ToString(e.Segment.InitialStartPosition), ByteFormatter.ToString(e.Segment.EndPosition), ByteFormatter.ToString(e.Segment.TotalToTransfer), e.Downloader.ResourceLocation.URL), LogMode.Information);
        }

        static void download_SegmentStarted(object sender, SegmentEventArgs e)
        {
            Downloader d = e.Downloader;
            Log(d, string.Format("Started segment for {3}, start position = {0}, end position {1}, segment size = {2}", ByteFormatter.ToString(e.Segment.InitialStartPosition), ByteFormatter.ToString(e.Segment.EndPosition), ByteFormatter.ToString(e.Segment.TotalToTransfer), e.Downloader.ResourceLocation.URL), LogMode.Information);
        }

        static void download_SegmentFailed(object sender, SegmentEventArgs e)
        {
            Downloader d = e.Downloader;
            // Reports the segment's last error message, and is the only handler here that uses
            // LogMode.Error.
            Log(d, string.Format("Download segment ({0}) failed for {2}, reason = {1}", e.Segment.Index, e.Segment.LastError.Message, e.Downloader.ResourceLocation.URL), LogMode.Error);
        }

        static void download_SegmentEnded(object sender, SegmentEventArgs e)
        {
            Downloader d = e.Downloader;
            Log(d, string.Format("Download segment ({0}) ended for {1}", e.Segment.Index, e.Downloader.ResourceLocation.URL), LogMode.Information);
        }

        static void download_RestartingSegment(object sender, SegmentEventArgs e)
        {
            Downloader d = e.Downloader;
            Log(d, string.Format("Download segment ({0}) is restarting for {1}", e.Segment.Index, e.Downloader.ResourceLocation.URL), LogMode.Information);
        }



        /// <summary>
        /// Subscribed in MyDownloadInitFunc but performs no action.
        /// </summary>
        static void Instance_DownloadRemoved(object sender, MyDownloader.Core.DownloaderEventArgs e)
        {
        }

        static void Instance_DownloadEnded(object sender, MyDownloader.Core.DownloaderEventArgs e)
        {
            Log(e.Downloader, string.Format("Download ended {0}", e.Downloader.ResourceLocation.URL), LogMode.Information);
        }

        /// <summary>
        /// Runs the write on a new thread so callers never block on file I/O. Lines are
        /// timestamped, errors are swallowed, and _lock orders the writes among themselves.
        /// </summary>
        static void Log(Downloader downloader, string msg, LogMode m)
        {
            ParameterizedThreadStart call = delegate(object obj) {
                lock (_lock)
                {
                    string fileName = AppDomain.CurrentDomain.BaseDirectory + "\\downloads.log";
                    FileStream aFile;
                    try
                    {
                        aFile = new FileStream(fileName, FileMode.Append);
                        StreamWriter sw = new StreamWriter(aFile);
                        sw.Write("\r\n"+DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"  "+msg+"\r\n");
                        sw.Flush();
                        sw.Close();
                        aFile.Close();
                    }
                    catch(Exception){}
                }
            };
            new Thread(call).Start();
        }
    }
}
