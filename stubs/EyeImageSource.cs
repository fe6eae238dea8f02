// Stand-in for the image sensor of the iris cameras (IrisCtrl.IrisColCtrl, AxIrisDevCtrlLib.AxIrisDevCtrl,
// AxIxvoVia.AxMiveNixIrisCtrl): a capture reads left.* and right.* (png, bmp, jpg) from the folder named by the
// environment variable BRATETRO_EYES, scaled to the cameras' 640 x 480 frame. A missing folder or file means that
// eye has no image.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IrisDevice
{
    /// <summary>
    /// One captured eye: the image as Base64 of an 8-bit grey BMP (what the cameras deliver), its
    /// grey pixels, its 1024-byte template (null when it cannot be coded) and its quality score.
    /// </summary>
    internal class EyeShot
    {
        public string Image;
        public byte[] Grey;
        public byte[] Template;
        public double Quality;

        /// <summary>
        /// The score as the devices write it, e.g. "85.20".
        /// </summary>
        public string QualityText
        {
            get { return Quality.ToString("F2", System.Globalization.CultureInfo.InvariantCulture); }
        }
    }

    internal static class EyeImageSource
    {
        public const string FolderVariable = "BRATETRO_EYES";
        /// <summary>
        /// The cameras deliver 640 x 480 frames: an image of another size is scaled to it.
        /// </summary>
        public const int FrameWidth = 640;
        public const int FrameHeight = 480;
        private static readonly string[] Extensions = { ".png", ".bmp", ".jpg", ".jpeg" };

        /// <summary>
        /// Reads the left or right eye; null when there is no readable image.
        /// </summary>
        public static EyeShot Capture(bool left)
        {
            Bitmap bitmap = Load(left ? "left" : "right");
            if (bitmap == null)
                return null;
            using (bitmap)
            {
                int width = 0;
                int height = 0;
                EyeShot shot = new EyeShot();
                shot.Grey = ImageFormatter.BitmapFactory.ImageToRaw8BitByteArray(bitmap, ref width, ref height);
                shot.Image = Convert.ToBase64String(GreyBmp(shot.Grey, width, height));
                object code;
                if (new IAiCamIrisLib.iCamIrisClass().CreateLongIrisCode(shot.Grey, out code) == 0)
                    shot.Template = (byte[])code;
                shot.Quality = Quality(shot.Grey, shot.Template);
                return shot;
            }
        }

        /// <summary>
        /// The eyes asked for by the "eyeType" of a capture parameter: 1 right, 2 left, 3 both (the
        /// collType numbers); anything else means both.
        /// </summary>
        public static void RequestedEyes(string json, out bool left, out bool right)
        {
            string eyeType = "3";
            try
            {
                JObject param = JObject.Parse(json);
                if (param["eyeType"] != null)
                    eyeType = param["eyeType"].ToString();
            }
            catch (Exception)
            {
            }
            left = eyeType != "1";
            right = eyeType != "2";
        }

        public static string ToJson(Dictionary<string, string> info)
        {
            return JsonConvert.SerializeObject(info);
        }

        /// <summary>
        /// Runs the answer once the caller's click handler has returned, as a device event would
        /// arrive; without a window handle it runs at once.
        /// </summary>
        public static void Post(Control control, MethodInvoker answer)
        {
            if (control.IsHandleCreated)
                control.BeginInvoke(answer);
            else
                answer();
        }

        private static Bitmap Load(string name)
        {
            string folder = Environment.GetEnvironmentVariable(FolderVariable);
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return null;
            foreach (string ext in Extensions)
            {
                string path = Path.Combine(folder, name + ext);
                if (!File.Exists(path))
                    continue;
                try
                {
                    // Read through a copy so the file is not kept locked.
                    using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
                    using (Bitmap image = new Bitmap(ms))
                        return new Bitmap(image, FrameWidth, FrameHeight);
                }
                catch (Exception)
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Quality 0-100: the share of the template's grid cells that carry texture (its mask; 30 %
        /// or more counts as full), scaled down for low contrast (grey standard deviation under 40).
        /// </summary>
        private static double Quality(byte[] grey, byte[] template)
        {
            if (template == null || grey.Length == 0)
                return 0;
            int textured = 0;
            for (int i = 512; i < 1024; i++)
                for (int v = template[i]; v != 0; v &= v - 1)
                    textured++;
            double mean = 0;
            foreach (byte b in grey)
                mean += b;
            mean /= grey.Length;
            double variance = 0;
            foreach (byte b in grey)
                variance += (b - mean) * (b - mean);
            double deviation = Math.Sqrt(variance / grey.Length);
            return Math.Min(99.99, 100.0 * Math.Min(1.0, textured / (4096 * 0.3)) * Math.Min(1.0, deviation / 40));
        }

        /// <summary>
        /// An 8-bit BMP with a grey palette, rows bottom-up and padded to 4 bytes.
        /// </summary>
        private static byte[] GreyBmp(byte[] grey, int width, int height)
        {
            int stride = (width + 3) & ~3;
            int offset = 14 + 40 + 256 * 4;
            byte[] bmp = new byte[offset + stride * height];
            bmp[0] = (byte)'B';
            bmp[1] = (byte)'M';
            BitConverter.GetBytes(bmp.Length).CopyTo(bmp, 2);
            BitConverter.GetBytes(offset).CopyTo(bmp, 10);
            BitConverter.GetBytes(40).CopyTo(bmp, 14);
            BitConverter.GetBytes(width).CopyTo(bmp, 18);
            BitConverter.GetBytes(height).CopyTo(bmp, 22);
            BitConverter.GetBytes((short)1).CopyTo(bmp, 26);
            BitConverter.GetBytes((short)8).CopyTo(bmp, 28);
            BitConverter.GetBytes(stride * height).CopyTo(bmp, 34);
            BitConverter.GetBytes(256).CopyTo(bmp, 46);
            for (int i = 0; i < 256; i++)
            {
                int p = 54 + i * 4;
                bmp[p] = bmp[p + 1] = bmp[p + 2] = (byte)i;
            }
            for (int y = 0; y < height; y++)
                Array.Copy(grey, y * width, bmp, offset + (height - 1 - y) * stride, width);
            return bmp;
        }
    }
}
