// Stand-in for the MyDownloader library (served by no package registry): the one list of downloads.
using System;
using System.Collections.Generic;

namespace MyDownloader.Core
{
    public class DownloadManager
    {
        private static readonly DownloadManager instance = new DownloadManager();

        private readonly List<Downloader> downloads = new List<Downloader>();

        public static DownloadManager Instance
        {
            get { return instance; }
        }

        public event EventHandler<DownloaderEventArgs> DownloadAdded;

        public event EventHandler<DownloaderEventArgs> DownloadRemoved;

        public event EventHandler<DownloaderEventArgs> DownloadEnded;

        public IList<Downloader> Downloads
        {
            get { return downloads; }
        }

        public Downloader Add(ResourceLocation rl, ResourceLocation[] mirrors, string localFile, int segments, bool autoStart)
        {
            // Unlike MyDownloader, whose Add passes the mirrors to the new Downloader as extra
            // sources for its segments, this stub ignores the mirrors argument, so every segment
            // is fetched from rl alone.
            Downloader d = new Downloader(rl, localFile, segments);
            lock (downloads)
            {
                downloads.Add(d);
            }
            DownloadAdded?.Invoke(this, new DownloaderEventArgs(d));
            if (autoStart)
            {
                d.Start();
            }
            return d;
        }

        public void RemoveDownload(Downloader downloader)
        {
            downloader.Abort();
            lock (downloads)
            {
                downloads.Remove(downloader);
            }
            DownloadRemoved?.Invoke(this, new DownloaderEventArgs(downloader));
        }

        internal void OnDownloadEnded(Downloader downloader)
        {
            DownloadEnded?.Invoke(this, new DownloaderEventArgs(downloader));
        }
    }
}
