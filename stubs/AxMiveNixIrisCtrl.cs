// Stand-in for the IxvoVia ActiveX iris control (its events interface IxvoVia._DMiveNixIrisCtrlEvents and its
// AxHost wrapper AxIxvoVia.AxMiveNixIrisCtrl, used by FormEnroll): a plain Control, since Mono cannot show an AxHost.
// Enrollment and matching read the eye images through IrisDevice.EyeImageSource; the answers go through the
// project's AxMiveNixIrisCtrlEventMulticaster, as the device's events would.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IrisDevice;

namespace IxvoVia
{
    /// <summary>
    /// The control's events, as the device calls them.
    /// </summary>
    public interface _DMiveNixIrisCtrlEvents
    {
        void BioIDEnrollBothIrisEvent(int irisTemplateLeft, int irisTemplateRight, int irisImageLeft, int irisImageRight, int irisImageLeft1, int irisImageRight1, int irisSize, int imageSize, int enrollResult);
        void BioIDMatchIrisEvent(int recordID, int matchResult);
        void BioIDEnrollLeftIrisEvent(int irisTemplateLeft, int irisImageLeft, int irisImageLeft1, int irisSize, int imageSize, int enrollResult);
        void BioIDEnrollRightIrisEvent(int irisTemplateRight, int irisImageRight, int irisImageRight1, int irisSize, int imageSize, int enrollResult);
        void StringEnrollBothIrisEvent(string irisTemplateLeft, string irisTemplateRight, string irisImageLeft, string irisImageRight, string irisImageLeft1, string irisImageRight1, int enrollResult);
        void StringEnrollLeftIrisEvent(string irisTemplateLeft, string irisImageLeft, string irisImageLeft1, int enrollResult);
        void StringEnrollRightIrisEvent(string irisTemplateRight, string irisImageRight, string irisImageRight1, int enrollResult);
        void JsonEnrollBothIrisEvent(string resultJson);
        void JsonMatchIrisEvent(string resultJson);
    }
}

namespace AxIxvoVia
{
    /// <summary>
    /// Enrollment answers with the String enroll events: per eye the Base64 of its 1024-byte
    /// template and two Base64 BMP images (the second one only when EnrollSteps is 2 or more), with
    /// enrollResult 1, or 0 and empty texts when an eye has no usable image. Matching answers with
    /// BioIDMatchIrisEvent.
    /// </summary>
    public class AxMiveNixIrisCtrl : Control, ISupportInitialize
    {
        private const int ENTRY_SIZE = 512;
        private const int RECOGNITION_HD = 200;
        private AxMiveNixIrisCtrlEventMulticaster m_Events;
        private int m_RequestId = 0;

        public event _DMiveNixIrisCtrlEvents_StringEnrollBothIrisEventEventHandler StringEnrollBothIrisEvent;
        public event _DMiveNixIrisCtrlEvents_StringEnrollLeftIrisEventEventHandler StringEnrollLeftIrisEvent;
        public event _DMiveNixIrisCtrlEvents_StringEnrollRightIrisEventEventHandler StringEnrollRightIrisEvent;
        public event _DMiveNixIrisCtrlEvents_JsonEnrollBothIrisEventEventHandler JsonEnrollBothIrisEvent;
        public event _DMiveNixIrisCtrlEvents_JsonMatchIrisEventEventHandler JsonMatchIrisEvent;
        public event _DMiveNixIrisCtrlEvents_BioIDEnrollBothIrisEventEventHandler BioIDEnrollBothIrisEvent;
        public event _DMiveNixIrisCtrlEvents_BioIDEnrollLeftIrisEventEventHandler BioIDEnrollLeftIrisEvent;
        public event _DMiveNixIrisCtrlEvents_BioIDEnrollRightIrisEventEventHandler BioIDEnrollRightIrisEvent;
        public event _DMiveNixIrisCtrlEvents_BioIDMatchIrisEventEventHandler BioIDMatchIrisEvent;

        public AxMiveNixIrisCtrl()
        {
            m_Events = new AxMiveNixIrisCtrlEventMulticaster(this);
            EnrollSteps = 2;
        }

        /// <summary>
        /// Images taken per eye in an enrollment (the events carry at most two).
        /// </summary>
        public int EnrollSteps { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Each returns 1 when the enrollment has started; the answer comes after the caller's
        /// handler has returned.
        /// </summary>
        public int BioIDEnrollLeftIris()
        {
            return Start(delegate
            {
                string template, image, image1;
                int result = Enroll(true, out template, out image, out image1);
                m_Events.StringEnrollLeftIrisEvent(template, image, image1, result);
            });
        }

        public int BioIDEnrollRightIris()
        {
            return Start(delegate
            {
                string template, image, image1;
                int result = Enroll(false, out template, out image, out image1);
                m_Events.StringEnrollRightIrisEvent(template, image, image1, result);
            });
        }

        public int BioIDEnrollBothIris()
        {
            return Start(delegate
            {
                string templateLeft, imageLeft, imageLeft1, templateRight, imageRight, imageRight1;
                int resultLeft = Enroll(true, out templateLeft, out imageLeft, out imageLeft1);
                int resultRight = Enroll(false, out templateRight, out imageRight, out imageRight1);
                m_Events.StringEnrollBothIrisEvent(templateLeft, templateRight, imageLeft, imageRight, imageLeft1, imageRight1, resultLeft == 1 && resultRight == 1 ? 1 : 0);
            });
        }

        /// <summary>
        /// An enrollment or match that has not answered yet never answers.
        /// </summary>
        public void BioIDCancel()
        {
            m_RequestId++;
        }

        /// <summary>
        /// irisList is the Base64 of the packed templates (1024 bytes each, e.g. left then right per
        /// person), compared in 512-byte entries. flag and mode are taken as given: every eye that
        /// has an image is tried. Returns 1 when matching has started, 0 for an empty or unreadable
        /// list. The answer is BioIDMatchIrisEvent(recordID, 1) with the 0-based entry number (four
        /// entries per 2048 bytes), or (-1, 0) for no match, or (-1, -1) when no eye has an image.
        /// </summary>
        public int StringMatchIris(string irisList, int flag, int mode)
        {
            byte[] list;
            try
            {
                list = Convert.FromBase64String(irisList);
            }
            catch (Exception)
            {
                return 0;
            }
            if (list.Length < ENTRY_SIZE)
                return 0;
            return Start(delegate
            {
                int recordId = -1;
                int matchResult = -1;
                float best = 1F;
                IAiCamIrisLib.iCamIrisClass matcher = new IAiCamIrisLib.iCamIrisClass();
                foreach (bool left in new bool[] { true, false })
                {
                    EyeShot shot = EyeImageSource.Capture(left);
                    if (shot == null || shot.Template == null)
                        continue;
                    if (matchResult < 0)
                        matchResult = 0;
                    int index = 0;
                    float distance = 1F;
                    matcher.MatchByLongIrisCode(ref index, shot.Template, list, list.Length / ENTRY_SIZE);
                    matcher.GetInformation(RECOGNITION_HD, ref distance);
                    if (index > 0 && distance < best)
                    {
                        best = distance;
                        recordId = index - 1;
                        matchResult = 1;
                    }
                }
                m_Events.BioIDMatchIrisEvent(recordId, matchResult);
            });
        }

        private int Start(MethodInvoker answer)
        {
            int id = ++m_RequestId;
            EyeImageSource.Post(this, delegate
            {
                if (id == m_RequestId)
                    answer();
            });
            return 1;
        }

        private int Enroll(bool left, out string template, out string image, out string image1)
        {
            template = "";
            image = "";
            image1 = "";
            EyeShot first = EyeImageSource.Capture(left);
            EyeShot second = EnrollSteps > 1 ? EyeImageSource.Capture(left) : null;
            if (first == null || first.Template == null || (EnrollSteps > 1 && second == null))
                return 0;
            template = Convert.ToBase64String(first.Template);
            image = first.Image;
            image1 = second != null ? second.Image : "";
            return 1;
        }

        internal void RaiseOnStringEnrollBothIrisEvent(object sender, _DMiveNixIrisCtrlEvents_StringEnrollBothIrisEventEvent e)
        {
            if (StringEnrollBothIrisEvent != null)
                StringEnrollBothIrisEvent(sender, e);
        }

        internal void RaiseOnStringEnrollLeftIrisEvent(object sender, _DMiveNixIrisCtrlEvents_StringEnrollLeftIrisEventEvent e)
        {
            if (StringEnrollLeftIrisEvent != null)
                StringEnrollLeftIrisEvent(sender, e);
        }

        internal void RaiseOnStringEnrollRightIrisEvent(object sender, _DMiveNixIrisCtrlEvents_StringEnrollRightIrisEventEvent e)
        {
            if (StringEnrollRightIrisEvent != null)
                StringEnrollRightIrisEvent(sender, e);
        }

        internal void RaiseOnJsonEnrollBothIrisEvent(object sender, _DMiveNixIrisCtrlEvents_JsonEnrollBothIrisEventEvent e)
        {
            if (JsonEnrollBothIrisEvent != null)
                JsonEnrollBothIrisEvent(sender, e);
        }

        internal void RaiseOnJsonMatchIrisEvent(object sender, _DMiveNixIrisCtrlEvents_JsonMatchIrisEventEvent e)
        {
            if (JsonMatchIrisEvent != null)
                JsonMatchIrisEvent(sender, e);
        }

        internal void RaiseOnBioIDEnrollBothIrisEvent(object sender, _DMiveNixIrisCtrlEvents_BioIDEnrollBothIrisEventEvent e)
        {
            if (BioIDEnrollBothIrisEvent != null)
                BioIDEnrollBothIrisEvent(sender, e);
        }

        internal void RaiseOnBioIDEnrollLeftIrisEvent(object sender, _DMiveNixIrisCtrlEvents_BioIDEnrollLeftIrisEventEvent e)
        {
            if (BioIDEnrollLeftIrisEvent != null)
                BioIDEnrollLeftIrisEvent(sender, e);
        }

        internal void RaiseOnBioIDEnrollRightIrisEvent(object sender, _DMiveNixIrisCtrlEvents_BioIDEnrollRightIrisEventEvent e)
        {
            if (BioIDEnrollRightIrisEvent != null)
                BioIDEnrollRightIrisEvent(sender, e);
        }

        internal void RaiseOnBioIDMatchIrisEvent(object sender, _DMiveNixIrisCtrlEvents_BioIDMatchIrisEventEvent e)
        {
            if (BioIDMatchIrisEvent != null)
                BioIDMatchIrisEvent(sender, e);
        }
    }
}
