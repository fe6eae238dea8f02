// Stand-in for AxIrisDevCtrlLib (the ActiveX iris camera control and its AxHost wrapper, FormMain deviceType "2"):
// a plain Control, since Mono cannot show an AxHost. A capture reads the eye images through
// IrisDevice.EyeImageSource and answers with OnCapture.
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using IrisDevice;

namespace AxIrisDevCtrlLib
{
    public delegate void _DIrisDevCtrlEvents_OnCaptureEventHandler(object sender, _DIrisDevCtrlEvents_OnCaptureEvent e);

    /// <summary>
    /// result is 0 when every eye asked for was captured. sIrisInfo is JSON with flgResult ("0" =
    /// usable; a normal capture under quality 50 gives "1", a forced one accepts it), hmzp_zy /
    /// hmzp_yy (Base64 BMP, "" for an eye not asked for), zy_xxzlpf / yy_xxzlpf (quality, e.g.
    /// "85.20", "0" for an eye not asked for) and cjtphs (capture time in ms).
    /// </summary>
    public class _DIrisDevCtrlEvents_OnCaptureEvent
    {
        public int result;
        public string sIrisInfo;

        public _DIrisDevCtrlEvents_OnCaptureEvent(int result, string sIrisInfo)
        {
            this.result = result;
            this.sIrisInfo = sIrisInfo;
        }
    }

    public class AxIrisDevCtrl : Control, ISupportInitialize
    {
        private const double MIN_QUALITY = 50;
        private int m_CaptureId = 0;

        public event _DIrisDevCtrlEvents_OnCaptureEventHandler OnCapture;

        /// <summary>
        /// The designer's saved ActiveX state; kept, never read.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public int IrisInit(string json)
        {
            return 0;
        }

        public int IrisClose()
        {
            return StopCapture();
        }

        /// <summary>
        /// A capture that has not answered yet never answers.
        /// </summary>
        public int StopCapture()
        {
            m_CaptureId++;
            return 0;
        }

        /// <summary>
        /// json is {"eyeType":"1|2|3"} (right, left, both). The answer comes through OnCapture after
        /// the caller's handler has returned.
        /// </summary>
        public int StartCapture(string json)
        {
            return Start(json, false);
        }

        /// <summary>
        /// Like StartCapture, but an image under the quality threshold is accepted.
        /// </summary>
        public int StartCaptureForce(string json)
        {
            return Start(json, true);
        }

        private int Start(string json, bool force)
        {
            bool wantLeft;
            bool wantRight;
            EyeImageSource.RequestedEyes(json, out wantLeft, out wantRight);
            int id = ++m_CaptureId;
            EyeImageSource.Post(this, delegate
            {
                if (id == m_CaptureId)
                    DoCapture(wantLeft, wantRight, force);
            });
            return 0;
        }

        private void DoCapture(bool wantLeft, bool wantRight, bool force)
        {
            Stopwatch watch = Stopwatch.StartNew();
            EyeShot left = wantLeft ? EyeImageSource.Capture(true) : null;
            EyeShot right = wantRight ? EyeImageSource.Capture(false) : null;
            watch.Stop();
            bool missing = (wantLeft && left == null) || (wantRight && right == null);
            bool good = (left == null || left.Quality >= MIN_QUALITY) && (right == null || right.Quality >= MIN_QUALITY);
            Dictionary<string, string> info = new Dictionary<string, string>();
            info["flgResult"] = !missing && (good || force) ? "0" : "1";
            info["hmzp_zy"] = left != null ? left.Image : "";
            info["hmzp_yy"] = right != null ? right.Image : "";
            info["zy_xxzlpf"] = left != null ? left.QualityText : "0";
            info["yy_xxzlpf"] = right != null ? right.QualityText : "0";
            info["cjtphs"] = watch.ElapsedMilliseconds.ToString();
            _DIrisDevCtrlEvents_OnCaptureEventHandler handler = OnCapture;
            if (handler != null)
                handler(this, new _DIrisDevCtrlEvents_OnCaptureEvent(missing ? 1 : 0, EyeImageSource.ToJson(info)));
        }
    }
}
