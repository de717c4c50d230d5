/*
 * An OpenTK GLControl that adds an anti-aliasing probe and ways to save what is currently
 * rendered. Each capture method requires a current GL context. It reads the framebuffer with
 * GL.ReadPixels into a locked 32-bit bitmap, and the captured image is flipped vertically because
 * GL returns the bottom row first. SaveScreenshot writes that image unchanged as a PNG.
 * SaveScreenshotMKS and ScreenshotPanowin (the same code) and Screenshot2Base64 also make pixels
 * of a given background colour transparent and crop to the box of the remaining pixels. They then
 * fit that box into a 640 by 640 thumbnail, written to a file or returned as a Base64 PNG string.
 */
namespace SelsaRen
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using OpenTK;
    using OpenTK.Graphics;
    using OpenTK.Graphics.OpenGL;

    using Graphics = System.Drawing.Graphics;
    using PixelFormat = System.Drawing.Imaging.PixelFormat;

    public class QuasaTia : GLControl
    {
        private IContainer components;

        /// <summary>
        /// Tries even sample counts from 0 to 32 for a mode with 32-bit colour, 24-bit depth and no
        /// stencil. It records a requested count only when the Samples value reported for it is not
        /// yet in the list. Because the list holds requested counts, a request that reports an
        /// earlier count is skipped: if requests 0, 2 and 4 report themselves and 6 upward report
        /// 4, the list is 0, 2, 4 and the result is 4.
        /// </summary>
        public static int MaxAntiAlias()
        {
            var n = new List<int>();

            var maxN = 0;
            do
            {
                var mod = new GraphicsMode(new ColorFormat(32), 24, 0, maxN);

                Console.WriteLine("Samples:" + mod.Samples);

                if (!n.Contains(mod.Samples))
                    n.Add(maxN);

                maxN += 2;
            } while (maxN <= 32);
            // The first pass always adds, because the list starts empty, so Last never runs on an
            // empty list.
            var temp = n.Last();

            Console.WriteLine("Best AntiAlias:" + temp);

            return temp;
        }


        /// <summary>
        /// 将当前显示的场景保存为位图，形成预览图
        /// 参考文档： http://www.opentk.com/node/1739
        /// </summary>
        /// <param name="fileName"></param>
        public void SaveScreenshot(string fileName)
        {
            // ReadPixels needs a current GL context, so the method throws
            // GraphicsContextMissingException when there is none. The caller must make this
            // control's context current, with the frame already drawn.
            if (GraphicsContext.CurrentContext == null)
                throw new GraphicsContextMissingException();
            using (var bmp = new Bitmap(ClientSize.Width, ClientSize.Height))
            {
                // Format32bppArgb stores each pixel as the bytes B, G, R, A, which is what
                // ReadPixels writes with Bgra and UnsignedByte. Its stride is width × 4, so the
                // rows fill the buffer with no padding.
                var data = bmp.LockBits(ClientRectangle, System.Drawing.Imaging.ImageLockMode.ReadWrite,
                    PixelFormat.Format32bppArgb);
                GL.ReadPixels(0, 0, ClientSize.Width, ClientSize.Height, OpenTK.Graphics.OpenGL.PixelFormat.Bgra,
                    PixelType.UnsignedByte, data.Scan0);
                bmp.UnlockBits(data);
                // Rotating 180 degrees and then flipping horizontally amounts to a vertical flip,
                // which turns the bottom-up GL rows upright.
                bmp.RotateFlip(RotateFlipType.Rotate180FlipX);
                bmp.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
                bmp.Dispose();
            }
        }



        /// <summary>
        /// 将当前显示的场景保存为位图，形成预览图
        /// 参考文档： http://www.opentk.com/node/1739
        /// </summary>
        /// <param name="bkColor">背景颜色，该颜色的像素变为透明</param>
        /// <param name="fileName"></param>
        public void SaveScreenshotMKS(Color bkColor,string fileName)
        {
            if (GraphicsContext.CurrentContext == null)
                throw new GraphicsContextMissingException();
            var bmp = new Bitmap(ClientSize.Width, ClientSize.Height);
            var data = bmp.LockBits(ClientRectangle, System.Drawing.Imaging.ImageLockMode.ReadWrite,
                PixelFormat.Format32bppArgb);
            GL.ReadPixels(0, 0, ClientSize.Width, ClientSize.Height, OpenTK.Graphics.OpenGL.PixelFormat.Bgra,
                PixelType.UnsignedByte, data.Scan0);

            // The bounds start at opposite extremes so that the first foreground pixel sets all
            // four. They keep these sentinel values when every pixel matches the background.
            int startx = int.MaxValue;
            int endx = int.MinValue;
            int starty = int.MaxValue; 
            int endy = int.MinValue; 

            // Walks the pixels in memory order, comparing the B, G and R bytes with bkColor and
            // ignoring alpha. Matching pixels become fully transparent white, and every other
            // pixel widens the bounding box. Rows are still bottom-up here, so y = 0 is the
            // screen's bottom row.
            unsafe
            {
                var ptr = (byte*)(void*)data.Scan0;
                for (int y=0;y<data.Height;y++) { 
                    for (int x = 0; x < data.Width; x++)
                    {
                        if (ptr[2] == bkColor.R && ptr[1] == bkColor.G && ptr[0] == bkColor.B)
                        {
                            ptr[0] = 0xFF;
                            ptr[1] = 0xFF;
                            ptr[2] = 0xFF;
                            ptr[3] = 0x00;
                        } 
                        else
                        {
                            if (startx > x)
                                startx = x;
                            if(starty>y)
                                starty = y;
                            if (endx < x)
                                endx =x;
                            if (endy < y)
                                endy = y;

                        }
                        // No per-row adjustment is needed, because a 32-bit stride is exactly
                        // width × 4.
                        ptr += 4;
                    }
                }
            }

            // UnlockBits writes the edited pixels back into bmp. The Width and Height of data stay
            // readable afterwards and are used below.
            bmp.UnlockBits(data);

            // The thumbnail starts fully transparent, so any area that nothing is drawn on stays
            // transparent in the PNG.
            var pic = new Bitmap(640, 640);//缩略图
            //获取画板
            var fileGra = Graphics.FromImage(pic);

            // This test fails only while the sentinels remain, that is, when no pixel differs from
            // the background. Real coordinates always pass the upper-bound checks.
            if (startx >= 0 && starty >= 0
                && startx <= data.Width && starty <= data.Height&&
                endx >= 0 && endy >= 0
                && endx <= data.Width && endy <= data.Height ) {

                // Width and height are end minus start, so a box covering columns 10 to 49 gives a
                // width of 39.
                int width = endx - startx;
                int height = endy - starty;
                //定义画到指定位置大小
                Rectangle targetRec = new Rectangle(0, 0, 640, 640);
                //要从哪里获取原内容
                Rectangle sourceRec = new Rectangle(startx, starty, width, height);



                //主要处理图片的尺寸
                if (width > height)
                {
                    // The box is fitted into 640 × 640 with its proportions kept: a 400 × 200 box
                    // becomes 640 × 320 at Y 0.
                    targetRec.Height = (int)(height / (float)width * 640);
                    // The wide case is drawn in the top rows of pic. The later flip moves it to
                    // rows 320..639 in the 400 × 200 example.
                    targetRec.Y = 0;
                }
                else
                {
                    targetRec.Width = (int)(width / (float)height * 640);
                    // A 200 × 400 box becomes 320 wide at X 160, centred across the thumbnail. A
                    // square box also takes this branch and fills all 640 × 640.
                    targetRec.X = (int)((640 - targetRec.Width) / 2.0);
                }


                fileGra.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                fileGra.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;


                // Only the cropped box is drawn, scaled into targetRec. Its rows are still
                // bottom-up, which the flip below corrects.
                fileGra.DrawImage(bmp, targetRec, sourceRec, GraphicsUnit.Pixel);


                pic.RotateFlip(RotateFlipType.Rotate180FlipX);


            } else { 
                try
                {
                    // Used when the whole scene matches the background. The default image from the
                    // application's Resources/Textures folder is stretched over the full 640 × 640
                    // area without a flip. If loading fails, the exception is swallowed and a
                    // blank transparent thumbnail is saved.
                    bmp = (Bitmap)Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Resources/Textures/Default3D.png", true);  //加载要显示的图片
                    //原始图片的大小属性
                    fileGra.DrawImage(bmp, new Rectangle(0, 0, 640, 640), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
                }
                catch (Exception) { 
                
                }
                
            }

            
            bmp.Dispose();

            // PNG keeps the alpha channel, so the background pixels stay transparent in the file.
            pic.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
            pic.Dispose();
        }


        /// <summary>
        /// 将当前显示的场景保存为位图，形成预览图
        /// 参考文档： http://www.opentk.com/node/1739
        /// </summary>
        /// <param name="bkColor">背景颜色，该颜色的像素变为透明</param>
        public string Screenshot2Base64(Color bkColor)
        {
            // Capture, transparency, crop and 640 × 640 fit are the same as in SaveScreenshotMKS;
            // only the output differs.
            if (GraphicsContext.CurrentContext == null)
                throw new GraphicsContextMissingException();
            var bmp = new Bitmap(ClientSize.Width, ClientSize.Height);
            var data = bmp.LockBits(ClientRectangle, System.Drawing.Imaging.ImageLockMode.ReadWrite,
                PixelFormat.Format32bppArgb);
            GL.ReadPixels(0, 0, ClientSize.Width, ClientSize.Height, OpenTK.Graphics.OpenGL.PixelFormat.Bgra,
                PixelType.UnsignedByte, data.Scan0);

            int startx = int.MaxValue;
            int endx = int.MinValue;
            int starty = int.MaxValue;
            int endy = int.MinValue;

            unsafe
            {
                var ptr = (byte*)(void*)data.Scan0;
                for (int y = 0; y < data.Height; y++)
                {
                    for (int x = 0; x < data.Width; x++)
                    {
                        // Alpha is not compared, so a pixel matches the background whatever alpha
                        // the framebuffer holds.
                        if (ptr[2] == bkColor.R && ptr[1] == bkColor.G && ptr[0] == bkColor.B)
                        {
                            ptr[0] = 0xFF;
                            ptr[1] = 0xFF;
                            ptr[2] = 0xFF;
                            ptr[3] = 0x00;
                        }
                        else
                        {
                            if (startx > x)
                                startx = x;
                            if (starty > y)
                                starty = y;
                            if (endx < x)
                                endx = x;
                            if (endy < y)
                                endy = y;

                        }
                        ptr += 4;
                    }
                }
            }

            bmp.UnlockBits(data);

            var pic = new Bitmap(640, 640);//缩略图
            //获取画板
            var fileGra = Graphics.FromImage(pic);

            // False only when every pixel matched bkColor, which sends the method to the
            // default-image fallback.
            if (startx >= 0 && starty >= 0
                && startx <= data.Width && starty <= data.Height &&
                endx >= 0 && endy >= 0
                && endx <= data.Width && endy <= data.Height)
            {


                int width = endx - startx;
                int height = endy - starty;
                //定义画到指定位置大小
                Rectangle targetRec = new Rectangle(0, 0, 640, 640);
                //要从哪里获取原内容
                Rectangle sourceRec = new Rectangle(startx, starty, width, height);



                //主要处理图片的尺寸
                if (width > height)
                {
                    // For a wider box the height is scaled down and the box is drawn at the top,
                    // which ends up at the bottom after the flip.
                    targetRec.Height = (int)(height / (float)width * 640);
                    targetRec.Y = 0;
                }
                else
                {
                    targetRec.Width = (int)(width / (float)height * 640);
                    targetRec.X = (int)((640 - targetRec.Width) / 2.0);
                }


                fileGra.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                fileGra.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;


                fileGra.DrawImage(bmp, targetRec, sourceRec, GraphicsUnit.Pixel);


                pic.RotateFlip(RotateFlipType.Rotate180FlipX);


            }
            else
            {
                try
                {
                    // Fallback for an all-background scene; a load failure leaves the thumbnail
                    // blank and transparent.
                    bmp = (Bitmap)Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Resources/Textures/Default3D.png", true);  //加载要显示的图片
                    //原始图片的大小属性
                    fileGra.DrawImage(bmp, new Rectangle(0, 0, 640, 640), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
                }
                catch (Exception)
                {

                }

            }


            bmp.Dispose();

            var stream = new System.IO.MemoryStream();

            pic.Save(stream, System.Drawing.Imaging.ImageFormat.Png);


            byte[] buffer = new byte[stream.Length];

            // Save leaves the position at the end of the stream, so it is rewound before the PNG
            // bytes are copied into buffer.
            stream.Position = 0;

            // MemoryStream hands back all the remaining bytes in a single Read, so the buffer is
            // filled completely.
            stream.Read(buffer, 0, (int)stream.Length);

            stream.Close();
            pic.Dispose();

          
            // Returns plain Base64 of the PNG bytes, with no data-URI prefix.
            return Convert.ToBase64String(buffer);
        }

        /// <summary>
        /// 将当前显示的场景保存为位图，形成预览图
        /// 参考文档： http://www.opentk.com/node/1739
        /// </summary>
        /// <param name="bkColor">背景颜色，该颜色的像素变为透明</param>
        /// <param name="fileName"></param>
        public void ScreenshotPanowin(Color bkColor, string fileName)
        {
            // Runs the same steps as SaveScreenshotMKS: it throws without a current GL context,
            // makes bkColor pixels transparent, crops, fits into 640 × 640 and writes a PNG to
            // fileName.
            if (GraphicsContext.CurrentContext == null)
                throw new GraphicsContextMissingException();
            var bmp = new Bitmap(ClientSize.Width, ClientSize.Height);
            var data = bmp.LockBits(ClientRectangle, System.Drawing.Imaging.ImageLockMode.ReadWrite,
                PixelFormat.Format32bppArgb);
            GL.ReadPixels(0, 0, ClientSize.Width, ClientSize.Height, OpenTK.Graphics.OpenGL.PixelFormat.Bgra,
                PixelType.UnsignedByte, data.Scan0);

            int startx = int.MaxValue;
            int endx = int.MinValue;
            int starty = int.MaxValue;
            int endy = int.MinValue;

            unsafe
            {
                var ptr = (byte*)(void*)data.Scan0;
                for (int y = 0; y < data.Height; y++)
                {
                    for (int x = 0; x < data.Width; x++)
                    {
                        // Only an exact match on all three colour bytes counts as background;
                        // near-matches such as antialiased edges are kept as foreground.
                        if (ptr[2] == bkColor.R && ptr[1] == bkColor.G && ptr[0] == bkColor.B)
                        {
                            ptr[0] = 0xFF;
                            ptr[1] = 0xFF;
                            ptr[2] = 0xFF;
                            ptr[3] = 0x00;
                        }
                        else
                        {
                            if (startx > x)
                                startx = x;
                            if (starty > y)
                                starty = y;
                            if (endx < x)
                                endx = x;
                            if (endy < y)
                                endy = y;

                        }
                        ptr += 4;
                    }
                }
            }

            bmp.UnlockBits(data);

            var pic = new Bitmap(640, 640);//缩略图
            //获取画板
            var fileGra = Graphics.FromImage(pic);

            // The sentinel bounds fail this test only when no foreground pixel was found.
            if (startx >= 0 && starty >= 0
                && startx <= data.Width && starty <= data.Height &&
                endx >= 0 && endy >= 0
                && endx <= data.Width && endy <= data.Height)
            {

                int width = endx - startx;
                int height = endy - starty;
                //定义画到指定位置大小
                Rectangle targetRec = new Rectangle(0, 0, 640, 640);
                //要从哪里获取原内容
                Rectangle sourceRec = new Rectangle(startx, starty, width, height);



                //主要处理图片的尺寸
                if (width > height)
                {
                    targetRec.Height = (int)(height / (float)width * 640);
                    targetRec.Y = 0;
                }
                else
                {
                    targetRec.Width = (int)(width / (float)height * 640);
                    // Centres the narrower box horizontally: a 100 × 400 box gives width 160 at X
                    // 240.
                    targetRec.X = (int)((640 - targetRec.Width) / 2.0);
                }


                fileGra.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                fileGra.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;


                fileGra.DrawImage(bmp, targetRec, sourceRec, GraphicsUnit.Pixel);


                pic.RotateFlip(RotateFlipType.Rotate180FlipX);


            }
            else
            {
                try
                {
                    // The default image is stretched over the full thumbnail. Any load error is
                    // swallowed and leaves the PNG transparent.
                    bmp = (Bitmap)Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Resources/Textures/Default3D.png", true);  //加载要显示的图片
                    //原始图片的大小属性
                    fileGra.DrawImage(bmp, new Rectangle(0, 0, 640, 640), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
                }
                catch (Exception)
                {

                }

            }


            bmp.Dispose();

            // Saved as PNG so that the transparent background survives in the file.
            pic.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
            pic.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only InitializeComponent assigns components, so it may be null. It is released only
            // on an explicit Dispose, while the GLControl cleanup in the base class always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
