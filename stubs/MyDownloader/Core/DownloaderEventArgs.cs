namespace MyDownloader.Core
{
    public class DownloaderEventArgs : System.EventArgs { }
}
