namespace MyDownloader.Core
{
    public class Downloader { }
}
