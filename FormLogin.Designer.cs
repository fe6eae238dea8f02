namespace BrateTro
{
    partial class FormLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_title = new System.Windows.Forms.Label();
            this.label_userId = new System.Windows.Forms.Label();
            this.label_password = new System.Windows.Forms.Label();
            this.txt_userId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_password = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_login = new RoundButton();
            this.btn_cancel = new RoundButton();
            this.SuspendLayout();
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_title.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label_title.Location = new System.Drawing.Point(110, 25);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(180, 27);
            this.label_title.TabIndex = 0;
            this.label_title.Text = "虹膜采集识别系统";
            // 
            // label_userId
            // 
            this.label_userId.AutoSize = true;
            this.label_userId.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_userId.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label_userId.Location = new System.Drawing.Point(50, 85);
            this.label_userId.Name = "label_userId";
            this.label_userId.Size = new System.Drawing.Size(51, 20);
            this.label_userId.TabIndex = 1;
            this.label_userId.Text = "账  号：";
            // 
            // label_password
            // 
            this.label_password.AutoSize = true;
            this.label_password.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_password.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label_password.Location = new System.Drawing.Point(50, 135);
            this.label_password.Name = "label_password";
            this.label_password.Size = new System.Drawing.Size(51, 20);
            this.label_password.TabIndex = 3;
            this.label_password.Text = "密  码：";
            // 
            // txt_userId
            // 
            this.txt_userId.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_userId.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_userId.Border.Class = "TextBoxBorder";
            this.txt_userId.Border.CornerDiameter = 5;
            this.txt_userId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_userId.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_userId.Location = new System.Drawing.Point(120, 80);
            this.txt_userId.Name = "txt_userId";
            this.txt_userId.PreventEnterBeep = true;
            this.txt_userId.Size = new System.Drawing.Size(200, 30);
            this.txt_userId.TabIndex = 2;
            this.txt_userId.WatermarkText = "请输入账号";
            // 
            // txt_password
            // 
            this.txt_password.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_password.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_password.Border.Class = "TextBoxBorder";
            this.txt_password.Border.CornerDiameter = 5;
            this.txt_password.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_password.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_password.Location = new System.Drawing.Point(120, 130);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.PreventEnterBeep = true;
            this.txt_password.Size = new System.Drawing.Size(200, 30);
            this.txt_password.TabIndex = 4;
            this.txt_password.WatermarkText = "请输入密码";
            // 
            // btn_login
            // 
            this.btn_login.BackColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.btn_login.EnterBackColor = System.Drawing.Color.Blue;
            this.btn_login.EnterForeColor = System.Drawing.Color.White;
            this.btn_login.FlatAppearance.BorderSize = 0;
            this.btn_login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_login.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_login.ForeColor = System.Drawing.Color.White;
            this.btn_login.HoverBackColor = System.Drawing.Color.FromArgb(86, 163, 242);
            this.btn_login.HoverForeColor = System.Drawing.Color.White;
            this.btn_login.Location = new System.Drawing.Point(90, 190);
            this.btn_login.Name = "btn_login";
            this.btn_login.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btn_login.PressForeColor = System.Drawing.Color.White;
            this.btn_login.Radius = 3;
            this.btn_login.Size = new System.Drawing.Size(100, 34);
            this.btn_login.TabIndex = 5;
            this.btn_login.Text = "登录";
            this.btn_login.UseVisualStyleBackColor = false;
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.EnterBackColor = System.Drawing.Color.Blue;
            this.btn_cancel.EnterForeColor = System.Drawing.Color.White;
            this.btn_cancel.FlatAppearance.BorderSize = 0;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancel.HoverBackColor = System.Drawing.Color.FromArgb(230, 0, 18);
            this.btn_cancel.HoverForeColor = System.Drawing.Color.White;
            this.btn_cancel.Location = new System.Drawing.Point(220, 190);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btn_cancel.PressForeColor = System.Drawing.Color.White;
            this.btn_cancel.Radius = 3;
            this.btn_cancel.Size = new System.Drawing.Size(100, 34);
            this.btn_cancel.TabIndex = 6;
            this.btn_cancel.Text = "退出";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // FormLogin
            // 
            this.AcceptButton = this.btn_login;
            this.BackColor = System.Drawing.Color.FromArgb(236, 238, 242);
            this.ClientSize = new System.Drawing.Size(400, 260);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.label_userId);
            this.Controls.Add(this.txt_userId);
            this.Controls.Add(this.label_password);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.btn_login);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Label label_userId;
        private System.Windows.Forms.Label label_password;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_userId;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_password;
        private RoundButton btn_login;
        private RoundButton btn_cancel;
    }
}
