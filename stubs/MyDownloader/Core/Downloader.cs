// Stand-in for the MyDownloader library (served by no package registry): one file fetched over HTTP,
// in parallel byte-range segments when the server accepts ranges, else in one piece.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace MyDownloader.Core
{
    public class Downloader
    {
        private long transfered;
        private volatile bool aborted;
        private volatile DownloaderState state;
        private int requestedSegments;

        public Downloader()
        {
        }

        public Downloader(ResourceLocation rl, string localFile, int segments)
        {
            ResourceLocation = rl;
            LocalFile = localFile;
            requestedSegments = segments;
        }

        public ResourceLocation ResourceLocation { get; set; }

        public string LocalFile { get; set; }

        public long FileSize { get; set; }

        public RemoteFileInfo RemoteFileInfo { get; set; }

        public DownloaderState State
        {
            get { return state; }
            set { state = value; }
        }

        public long Transfered
        {
            get { return Interlocked.Read(ref transfered); }
            set { Interlocked.Exchange(ref transfered, value); }
        }

        public event EventHandler InfoReceived;
        public event EventHandler<SegmentEventArgs> SegmentStarting;
        public event EventHandler<SegmentEventArgs> SegmentStarted;
        public event EventHandler<SegmentEventArgs> SegmentStoped;
        public event EventHandler<SegmentEventArgs> SegmentFailed;
        public event EventHandler<SegmentEventArgs> RestartingSegment;

        public bool IsWorking()
        {
            DownloaderState s = State;
            return s == DownloaderState.Preparing || s == DownloaderState.Working || s == DownloaderState.WaitingForReconnect;
        }

        /// <summary>
        /// Fetches the whole file again on a background thread; State ends as Ended or EndedWithError.
        /// </summary>
        public void Start()
        {
            if (IsWorking())
            {
                return;
            }
            aborted = false;
            Transfered = 0;
            State = DownloaderState.Preparing;
            new Thread(Run) { IsBackground = true }.Start();
        }

        internal void Abort()
        {
            aborted = true;
        }

        private HttpWebRequest CreateRequest(string method)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ResourceLocation.URL);
            request.Method = method;
            request.Timeout = 30000;
            request.ReadWriteTimeout = 30000;
            return request;
        }

        private void Run()
        {
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)CreateRequest("HEAD").GetResponse())
                {
                    RemoteFileInfo = new RemoteFileInfo
                    {
                        FileSize = response.ContentLength,
                        AcceptRanges = string.Equals(response.Headers["Accept-Ranges"], "bytes", StringComparison.OrdinalIgnoreCase)
                    };
                }
                FileSize = RemoteFileInfo.FileSize;
                InfoReceived?.Invoke(this, EventArgs.Empty);

                string folder = Path.GetDirectoryName(Path.GetFullPath(LocalFile));
                Directory.CreateDirectory(folder);
                using (FileStream fs = new FileStream(LocalFile, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    fs.SetLength(Math.Max(FileSize, 0));
                }

                List<Segment> segments = new List<Segment>();
                int count = RemoteFileInfo.AcceptRanges && FileSize > 0 ? (int)Math.Max(1, Math.Min(requestedSegments, FileSize)) : 1;
                long size = FileSize > 0 ? FileSize / count : 0;
                for (int i = 0; i < count; i++)
                {
                    segments.Add(new Segment
                    {
                        Index = i,
                        InitialStartPosition = i * size,
                        EndPosition = FileSize <= 0 ? -1 : (i == count - 1 ? FileSize - 1 : (i + 1) * size - 1)
                    });
                }

                State = DownloaderState.Working;
                List<Thread> threads = new List<Thread>();
                foreach (Segment segment in segments)
                {
                    Segment s = segment;
                    Thread t = new Thread(() => RunSegment(s, count > 1)) { IsBackground = true };
                    threads.Add(t);
                    t.Start();
                }
                foreach (Thread t in threads)
                {
                    t.Join();
                }

                Segment failed = segments.Find(s => s.LastError != null);
                if (failed != null || aborted)
                {
                    State = DownloaderState.EndedWithError;
                    return;
                }
                State = DownloaderState.Ended;
                DownloadManager.Instance.OnDownloadEnded(this);
            }
            catch (Exception)
            {
                State = DownloaderState.EndedWithError;
            }
        }

        private void RunSegment(Segment segment, bool ranged)
        {
            SegmentEventArgs args = new SegmentEventArgs(this, segment);
            try
            {
                SegmentStarting?.Invoke(this, args);
                HttpWebRequest request = CreateRequest("GET");
                if (ranged)
                {
                    request.AddRange(segment.InitialStartPosition, segment.EndPosition);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream input = response.GetResponseStream())
                using (FileStream fs = new FileStream(LocalFile, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                {
                    if (ranged && response.StatusCode != HttpStatusCode.PartialContent)
                    {
                        throw new WebException("The server ignored the byte range of segment " + segment.Index);
                    }
                    SegmentStarted?.Invoke(this, args);
                    fs.Position = segment.InitialStartPosition;
                    byte[] buffer = new byte[8192];
                    int read;
                    while (!aborted && (segment.EndPosition < 0 || segment.Transfered < segment.TotalToTransfer)
                        && (read = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        if (segment.EndPosition >= 0)
                        {
                            read = (int)Math.Min(read, segment.TotalToTransfer - segment.Transfered);
                        }
                        fs.Write(buffer, 0, read);
                        segment.Transfered += read;
                        Interlocked.Add(ref transfered, read);
                    }
                    if (segment.EndPosition >= 0 && segment.Transfered < segment.TotalToTransfer && !aborted)
                    {
                        throw new WebException("The connection closed before segment " + segment.Index + " was complete");
                    }
                }
                SegmentStoped?.Invoke(this, args);
            }
            catch (Exception ex)
            {
                // A failed segment stays failed in this stub: it is never retried,
                // RestartingSegment is never raised and State never becomes WaitingForReconnect.
                // MyDownloader instead waits and restarts failed segments up to its retry limit.
                segment.LastError = ex;
                SegmentFailed?.Invoke(this, args);
            }
        }
    }
}
