using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace BrateTro
{
    /// <summary>
    /// Summary description for bmpTool.
    /// </summary>
    public class bmpTool
    {
        /// <summary>
        /// Returns null for null input; otherwise a new 8bpp grayscale bitmap of the same size.
        /// </summary>
        public static Bitmap RgbToGrayScale(Bitmap original)
        {
            if (original != null)
            {
                // Lock the bitmap's bits.
                Rectangle rect = new Rectangle(0, 0, original.Width, original.Height);
                // Requesting Format24bppRgb makes GDI+ supply 3 bytes per pixel whatever the
                // source format, which the step of 3 below relies on.
                BitmapData bmpData = original.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);

                // Get the address of the first line.
                int width = bmpData.Width;
                int height = bmpData.Height;
                int stride = bmpData.Stride;
                // Row padding after the pixel bytes. GDI+ rounds a 24bpp row up to a multiple of 4
                // bytes, so width 5 gives 15 pixel bytes, stride 16 and offset 1.
                int offset = stride - width * 3;
                IntPtr ptr = bmpData.Scan0;

                // Declare an array to hold the bytes of the bitmap.
                int bytes = stride * height;
                int position = 0, index = 0;

                // Copy the RGB values into the array.
                byte[] rgbValues = new byte[bytes];

                Marshal.Copy(ptr, rgbValues, 0, bytes);

                // Packed with no row padding, one byte per pixel, which is the layout
                // BuiltGrayBitmap reads.
                byte[] grayValues = new byte[width * height];
				
                byte red, green, blue, gray;

                for (var row = 0; row < height; ++row)
                {
                    for (var column = 0; column < width; ++column)
                    {
                        //BGR is typical color sequence for Windows bitmap.
                        blue = rgbValues[position];
                        green = rgbValues[position + 1];
                        red = rgbValues[position + 2];

                        // The standard luma weights 0.299 R + 0.587 G + 0.114 B sum to 1, so the
                        // byte cast never overflows.
                        gray = (byte)(0.299 * red + 0.587 * green + 0.114 * blue);
                        grayValues[index] = gray;

                        position += 3;
                        index += 1;//Next gray value				
                    }
                    position += offset; //Next scan line of source rgb image
                }

                Marshal.Copy(rgbValues, 0, ptr, bytes);
                original.UnlockBits(bmpData);

                return BuiltGrayBitmap(grayValues, width, height);
            }
            return null;
        }

        /// <summary>
        /// Create gray bitmap from gray image, Note: PixelFormat should be 8bits.
        /// </summary>
        private static Bitmap BuiltGrayBitmap(byte[] rawValues, int width, int height)
        {
            // create new image with 8-bit indexed pixel format
            Bitmap bitmap = new Bitmap(
                width,
                height,
                PixelFormat.Format8bppIndexed);

            // create rectangle representing full image
            Rectangle rectangle = new Rectangle(0, 0, width, height);

            // get byte array from bitmap
            BitmapData bmData = bitmap.LockBits(
                rectangle,
                ImageLockMode.WriteOnly,
                    PixelFormat.Format8bppIndexed);
            int stride = bmData.Stride; // number of bytes per row   
            // An 8bpp row is the width rounded up to 4 bytes, so width 5 gives stride 8 and 3
            // padding bytes skipped per row.
            int offset = stride - bmData.Width;// number of padding bytes per row
            IntPtr scan0 = bmData.Scan0;// pointer to first byte of data   
            int bytes = stride * bmData.Height;// number of bytes in image    

            byte[] grayValues = new byte[bytes];
            int position = 0;
            int index = 0;
            for (var i = 0; i < height; i++)
            {
                for (var j = 0; j < width; j++)
                {
                    grayValues[index++] = rawValues[position++];
                }
                index += offset;
            }

            // Copy data and unlock
            Marshal.Copy(grayValues, 0, scan0, bytes);
            bitmap.UnlockBits(bmData);

            //set each colors entry.
            ColorPalette palette;

            // init palette
            using (Bitmap bm8BppSample = new Bitmap(1, 1, PixelFormat.Format8bppIndexed))
            {
                // Grab the palette and modify it
                palette = bm8BppSample.Palette;
            }
            // A gray ramp makes pixel value i show as gray level i. The Palette getter returns a
            // copy, so the ramp only applies once it is assigned back.
            for (int i = 0; i < 256; i++)
                palette.Entries[i] = Color.FromArgb(i, i, i);

            // set the palette
            bitmap.Palette = palette;

            return bitmap;
        }
    }
}
