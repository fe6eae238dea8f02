/*
 * Dialog that adds a user when given null and otherwise edits the given one. The save handler
 * checks the trimmed account and name, then the account's uniqueness, then takes the add or edit
 * branch through the user service that DbService supplies. In add mode it also needs a password
 * and fills fixed defaults. In edit mode the password row stays hidden and only the four text
 * fields reach EditUser. DialogResult becomes OK only after the service returns 0, and setting it
 * closes the modal dialog.
 */
using System;
using System.Windows.Forms;
using BrateTro.irisDb;
using BrateTro.irisDb.model;
using BrateTro.irisDb.service;

namespace BrateTro.insertForm.sysSetting
{
    /// <summary>
    /// 添加(user为null)或编辑用户，保存成功时DialogResult为OK
    /// </summary>
    public partial class FormUserEdit : Form
    {
        /// <summary>
        /// Looked up once per form; DbService picks the MySQL or SQLite implementation from the
        /// sqlType setting.
        /// </summary>
        IUserService userService = (IUserService)DbService.getEntity("IUserService");
        /// <summary>
        /// Null in add mode; in edit mode its Id goes to EditUser and its UserId is the baseline
        /// for the duplicate check.
        /// </summary>
        User user;

        public FormUserEdit(User user)
        {
            InitializeComponent();
            this.user = user;
            // Fills the boxes from the existing user; the designer's title and visible password
            // row remain for add mode.
            if (user != null)
            {
                // 编辑时不改密码，密码由重置密码或修改密码处理
                this.Text = "编辑用户";
                label_password.Visible = false;
                txt_password.Visible = false;
                txt_userId.Text = user.UserId;
                txt_name.Text = user.Name;
                txt_policeId.Text = user.PoliceId;
                txt_userNumber.Text = user.UserNumber;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Account and name are trimmed before checking and saving; the password at 310 and 320
            // is used exactly as typed.
            string userId = txt_userId.Text.Trim();
            string name = txt_name.Text.Trim();
            if (userId == "")
            {
                MessageBox.Show(this, "账号不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (name == "")
            {
                MessageBox.Show(this, "姓名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Skips the lookup when an edit keeps its account, so the user is not counted as its
            // own duplicate: editing "abc" to "abc" runs no query, while "abc" to "xyz" counts
            // rows for "xyz". In add mode this check runs before the password check.
            if ((user == null || userId != user.UserId) && userService.GetUserCountByUserId(userId) > 0)
            {
                MessageBox.Show(this, "该账号已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (user == null)
            {
                if (txt_password.Text == "")
                {
                    MessageBox.Show(this, "密码不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                User newUser = new User();
                newUser.UserId = userId;
                newUser.Name = name;
                newUser.PoliceId = txt_policeId.Text.Trim();
                newUser.UserNumber = txt_userNumber.Text.Trim();
                newUser.Password = txt_password.Text;
                // Fixed values for every new user: UserType 1, IsAdmin 0, IsSynch "1", empty
                // SynchMessage and Active 1.
                newUser.UserType = 1;
                newUser.CreatTime = DateTime.Now;
                newUser.IsAdmin = 0;
                newUser.IsSynch = "1";
                newUser.SynchMessage = "";
                newUser.Active = 1;
                // A nonzero result returns before DialogResult is set, so the dialog stays open.
                if (userService.AddUser(newUser) != 0)
                    return;
                MessageBox.Show(this, "添加成功", "提示");
            }
            else
            {
                if (userService.EditUser(user.Id, userId, name, txt_policeId.Text.Trim(), txt_userNumber.Text.Trim()) != 0)
                    return;
                MessageBox.Show(this, "修改成功", "提示");
            }
            // Also reached by Enter, since btn_save is the form's AcceptButton.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Esc lands here too, because btn_cancel is the CancelButton.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
