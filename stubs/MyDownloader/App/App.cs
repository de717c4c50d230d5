// Stand-in for the MyDownloader application object (library served by no package registry):
// started before downloads are queued, disposed to stop the running ones.
using System;
using MyDownloader.Core;

namespace MyDownloader.App
{
    public class App : IDisposable
    {
        private static readonly App instance = new App();

        public static App Instance
        {
            get { return instance; }
        }

        public bool Started { get; private set; }

        /// <summary>
        /// The downloads live in DownloadManager.Instance; nothing else needs setting up here.
        /// </summary>
        public void Start(string[] args)
        {
            Started = true;
        }

        public void Dispose()
        {
            foreach (Downloader d in DownloadManager.Instance.Downloads)
            {
                d.Abort();
            }
            Started = false;
        }
    }
}
