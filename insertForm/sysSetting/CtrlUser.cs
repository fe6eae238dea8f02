/*
 * Lists every user in a grid and runs add, edit, delete and password reset on the selected row.
 * Each action starts from selectedUser, which rebuilds a User from the grid cells. It then either
 * opens FormUserEdit modally or asks for confirmation and calls the user service. loadData refills
 * the grid after a successful add, edit or delete.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BrateTro.irisDb;
using BrateTro.irisDb.model;
using BrateTro.irisDb.service;

namespace BrateTro.insertForm.sysSetting
{
    /// <summary>
    /// 用户管理：列表、添加、编辑、删除、重置密码
    /// </summary>
    public partial class CtrlUser : UserControl
    {
        /// <summary>
        /// Set to the most recently constructed instance, so a later construction replaces the
        /// earlier reference.
        /// </summary>
        public static CtrlUser ctrlUser;

        IUserService userService = (IUserService)DbService.getEntity("IUserService");

        public CtrlUser()
        {
            InitializeComponent();
            ctrlUser = this;
            loadData();
        }

        /// <summary>
        /// Loads all users as one page. The first argument is the total count clamped to at least
        /// 1, so with zero users it passes 1 rather than 0 and the grid ends up empty.
        /// </summary>
        private void loadData()
        {
            // 用户数量不多，一页全部显示
            DataTable users = userService.GetUsers(Math.Max(userService.GetCount(), 1), 1);
            // Clearing first keeps reloads after add, edit or delete from duplicating rows.
            dataGridView1.Rows.Clear();
            // Cells are added by position in this order, but selectedUser reads them by column
            // name, so the grid's column order must match.
            foreach (DataRow row in users.Rows)
                dataGridView1.Rows.Add(row["id"], row["user_id"], row["name"], row["police_id"], row["user_number"], row["creat_time"], row["IsSynch"]);
        }

        /// <summary>
        /// 选中行对应的用户，未选中时提示并返回null
        /// </summary>
        private User selectedUser()
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择一个用户！", "提示");
                return null;
            }
            // If several rows are selected, only the first one is used.
            DataGridViewRow row = dataGridView1.SelectedRows[0];
            User user = new User();
            user.Id = Convert.ToInt64(row.Cells["col_id"].Value);
            user.UserId = Convert.ToString(row.Cells["col_userId"].Value);
            user.Name = Convert.ToString(row.Cells["col_name"].Value);
            user.PoliceId = Convert.ToString(row.Cells["col_policeId"].Value);
            user.UserNumber = Convert.ToString(row.Cells["col_userNumber"].Value);
            return user;
        }

        public void clickAdd()
        {
            // A null user opens the form in add mode, and the grid reloads only when the form
            // returns OK.
            using (FormUserEdit form = new FormUserEdit(null))
            {
                if (form.ShowDialog() == DialogResult.OK)
                    loadData();
            }
        }

        public void clickEdit()
        {
            User user = selectedUser();
            if (user == null)
                return;
            using (FormUserEdit form = new FormUserEdit(user))
            {
                if (form.ShowDialog() == DialogResult.OK)
                    loadData();
            }
        }

        public void clickDelete()
        {
            User user = selectedUser();
            if (user == null)
                return;
            if (MessageBox.Show("确定删除用户" + user.UserId + "？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // A return of 0 counts as success; any other value shows nothing and leaves the grid
            // as it was.
            if (userService.Delete(user.Id) == 0)
            {
                loadData();
                MessageBox.Show("删除成功", "提示");
            }
        }

        public void clickReset()
        {
            User user = selectedUser();
            if (user == null)
                return;
            if (MessageBox.Show("确定将用户" + user.UserId + "的密码重置为123456？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // As with delete, only 0 counts as success. The grid is not reloaded because none of
            // its columns change.
            if (userService.reSetPassword(user.Id) == 0)
                MessageBox.Show("密码重置成功", "提示");
        }
    }
}
