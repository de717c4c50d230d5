// Stand-in for the MyDownloader library (served by no package registry): event data naming a download.
namespace MyDownloader.Core
{
    public class DownloaderEventArgs : System.EventArgs
    {
        public DownloaderEventArgs(Downloader downloader)
        {
            Downloader = downloader;
        }

        public Downloader Downloader { get; private set; }
    }
}
