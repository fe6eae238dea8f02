/*
 * Dialog that sets a new password for the user passed to the constructor, after checking that the
 * entry is non-empty and typed the same twice.
 */
using System;
using System.Windows.Forms;
using BrateTro.irisDb.model;
using BrateTro.irisDb.service;

namespace BrateTro.insertForm.sysSetting
{
    public partial class EditPassWord : Form
    {
        private User user;

        public EditPassWord(User user)
        {
            InitializeComponent();
            // Must not be null, because save reads user.Id.
            this.user = user;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // The text is not trimmed, so a password made only of spaces passes this check and is
            // saved as typed.
            if (txt_newPassword.Text == "")
            {
                MessageBox.Show(this, "新密码不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (txt_newPassword.Text != txt_confirmPassword.Text)
            {
                MessageBox.Show(this, "两次输入的密码不一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            IUserService iUserService = (IUserService)irisDb.DbService.getEntity("IUserService");
            // A positive return counts as success and closes the dialog; otherwise the dialog
            // stays open with no message.
            if (iUserService.editPassword(user.Id, txt_newPassword.Text) > 0)
            {
                MessageBox.Show(this, "修改密码成功！", "提示");
                Close();
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
