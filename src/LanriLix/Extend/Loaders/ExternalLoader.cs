/*
 * CodeType is a byte-sized tag from 0 to 3, and the two delegates match the completed and
 * progress-changed handler shapes of BackgroundWorker.
 */
namespace LanriLix.Extend.Loaders
{
    using LanriLix.Materials;
    using System.ComponentModel;

    internal enum CodeType : byte
    {
        None = 0,
        Model = 1,
        Fill = 2,
        Support = 3
    }

    public delegate void LoaderCompleteCallback(object sender, RunWorkerCompletedEventArgs e);

    public delegate void LoaderProgressCallback(object sender, ProgressChangedEventArgs e);
}
