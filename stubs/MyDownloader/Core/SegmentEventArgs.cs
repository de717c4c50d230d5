namespace MyDownloader.Core
{
    public class SegmentEventArgs : System.EventArgs { }
}
