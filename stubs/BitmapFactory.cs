// Stand-in for ImageFormatter.BitmapFactory (image conversion library shipped with the iris device SDK):
// turns a Bitmap into raw 8-bit grey pixels, one byte per pixel, rows top to bottom, no padding.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace ImageFormatter
{
    public static class BitmapFactory
    {
        /// <summary>
        /// Returns width * height grey bytes (0.299 R + 0.587 G + 0.114 B) and sets width and height,
        /// or null for a null image. 8bpp indexed images go through their palette; 24 and 32 bpp are
        /// read directly; any other format is first drawn onto a 24 bpp copy.
        /// </summary>
        public static byte[] ImageToRaw8BitByteArray(Bitmap img, ref int width, ref int height)
        {
            width = 0;
            height = 0;
            if (img == null)
                return null;
            PixelFormat format = img.PixelFormat;
            if (format != PixelFormat.Format8bppIndexed && format != PixelFormat.Format24bppRgb
                && format != PixelFormat.Format32bppRgb && format != PixelFormat.Format32bppArgb && format != PixelFormat.Format32bppPArgb)
            {
                using (Bitmap copy = new Bitmap(img.Width, img.Height, PixelFormat.Format24bppRgb))
                {
                    using (Graphics g = Graphics.FromImage(copy))
                        g.DrawImage(img, 0, 0, img.Width, img.Height);
                    return ImageToRaw8BitByteArray(copy, ref width, ref height);
                }
            }
            int w = img.Width;
            int h = img.Height;
            BitmapData data = img.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, format);
            byte[] line = new byte[Math.Abs(data.Stride)];
            byte[] grey = new byte[w * h];
            try
            {
                byte[] palette = null;
                if (format == PixelFormat.Format8bppIndexed)
                {
                    Color[] entries = img.Palette.Entries;
                    palette = new byte[256];
                    for (int i = 0; i < entries.Length && i < 256; i++)
                        palette[i] = Grey(entries[i].R, entries[i].G, entries[i].B);
                }
                int bytesPerPixel = format == PixelFormat.Format8bppIndexed ? 1 : (format == PixelFormat.Format24bppRgb ? 3 : 4);
                for (int y = 0; y < h; y++)
                {
                    Marshal.Copy(new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), line, 0, line.Length);
                    int o = y * w;
                    for (int x = 0; x < w; x++)
                    {
                        if (palette != null)
                            grey[o + x] = palette[line[x]];
                        else
                        {
                            int p = x * bytesPerPixel;
                            grey[o + x] = Grey(line[p + 2], line[p + 1], line[p]);
                        }
                    }
                }
            }
            finally
            {
                img.UnlockBits(data);
            }
            width = w;
            height = h;
            return grey;
        }

        /// <summary>
        /// Integer weights adding up to 1000, so a grey pixel (v, v, v) gives back exactly v.
        /// </summary>
        private static byte Grey(int r, int g, int b)
        {
            return (byte)((299 * r + 587 * g + 114 * b + 500) / 1000);
        }
    }
}
