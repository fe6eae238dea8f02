using System;
using System.Windows.Forms;
using BrateTro.irisDb.model;
using BrateTro.irisDb.service;

namespace BrateTro
{
    public partial class FormLogin : Form
    {
        /// <summary>
        /// 当前登录的用户，FormMain读取其Name
        /// </summary>
        public static User user;
        /// <summary>
        /// 登录窗口，主界面关闭时一并关闭
        /// </summary>
        public static FormLogin formLogin;

        public FormLogin()
        {
            InitializeComponent();
            // FormMain_FormClosing closes this window through the static field.
            formLogin = this;
        }

        private void btn_login_Click(object sender, EventArgs e)
        {
            if (txt_userId.Text.Trim() == "" || txt_password.Text == "")
            {
                MessageBox.Show(this, "账号和密码不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            IUserService iUserService = (IUserService)irisDb.DbService.getEntity("IUserService");
            User loginUser = new User();
            // The id is trimmed but the password is kept as typed, so spaces around a password are
            // part of it.
            loginUser.UserId = txt_userId.Text.Trim();
            loginUser.Password = txt_password.Text;
            loginUser = iUserService.login(loginUser);
            if (loginUser == null)
            {
                MessageBox.Show(this, "账号或密码错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // This has to be set before FormMain is built, because its constructor copies
            // FormLogin.user.
            user = loginUser;
            Hide();
            new FormMain().Show();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
