/*
 * Wraps a bitmap with an update flag, a source path and a format, which defaults to RGBA; Dispose
 * releases the bitmap.
 */
namespace LanriLix.Textures
{
    using System;
    using System.Drawing;

    public class Texture : IDisposable
    {
        public Bitmap Image;
        public bool NeedsUpdate;
        public string SourceFile;
        public int Format;

        public Texture(Bitmap image = null)
        {
            Image = image;
            Format = EvdeRix.RGBAFormat;
        }

        public void Dispose()
        {
            // Setting Image to null makes a second Dispose do nothing.
            Image?.Dispose();
            Image = null;
        }
    }
}
