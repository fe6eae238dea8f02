/*
 * Lists the locally stored devices and handles adding, editing and deleting them, and pushing
 * local iris templates to one device. loadData fills the grid with every device. selectedDevice
 * turns the selected row's hidden ID into a Device read from the database, and it is the shared
 * first step of edit, delete and push. Add and edit open FormDeviceEdit and reload only when the
 * dialog closes with OK. The push serializes every local template to JSON and reports the count
 * the device sends back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BrateTro.irisDb;
using BrateTro.irisDb.model;
using BrateTro.irisDb.service;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BrateTro.insertForm.sysSetting
{
    /// <summary>
    /// 设备管理：列表、添加、编辑、删除、把本地虹膜数据下发到设备
    /// </summary>
    public partial class CtrlDevice : UserControl
    {
        public static CtrlDevice ctrlDevice;

        IDeviceService deviceService = (IDeviceService)DbService.getEntity("IDeviceService");
        IRecognitionService recognitionService = (IRecognitionService)DbService.getEntity("IRecognitionService");

        public CtrlDevice()
        {
            InitializeComponent();
            ctrlDevice = this;
            loadData();
        }

        private void loadData()
        {
            // 设备数量不多，一页全部显示
            DataTable devices = deviceService.GetDevices(Math.Max(deviceService.GetCount(""), 1), 1, "");
            dataGridView1.Rows.Clear();
            foreach (DataRow row in devices.Rows)
                dataGridView1.Rows.Add(row["id"], row["device_code"], row["ip"], row["port"], row["remarks"]);
        }

        /// <summary>
        /// 选中行对应的设备，未选中时提示并返回null
        /// </summary>
        private Device selectedDevice()
        {
            // The grid has MultiSelect off, so only SelectedRows[0] matters.
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择一个设备！", "提示");
                return null;
            }
            // Reads the hidden col_id cell. The Device returned comes from the database, not from
            // the grid text.
            return deviceService.GetDetailById(Convert.ToInt64(dataGridView1.SelectedRows[0].Cells["col_id"].Value));
        }

        public void clickAdd()
        {
            // Passes null, whereas clickEdit passes the selected device.
            using (FormDeviceEdit form = new FormDeviceEdit(null))
            {
                if (form.ShowDialog() == DialogResult.OK)
                    loadData();
            }
        }

        public void clickEdit()
        {
            Device device = selectedDevice();
            if (device == null)
                return;
            using (FormDeviceEdit form = new FormDeviceEdit(device))
            {
                if (form.ShowDialog() == DialogResult.OK)
                    loadData();
            }
        }

        public void clickDelete()
        {
            Device device = selectedDevice();
            if (device == null)
                return;
            if (MessageBox.Show("确定删除设备" + device.DeviceCode + "？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The grid reloads and success is shown only when Delete returns 0. Any other result
            // shows nothing.
            if (deviceService.Delete(device.Id) == 0)
            {
                loadData();
                MessageBox.Show("删除成功", "提示");
            }
        }

        /// <summary>
        /// 把本地全部虹膜模板以JSON数组POST到设备的/iris，设备回答{"count": 收下的条数}
        /// </summary>
        public void initDevData()
        {
            Device device = selectedDevice();
            if (device == null)
                return;
            DataTable codes = recognitionService.getAllIrisCodeLocal();
            // A null table ends the push silently, before any request is sent.
            if (codes == null)
                return;
            List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
            foreach (DataRow row in codes.Rows)
            {
                Dictionary<string, object> item = new Dictionary<string, object>();
                item["personId"] = row["PERSON_ID"];
                // "as byte[]" turns DBNull into null. Json.NET writes byte arrays as Base64
                // strings and null as JSON null.
                item["irisL1"] = row["IRIS_L1"] as byte[];
                item["irisL2"] = row["IRIS_L2"] as byte[];
                item["irisR1"] = row["IRIS_R1"] as byte[];
                item["irisR2"] = row["IRIS_R2"] as byte[];
                list.Add(item);
            }

            string url = "http://" + device.Ip + ":" + device.Port + "/iris";
            try
            {
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(list));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Proxy = null;
                // The timeout is in milliseconds and applies to getting both the request stream
                // and the response.
                request.Timeout = 30000;
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";
                // ContentLength has to be known before GetRequestStream, which is why the body is
                // serialized to bytes first.
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
                string answer;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    answer = reader.ReadToEnd();
                // A reply that is not JSON, or that lacks an integer count, throws and is caught
                // below. The count shown is the device's own figure and can differ from
                // list.Count.
                int count = (int)JObject.Parse(answer)["count"];
                MessageBox.Show("初始化设备数据成功，共" + count + "条", "提示");
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(MethodBase.GetCurrentMethod().DeclaringType, "初始化设备数据失败：" + ex.Message);
                MessageBox.Show("初始化设备数据失败：" + ex.Message, "提示");
            }
        }
    }
}
