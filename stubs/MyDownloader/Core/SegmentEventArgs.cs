// Stand-in for the MyDownloader library (served by no package registry): event data naming a segment of a download.
namespace MyDownloader.Core
{
    public class SegmentEventArgs : DownloaderEventArgs
    {
        public SegmentEventArgs(Downloader downloader, Segment segment) : base(downloader)
        {
            Segment = segment;
        }

        public Segment Segment { get; private set; }
    }
}
