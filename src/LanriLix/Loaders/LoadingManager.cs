/*
 * Counts started and finished items and fires OnLoad when the finished count reaches the started
 * count.
 */
using LanriLix;
using System;

namespace LanriLix.Loaders
{
    public class LoadingManager
    {
        int total;
        int loaded;
        public Action OnLoad;
        public Action OnProgress;
        public Action OnError;
        public LoadingManager(Action onLoad = null, Action onProgress = null, Action onError = null)
        {
            OnLoad = onLoad;
            OnProgress = onProgress;
            OnError = onError;
        }

        public void ItemStart(string url)
        {
            total++;
        }

        public void ItemEnd(string url)
        {
            loaded++;

            // Fires on every catch-up, e.g. start A, end A fires, then start B, end B fires again.
            if (loaded == total && OnLoad != null)
            {
                OnLoad();
            }
        }
    }

    
}
