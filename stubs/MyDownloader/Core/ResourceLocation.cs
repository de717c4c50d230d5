// Stand-in for the MyDownloader library (served by no package registry): where a file is fetched from,
// what the server told about it, the states of a download and one segment of it.
using System;

namespace MyDownloader.Core
{
    public class ResourceLocation
    {
        public string URL { get; set; }
    }

    public class RemoteFileInfo
    {
        public long FileSize { get; set; }

        public bool AcceptRanges { get; set; }
    }

    public enum DownloaderState
    {
        NeedToPrepare,
        Preparing,
        WaitingForReconnect,
        Working,
        Ended,
        EndedWithError
    }

    /// <summary>
    /// Bytes InitialStartPosition..EndPosition of the file (EndPosition -1: up to the end, size unknown).
    /// </summary>
    public class Segment
    {
        public int Index { get; set; }

        public long InitialStartPosition { get; set; }

        public long EndPosition { get; set; }

        public long Transfered { get; set; }

        public Exception LastError { get; set; }

        public long TotalToTransfer
        {
            get { return EndPosition < 0 ? 0 : EndPosition - InitialStartPosition + 1; }
        }
    }
}
