/*
 * Switches the page shown inside a host panel. SetPanelControl builds a new control for the given
 * key and docks it as the panel's only child. setToFirst and setToLast change the panel's z-order
 * among its siblings. The collection list calls setToFirst before SetPanelControl to show the
 * detail page.
 */
using System.Windows.Forms;
using BrateTro.insertForm.collection;
using BrateTro.insertForm.sysSetting;

namespace BrateTro.insertForm.service.impl
{
    public class InsertImpl : IInsertService
    {
        /// <summary>
        /// 清空面板并放入frmType对应的页面
        /// </summary>
        public void SetPanelControl(Panel panelMain, string frmType)
        {
            // An unknown frmType leaves control null, so the panel is simply emptied.
            Control control = null;
            switch (frmType)
            {
                case "collect":
                    // Each call builds a new instance. The collection, department and device
                    // controls load their data in their constructors, so switching to them reloads
                    // their data.
                    control = new CtrlCollectionFrom();
                    break;
                case "detail":
                    control = new CtrlDetail();
                    break;
                case "sys":
                    control = new CtrlSysForm();
                    break;
                case "dept":
                    control = new CtrlDept();
                    break;
                case "user":
                    control = new CtrlUser();
                    break;
                case "server":
                    control = new CtrlServer();
                    break;
                case "device":
                    control = new CtrlDevice();
                    break;
            }
            panelMain.Controls.Clear();
            if (control != null)
            {
                control.Dock = DockStyle.Fill;
                panelMain.Controls.Add(control);
            }
        }

        /// <summary>
        /// 面板置于最前
        /// </summary>
        public void setToFirst(Panel panel)
        {
            panel.BringToFront();
        }

        /// <summary>
        /// 面板置于最后
        /// </summary>
        public void setToLast(Panel pan)
        {
            pan.SendToBack();
        }
    }
}
