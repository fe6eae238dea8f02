/*
 * Hosts a four-tab system settings page for device, organization, user and configuration. Each tab
 * is a rounded panel, and clicking its label or the panel runs one of click1 to click4. That
 * method sets exactly one of four selection flags, paints its tab dark (#2F6FC6) and the others
 * light (#56A3F2), and shows only the toolbar controls that tab uses. It then has the insert
 * service load the tab's content into panelSys under a key string. The toolbar buttons read the
 * flags to forward add, edit, delete and reset to the shared CtrlUser or CtrlDevice instance,
 * while search and fetch go to the shared CtrlDept instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using BrateTro.insertForm.service;
using BrateTro.insertForm.service.impl;

namespace BrateTro.insertForm.sysSetting
{
    public partial class CtrlSysForm : UserControl
    {
        /// <summary>
        /// Service that fills panelSys with the content for a tab key; every tab switch goes
        /// through it.
        /// </summary>
        IInsertService insertService = new InsertImpl();

        public CtrlSysForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it touches the panels and buttons
            // created there. It makes the device tab the one selected on open, so once the control
            // exists one flag is always true.
            click4();
        }

        private void CtrlSysForm_Load(object sender, EventArgs e)
        {
                
        }

        /// <summary>
        /// 添加(弹出添加页面)
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // Only the user and device tabs have a target; on the organization or configuration
            // tab the click does nothing, matching the button being hidden there.
            if (isUserClicked)
                CtrlUser.ctrlUser.clickAdd();
            else if (isDeviceClicked)
                CtrlDevice.ctrlDevice.clickAdd();
        }

        /// <summary>
        /// 修改(弹出修改页面)
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            // Dispatches by the same flags as add; click4 hides this button on the device tab, so
            // the device branch runs only if that visibility changes.
            if (isUserClicked)
                CtrlUser.ctrlUser.clickEdit();
            else if (isDeviceClicked)
                CtrlDevice.ctrlDevice.clickEdit();
        }

        /// <summary>
        /// 删除(弹出删除窗口)
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            if (isUserClicked)
                CtrlUser.ctrlUser.clickDelete();
            else if (isDeviceClicked)
                CtrlDevice.ctrlDevice.clickDelete();
        }

        private void btn_reset_Click(object sender, EventArgs e)
        {
            // Password reset exists only for users; on any other tab the click is ignored.
            if (isUserClicked)
                CtrlUser.ctrlUser.clickReset();
        }

        /// <summary>
        /// Selects the organization tab: shows the name filter, search and fetch buttons, and hides
        /// add, edit, delete, reset and device init.
        /// </summary>
        private void click1()
        {
            isDeptClicked = true;
            isUserClicked = false;
            isSysClicked = false;
            isDeviceClicked = false;

            panel_dept.Back = System.Drawing.ColorTranslator.FromHtml("#2F6FC6");
            panel_user.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");
            panel_sys.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");
            panel_device.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");

            btn_add.Visible = false;
            btn_del.Visible = false;
            btn_edit.Visible = false;
            btn_reset.Visible = false;
            btn_initDevData.Visible = false;

            txt_simpleName.Visible = true;
            btn_searchDept.Visible = true;
            btn_getDeptList.Visible = true;

            //加载组织机构面板
            insertService.SetPanelControl(panelSys, "dept");
            // Runs after the panel is loaded, so the grid being cleared is the one now shown;
            // setting CurrentCell to null also drops the current-cell highlight that
            // ClearSelection alone leaves.
            CtrlDept.ctrlDept.dataGridView1.ClearSelection();//取消默认选中行效果
            CtrlDept.ctrlDept.dataGridView1.CurrentCell = null;
        }

        private void label_dept_Click(object sender, EventArgs e)
        {
            click1();
        }

        private void pnael_dept_Click(object sender, EventArgs e)
        {
            click1();
        }

        /// <summary>
        /// Hover and leave recolor only a tab that is not selected, so the selected tab keeps its
        /// dark color. These handlers are wired to the label, not the panel.
        /// </summary>
        private void label_dept_MouseHover(object sender, EventArgs e)
        {
            if (!isDeptClicked)
                panel_dept.Back = System.Drawing.ColorTranslator.FromHtml("#2F6FC6");
        }

        private void label_dept_MouseLeave(object sender, EventArgs e)
        {
            if (!isDeptClicked)
                panel_dept.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");
        }

        /// <summary>
        /// Selection flags, one per tab; each clickN sets exactly one to true, and the hover
        /// handlers and toolbar buttons read them.
        /// </summary>
        private bool isDeptClicked = false;
        private bool isUserClicked = false;
        private bool isSysClicked = false;
        private bool isDeviceClicked = false;

        /// <summary>
        /// Selects the user tab: add, edit, delete and reset are shown, and the organization search
        /// controls are hidden.
        /// </summary>
        private void click2()
        {
            isDeptClicked = false;
            isUserClicked = true;
            isSysClicked = false;
            isDeviceClicked = false;

            panel_dept.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");
            panel_user.Back = System.Drawing.ColorTranslator.FromHtml("#2F6FC6");
            panel_sys.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");
            panel_device.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");

            btn_add.Visible = true;
            btn_del.Visible = true;
            btn_edit.Visible = true;
            btn_reset.Visible = true;
            btn_initDevData.Visible = false;

            txt_simpleName.Visible = false;
            btn_searchDept.Visible = false;
            btn_getDeptList.Visible = false;

            //加载用户管理面板
            insertService.SetPanelControl(panelSys, "user");
            // Unlike the organization tab, CurrentCell is left as it is here.
            CtrlUser.ctrlUser.dataGridView1.ClearSelection();//取消默认选中行效果
        }
        private void label_user_Click(object sender, EventArgs e)
        {
            click2();
        }

        private void panel_user_Click(object sender, EventArgs e)
        {
            click2();
        }

        private void label_user_MouseHover(object sender, EventArgs e)
        {
            if (!isUserClicked)
                panel_user.Back = System.Drawing.ColorTranslator.FromHtml("#2F6FC6");
        }

        private void label_user_MouseLeave(object sender, EventArgs e)
        {
            if (!isUserClicked)
                panel_user.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");
        }

        /// <summary>
        /// Selects the configuration tab, loaded under the key "server"; every toolbar control is
        /// hidden, so no button acts on this tab.
        /// </summary>
        private void click3()
        {
            isDeptClicked = false;
            isUserClicked = false;
            isSysClicked = true;
            isDeviceClicked = false;

            panel_dept.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");
            panel_user.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");
            panel_sys.Back = System.Drawing.ColorTranslator.FromHtml("#2F6FC6");
            panel_device.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");

            btn_add.Visible = false;
            btn_del.Visible = false;
            btn_edit.Visible = false;
            btn_reset.Visible = false;
            btn_initDevData.Visible = false;

            txt_simpleName.Visible = false;
            btn_searchDept.Visible = false;
            btn_getDeptList.Visible = false;

            insertService.SetPanelControl(panelSys, "server");
        }
        private void label_sys_Click(object sender, EventArgs e)
        {
            click3();
        }

        private void panel_sys_Click(object sender, EventArgs e)
        {
            click3();
        }

        private void label_sys_MouseHover(object sender, EventArgs e)
        {
            if (!isSysClicked)
                panel_sys.Back = System.Drawing.ColorTranslator.FromHtml("#2F6FC6");
        }

        private void label_sys_MouseLeave(object sender, EventArgs e)
        {
            if (!isSysClicked)
                panel_sys.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");
        }

        /// <summary>
        /// Selects the device tab: add, delete and device init are shown, while edit and reset stay
        /// hidden.
        /// </summary>
        private void click4()
        {
            isDeptClicked = false;
            isUserClicked = false;
            isSysClicked = false;
            isDeviceClicked = true;

            panel_dept.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");
            panel_user.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");
            panel_sys.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");
            panel_device.Back = System.Drawing.ColorTranslator.FromHtml("#2F6FC6");

            btn_add.Visible = true;
            btn_del.Visible = true;
            btn_edit.Visible = false;
            btn_reset.Visible = false;
            btn_initDevData.Visible = true;

            txt_simpleName.Visible = false;
            btn_searchDept.Visible = false;
            btn_getDeptList.Visible = false;

            //加载设备管理面板
            insertService.SetPanelControl(panelSys, "device");
        }

        private void label_device_Click(object sender, EventArgs e)
        {
            click4();
        }

        private void panel_device_Click(object sender, EventArgs e)
        {
            click4();
        }

        private void label_device_MouseHover(object sender, EventArgs e)
        {
            if (!isDeviceClicked)
                panel_device.Back = System.Drawing.ColorTranslator.FromHtml("#2F6FC6");
        }

        private void label_device_MouseLeave(object sender, EventArgs e)
        {
            if (!isDeviceClicked)
                panel_device.Back = System.Drawing.ColorTranslator.FromHtml("#56A3F2");
        }

        private void btn_searchDept_Click(object sender, EventArgs e)
        {
            // Stores the typed name in the static filter field before asking the shared
            // organization control to search; empty text is passed through unchanged.
            CtrlDept.simplenameSearch = txt_simpleName.Text;
            CtrlDept.ctrlDept.search();
        }

        private void btn_getDeptList_Click(object sender, EventArgs e)
        {
            // Fetches a new organization list through the shared organization control.
            CtrlDept.ctrlDept.getDeptList();
        }

        private void btn_initDevData_Click(object sender, EventArgs e)
        {
            // Visible only on the device tab; delegates device data initialization to the shared
            // device control.
            CtrlDevice.ctrlDevice.initDevData();
        }
    }
}
