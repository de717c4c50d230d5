/*
 * Slicer completion and progress delegates, shaped like the completed and progress-changed
 * handlers of BackgroundWorker.
 */
namespace LordeRen
{
    using LanriLix.Math;
    using System.ComponentModel;

    public delegate void SlicerCompleteCallback(object sender, RunWorkerCompletedEventArgs e);

    public delegate void SlicerProgressCallback(object sender, ProgressChangedEventArgs e);
}
