/*
 * Dialog for adding a device (null argument) or editing the one passed in, with the fields
 * prefilled in edit mode. Save validates the trimmed code, IP and port and rejects an IP that is
 * already in use. It then calls AddDevice or EditDevice, and only a return of 0 sets DialogResult
 * to OK, which closes the modal dialog.
 */
using System;
using System.Windows.Forms;
using BrateTro.irisDb;
using BrateTro.irisDb.model;
using BrateTro.irisDb.service;

namespace BrateTro.insertForm.sysSetting
{
    /// <summary>
    /// 添加(device为null)或编辑设备，保存成功时DialogResult为OK
    /// </summary>
    public partial class FormDeviceEdit : Form
    {
        IDeviceService deviceService = (IDeviceService)DbService.getEntity("IDeviceService");
        /// <summary>
        /// Null means add mode; otherwise this is the device being edited, whose Id and old Ip are
        /// read on save.
        /// </summary>
        Device device;

        public FormDeviceEdit(Device device)
        {
            InitializeComponent();
            this.device = device;
            if (device != null)
            {
                this.Text = "编辑设备";
                txt_deviceCode.Text = device.DeviceCode;
                txt_ip.Text = device.Ip;
                txt_port.Text = device.Port;
                txt_remarks.Text = device.Remarks;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            string deviceCode = txt_deviceCode.Text.Trim();
            string ip = txt_ip.Text.Trim();
            string port = txt_port.Text.Trim();
            if (deviceCode == "")
            {
                MessageBox.Show(this, "设备编号不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!CtrlServer.IsIPAddress(ip))
            {
                MessageBox.Show(this, "请输入正确的IP", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!CtrlServer.IsIPPort(port))
            {
                MessageBox.Show(this, "请输入正确的端口", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if ((device == null || ip != device.Ip) && deviceService.GetDeviceByIp(ip) > 0)
            {
                MessageBox.Show(this, "已存在该IP的设备！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (device == null)
            {
                Device newDevice = new Device();
                newDevice.DeviceCode = deviceCode;
                newDevice.Ip = ip;
                newDevice.Port = port;
                newDevice.Remarks = txt_remarks.Text.Trim();
                // A nonzero result returns without a message and leaves the dialog open.
                if (deviceService.AddDevice(newDevice) != 0)
                    return;
                MessageBox.Show(this, "添加成功", "提示");
            }
            else
            {
                if (deviceService.EditDevice(device.Id, deviceCode, ip, port, txt_remarks.Text.Trim()) != 0)
                    return;
                MessageBox.Show(this, "修改成功", "提示");
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
