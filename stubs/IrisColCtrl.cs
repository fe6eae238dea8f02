// Stand-in for IrisCtrl.IrisColCtrl (the iris camera's .NET capture control, FormMain deviceType "1"):
// a capture reads the eye images through IrisDevice.EyeImageSource and answers with CaptureEvent.
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using IrisDevice;

namespace IrisCtrl
{
    public class IrisColCtrl : UserControl
    {
        /// <summary>
        /// info is JSON with flgResult, hmzp_zy / hmzp_yy (Base64 BMP of the left / right eye),
        /// cjtphs (capture time in ms) and zy_xxzlpf / yy_xxzlpf (quality, e.g. "85.20"). An eye that
        /// was asked for and has no image comes back as a text holding 左眼 or 右眼 in both its
        /// image and its score; an eye not asked for has an empty image and the score "0", as on
        /// the other device.
        /// </summary>
        public delegate void CaptureHandler(string info);

        public event CaptureHandler CaptureEvent;

        private bool captureLeft = true;
        private bool captureRight = true;
        private bool capturePending = false;

        public int IrisInit(string json)
        {
            return 0;
        }

        /// <summary>
        /// json is {"eyeType":"1|2|3"} (right, left, both). Returns 0; the capture answers after
        /// the caller's handler has returned.
        /// </summary>
        public int StartCapture(string json)
        {
            EyeImageSource.RequestedEyes(json, out captureLeft, out captureRight);
            Capture();
            return 0;
        }

        /// <summary>
        /// Takes the images of the eyes last asked for; a capture already on its way is not
        /// started twice.
        /// </summary>
        public new void Capture()
        {
            if (capturePending)
                return;
            capturePending = true;
            EyeImageSource.Post(this, new MethodInvoker(DoCapture));
        }

        private void DoCapture()
        {
            capturePending = false;
            Stopwatch watch = Stopwatch.StartNew();
            EyeShot left = captureLeft ? EyeImageSource.Capture(true) : null;
            EyeShot right = captureRight ? EyeImageSource.Capture(false) : null;
            watch.Stop();
            Dictionary<string, string> info = new Dictionary<string, string>();
            info["flgResult"] = (captureLeft && left == null) || (captureRight && right == null) ? "1" : "0";
            info["hmzp_zy"] = left != null ? left.Image : (captureLeft ? "左眼未采集到虹膜图像" : "");
            info["hmzp_yy"] = right != null ? right.Image : (captureRight ? "右眼未采集到虹膜图像" : "");
            info["cjtphs"] = watch.ElapsedMilliseconds.ToString();
            info["zy_xxzlpf"] = left != null ? left.QualityText : (captureLeft ? "左眼未采集" : "0");
            info["yy_xxzlpf"] = right != null ? right.QualityText : (captureRight ? "右眼未采集" : "0");
            CaptureHandler handler = CaptureEvent;
            if (handler != null)
                handler(EyeImageSource.ToJson(info));
        }
    }
}
