/*
 * Tab control that enlarges its page area and paints with double buffering. It intercepts
 * TCM_ADJUSTRECT to grow the rectangle by 3 pixels on each side before the native control adjusts
 * it, and it clears WS_CLIPCHILDREN from its window style.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace BrateTro
{
    public class MyTabControl : System.Windows.Forms.TabControl
    {
        private const int TCM_FIRST = 0x1300;
        /// <summary>
        /// 0x1300 + 40 = 0x1328, the tab-control message that converts between window and display
        /// rectangles.
        /// </summary>
        private const int TCM_ADJUSTRECT = TCM_FIRST + 40;
        private System.ComponentModel.IContainer components = null;

        public MyTabControl()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == TCM_ADJUSTRECT)
            {
                // Edits the RECT in place through LParam, so base.WndProc works on the widened
                // rectangle; a left edge of 10 and right edge of 200 become 7 and 203.
                RECT rc = (RECT)m.GetLParam(typeof(RECT));
                rc.Left -= 3;
                rc.Right += 3;
                rc.Top -= 3;
                rc.Bottom += 3;
                Marshal.StructureToPtr(rc, m.LParam, true);
            }

            base.WndProc(ref m);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                parms.Style &= ~0x2000000;  //Turn off WS_CLIPCHILDREN
                return parms;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// The field order must match the Win32 RECT layout so that GetLParam and StructureToPtr
        /// marshal it correctly.
        /// </summary>
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

    }
}
