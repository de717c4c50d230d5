using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Drawing.Imaging;

namespace LanriLix.Loaders
{
    public class ImageLoader
    {
        readonly Cache cache;
        LoadingManager manager;

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="manager"></param>
        public ImageLoader(LoadingManager manager = null)
        {
            // Each loader owns its cache, so separate instances never share images.
            cache = new Cache();
            this.manager = manager == null ? EvdeRix.DefaultLoadingManager : manager;
        }

        /// <summary>
        /// Convert from {@code PixelFormat} to {@code EvdeRix.Format}
        /// </summary>
        /// <param name="pixelFormat"></param>
        /// <returns></returns>
        public static int PixelFormatToThree(PixelFormat pixelFormat)
        {
            // Every pixel format, listed or not, maps to RGBAFormat.
            switch (pixelFormat)
            {
                case PixelFormat.Format24bppRgb: return EvdeRix.RGBAFormat;
                case PixelFormat.Format32bppArgb: return EvdeRix.RGBAFormat;
                default: return EvdeRix.RGBAFormat;
            }
        }

        /// <summary>
        /// Load {@code image} from {@code filename} and trigger callbacks.
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="onLoad"></param>
        /// <param name="onProgress"></param>
        /// <param name="onError"></param>
        /// <returns></returns>
        public Bitmap Load(string filename, Action<Bitmap> onLoad = null, Action onProgress = null, Action onError = null)
        {
            // Hashtable returns null for an unknown key, which marks a cache miss.
            Bitmap image = (Bitmap)cache.Get(filename);
            //Loading from cache
            if (image != null)
            {
                // A cache hit returns before ItemStart, so the manager's counts stay unchanged.
                if (onLoad != null)
                    onLoad(image);
                return image;
            }

            // Throws if the file is missing or is not a readable image.
            image = new Bitmap(filename);
            // Rotating 180 degrees and then mirroring on X is a vertical flip, so the top row
            // comes last.
            image.RotateFlip(RotateFlipType.Rotate180FlipX);

            manager.ItemStart(filename);

            if (onLoad != null)
            {
                cache.Add(filename, image);
                onLoad(image);
            }
            manager.ItemEnd(filename);
            return image;
        }
    }
}
