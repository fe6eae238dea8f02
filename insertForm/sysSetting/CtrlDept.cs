/*
 * Builds a two-level department tree from the local department table and shows it in a grid.
 * fillGrid reads all rows and sorts them. It then splits them into top-level units (parent) and,
 * for each top unit, all of its descendants (children). Finally it writes the grid rows and the
 * ID-to-display-name map that getDeptNameById reads. loadData and search both go through fillGrid
 * and differ only in the name filter. getDeptList replaces the local table with the server's list
 * and then reloads, so parent, children and the map always reflect the last fill.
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

namespace BrateTro.insertForm.sysSetting
{
    /// <summary>
    /// 组织机构：sys_dept以两级树的形式列在表格中，上级单位名称前加"∨"，下级单位名称前加"＞"
    /// </summary>
    public partial class CtrlDept : UserControl
    {
        public static CtrlDept ctrlDept;
        /// <summary>
        /// 顶级单位（PID不指向任何单位），列与GetDepts相同：0 ID，2 FULLNAME
        /// </summary>
        public static DataTable parent = new DataTable();
        /// <summary>
        /// Tables[i]为parent第i行的全部下级单位；没有顶级单位时Tables[0]为全部单位
        /// </summary>
        public static DataSet children = new DataSet();
        /// <summary>
        /// Read only by search, which treats null as empty and trims it.
        /// </summary>
        public static string simplenameSearch = "";

        IDeptService deptService = (IDeptService)DbService.getEntity("IDeptService");
        // 单位ID -> 表格中显示的名称
        Dictionary<string, string> deptNames = new Dictionary<string, string>();

        public CtrlDept()
        {
            InitializeComponent();
            ctrlDept = this;
            loadData();
        }

        /// <summary>
        /// 重新读取组织机构，刷新parent、children和表格
        /// </summary>
        public void loadData()
        {
            fillGrid("");
        }

        /// <summary>
        /// 按简称查询，simplenameSearch为空时显示全部
        /// </summary>
        public void search()
        {
            fillGrid((simplenameSearch ?? "").Trim());
        }

        /// <summary>
        /// 上次loadData时该单位在表格中的名称（带"∨"或"＞"），未知的ID为空
        /// </summary>
        public string getDeptNameById(long id)
        {
            string name;
            // Keys are the ID's string form, which matches how addRow stores them.
            return deptNames.TryGetValue(id.ToString(), out name) ? name : "";
        }

        /// <summary>
        /// 从服务器获取组织机构，替换本地组织机构表
        /// </summary>
        public void getDeptList()
        {
            string url = "http://" + ConfigHelper.GetAppConfig("ServerIp") + ":" + ConfigHelper.GetAppConfig("ServerPort") + "/dept";
            List<Dept> depts = null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Proxy = null;
                request.Timeout = 10000;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    depts = JsonConvert.DeserializeObject<List<Dept>>(reader.ReadToEnd());
                }
                if (depts == null || depts.Count == 0)
                    throw new Exception("服务器未返回组织机构");
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(MethodBase.GetCurrentMethod().DeclaringType, "获取组织机构失败：" + ex.Message);
                MessageBox.Show("获取组织机构失败：" + ex.Message, "提示");
                return;
            }

            // Clearing happens only after a non-empty list was received. Every failure above
            // returns before this point and leaves the local table as it was.
            deptService.clearDept();
            int count = 0;
            foreach (Dept dept in depts)
            {
                // count includes only rows for which AddDept returned 0, so the message can report
                // fewer rows than the server sent.
                if (deptService.AddDept(dept) == 0)
                    count++;
            }
            loadData();
            MessageBox.Show("获取组织机构成功，共" + count + "条", "提示");
        }

        private void fillGrid(string filter)
        {
            DataTable depts = deptService.GetDepts();
            if (depts.Columns.Contains("NUM"))
            {
                // Sorts by NUM and then by ID. ToTable returns the rows in that order, and both
                // the loops below and the grid follow it.
                depts.DefaultView.Sort = "NUM, ID";
                depts = depts.DefaultView.ToTable();
            }

            // IDs are looked up by string, so PID values are matched against IDs by their string
            // form.
            Dictionary<string, DataRow> byId = new Dictionary<string, DataRow>();
            foreach (DataRow row in depts.Rows)
                byId[row["ID"].ToString()] = row;

            parent = depts.Clone();
            children = new DataSet();
            List<string> parentIds = new List<string>();
            foreach (DataRow row in depts.Rows)
            {
                // A row whose PID matches no ID is top-level. Each top-level row gets an empty
                // children table at the same index as its row in parent.
                if (!byId.ContainsKey(row["PID"].ToString()))
                {
                    parent.ImportRow(row);
                    parentIds.Add(row["ID"].ToString());
                    DataTable table = depts.Clone();
                    table.TableName = "children" + children.Tables.Count;
                    children.Tables.Add(table);
                }
            }
            foreach (DataRow row in depts.Rows)
            {
                // 沿PID向上找到顶级单位，步数限制防止PID成环
                DataRow top = row;
                // Walks up at most one step per row. Example: A (ID 1), B (ID 2, PID 1) and C (ID
                // 3, PID 2) all climb to A, so children.Tables[0] holds B and C on one level. Rows
                // in a PID cycle never reach a top-level row, so index is -1 and they are not
                // placed in any children table.
                for (int step = 0; step < depts.Rows.Count && byId.ContainsKey(top["PID"].ToString()); step++)
                    top = byId[top["PID"].ToString()];
                int index = parentIds.IndexOf(top["ID"].ToString());
                // When top equals row, the row is itself top-level and is already in parent.
                if (top != row && index >= 0)
                    children.Tables[index].ImportRow(row);
            }
            // With no top-level row, the whole table becomes Tables[0].
            if (parent.Rows.Count == 0)
                children.Tables.Add(depts.Copy());

            deptNames.Clear();
            dataGridView1.Rows.Clear();
            if (parent.Rows.Count == 0)
            {
                // Without top-level rows, the grid lists every row flat with no marker.
                foreach (DataRow row in depts.Rows)
                    addRow(row, "", filter);
            }
            for (int i = 0; i < parent.Rows.Count; i++)
            {
                addRow(parent.Rows[i], "∨ ", filter);
                foreach (DataRow row in children.Tables[i].Rows)
                    addRow(row, "　　＞ ", filter);
            }
        }

        private void addRow(DataRow row, string marker, string filter)
        {
            string simplename = row["SIMPLENAME"].ToString();
            // The name map receives every row, including rows the filter hides, so getDeptNameById
            // still works during a search.
            deptNames[row["ID"].ToString()] = marker + simplename;
            // An empty filter shows everything. Otherwise the match is a case-sensitive substring
            // test on the simple name only.
            if (filter == "" || simplename.Contains(filter))
                dataGridView1.Rows.Add(row["ID"].ToString(), marker + simplename, row["FULLNAME"].ToString(), row["NUM"].ToString(), row["TIPS"].ToString());
        }
    }
}
