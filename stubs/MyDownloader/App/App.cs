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

        /// <summary>
        /// The downloads live in DownloadManager.Instance; this stand-in has no settings or extensions to load.
        /// </summary>
        public void Start(string[] args)
        {
        }

        public void Dispose()
        {
            foreach (Downloader d in DownloadManager.Instance.Downloads)
            {
                d.Abort();
            }
        }
    }
}
