/*
 * Shows the collected-person list ten rows per page in a grid, with previous/next buttons and a
 * detail link on each row. The constructor stores the instance in the static field and loads page
 * 1. The page buttons move pageIndex and reload. A detail click loads that person and their iris
 * data into the static FormMain fields and switches the insert panel to the detail page.
 * Department names come from the department control, which is refreshed on every load.
 */
using BrateTro.irisDb;
using BrateTro.irisDb.model;
using BrateTro.irisDb.service;
using System;
using System.Data;
using System.Windows.Forms;

namespace BrateTro.insertForm.collection
{
    public partial class CtrlCollectionFrom : UserControl
    {
        public static CtrlCollectionFrom ctrlCollectionFrom = null;
        ICollListViewService iCollListViewService = (ICollListViewService)DbService.getEntity("ICollListViewService");
        IPersonService iPersonService = (IPersonService)DbService.getEntity("IPersonService");
        // 每页条数
        private int baseNum = 10;
        // 当前页，从1开始
        private int pageIndex = 1;
        private int pageCount = 1;

        public CtrlCollectionFrom()
        {
            InitializeComponent();
            ctrlCollectionFrom = this;
            loadData();
        }

        /// <summary>
        /// 加载当前页的采集人员列表
        /// </summary>
        private void loadData()
        {
            try
            {
                int count = iCollListViewService.GetCollCount("");
                // Ceiling division: 25 rows gives (25 + 9) / 10 = 3 pages, and 0 rows still counts
                // as one page so the label never shows page 1 of 0.
                pageCount = count == 0 ? 1 : (count + baseNum - 1) / baseNum;
                // Pulls pageIndex back when rows have gone since the last load. For example, page
                // 3 with only 20 rows left becomes page 2.
                if (pageIndex > pageCount)
                    pageIndex = pageCount;
                DataTable dt = iCollListViewService.GetCollList(baseNum, pageIndex, "");
                dataGridView1.Rows.Clear();
                // Reloads the department names first so that getDeptNameById below matches the
                // current department table.
                FormMain.formMain.ctrlDept.loadData();
                foreach (DataRow row in dt.Rows)
                {
                    string collTime = row[4] == DBNull.Value ? "" : Convert.ToDateTime(row[4]).ToString("yyyy-MM-dd HH:mm:ss");
                    string dept = row[6] == DBNull.Value ? "" : FormMain.formMain.ctrlDept.getDeptNameById(Convert.ToInt64(row[6])).Replace("∨", "").Replace("＞", "").Trim();
                    dataGridView1.Rows.Add(row[0], row[1], row[2], row[3], collTime, row[5], dept, "详情");
                }
                label_page.Text = "第 " + pageIndex + " / " + pageCount + " 页，共 " + count + " 条";
                btn_lastPage.Enabled = pageIndex > 1;
                btn_nextPage.Enabled = pageIndex < pageCount;
            }
            catch (Exception ex)
            {
                MessageBox.Show("获取采集列表失败！" + ex.Message);
            }
        }

        private void btn_lastPage_Click(object sender, EventArgs e)
        {
            if (pageIndex > 1)
            {
                pageIndex--;
                loadData();
                dataGridView1.ClearSelection();
            }
        }

        private void btn_nextPage_Click(object sender, EventArgs e)
        {
            if (pageIndex < pageCount)
            {
                pageIndex++;
                loadData();
                dataGridView1.ClearSelection();
            }
        }

        /// <summary>
        /// 详情按钮：查询人员及虹膜数据后显示详情页
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != Column_detail.Index)
                return;
            // The id is read from the hidden id column, not from the visible cells.
            long id = Convert.ToInt64(dataGridView1.Rows[e.RowIndex].Cells[Column_id.Index].Value);
            // GetDetail 查不到时保留传入的对象，先置空以免显示上一个人的数据
            FormMain.person = new Person();
            FormMain.irisData = new IrisData();
            // The detail page is shown only when GetDetail returns 0. Otherwise the panel stays on
            // this list.
            if (iPersonService.GetDetail(id, ref FormMain.person, ref FormMain.irisData) == 0)
            {
                FormMain.insertService.setToFirst(FormMain.formMain.panel_Insert);
                FormMain.insertService.SetPanelControl(FormMain.formMain.panel_Insert, "detail");
            }
        }
    }
}
