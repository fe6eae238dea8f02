namespace BrateTro.insertForm.sysSetting
{
    partial class EditPassWord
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
            this.label_newPassword = new System.Windows.Forms.Label();
            this.label_confirmPassword = new System.Windows.Forms.Label();
            this.txt_newPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_confirmPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_save = new RoundButton();
            this.btn_cancel = new RoundButton();
            this.SuspendLayout();
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_title.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label_title.Location = new System.Drawing.Point(155, 25);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(180, 27);
            this.label_title.TabIndex = 0;
            this.label_title.Text = "修改密码";
            // 
            // label_newPassword
            // 
            this.label_newPassword.AutoSize = true;
            this.label_newPassword.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_newPassword.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label_newPassword.Location = new System.Drawing.Point(50, 85);
            this.label_newPassword.Name = "label_newPassword";
            this.label_newPassword.Size = new System.Drawing.Size(51, 20);
            this.label_newPassword.TabIndex = 1;
            this.label_newPassword.Text = "新密码：";
            // 
            // label_confirmPassword
            // 
            this.label_confirmPassword.AutoSize = true;
            this.label_confirmPassword.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_confirmPassword.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label_confirmPassword.Location = new System.Drawing.Point(50, 135);
            this.label_confirmPassword.Name = "label_confirmPassword";
            this.label_confirmPassword.Size = new System.Drawing.Size(51, 20);
            this.label_confirmPassword.TabIndex = 3;
            this.label_confirmPassword.Text = "确认密码：";
            // 
            // txt_newPassword
            // 
            this.txt_newPassword.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_newPassword.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_newPassword.Border.Class = "TextBoxBorder";
            this.txt_newPassword.Border.CornerDiameter = 5;
            this.txt_newPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_newPassword.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_newPassword.Location = new System.Drawing.Point(120, 80);
            this.txt_newPassword.Name = "txt_newPassword";
            this.txt_newPassword.PasswordChar = '*';
            this.txt_newPassword.PreventEnterBeep = true;
            this.txt_newPassword.Size = new System.Drawing.Size(200, 30);
            this.txt_newPassword.TabIndex = 2;
            this.txt_newPassword.WatermarkText = "请输入新密码";
            // 
            // txt_confirmPassword
            // 
            this.txt_confirmPassword.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_confirmPassword.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_confirmPassword.Border.Class = "TextBoxBorder";
            this.txt_confirmPassword.Border.CornerDiameter = 5;
            this.txt_confirmPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_confirmPassword.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_confirmPassword.Location = new System.Drawing.Point(120, 130);
            this.txt_confirmPassword.Name = "txt_confirmPassword";
            this.txt_confirmPassword.PasswordChar = '*';
            this.txt_confirmPassword.PreventEnterBeep = true;
            this.txt_confirmPassword.Size = new System.Drawing.Size(200, 30);
            this.txt_confirmPassword.TabIndex = 4;
            this.txt_confirmPassword.WatermarkText = "请再次输入新密码";
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.btn_save.EnterBackColor = System.Drawing.Color.Blue;
            this.btn_save.EnterForeColor = System.Drawing.Color.White;
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.HoverBackColor = System.Drawing.Color.FromArgb(86, 163, 242);
            this.btn_save.HoverForeColor = System.Drawing.Color.White;
            this.btn_save.Location = new System.Drawing.Point(90, 190);
            this.btn_save.Name = "btn_save";
            this.btn_save.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btn_save.PressForeColor = System.Drawing.Color.White;
            this.btn_save.Radius = 3;
            this.btn_save.Size = new System.Drawing.Size(100, 34);
            this.btn_save.TabIndex = 5;
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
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
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // EditPassWord
            // 
            this.AcceptButton = this.btn_save;
            this.BackColor = System.Drawing.Color.FromArgb(236, 238, 242);
            this.ClientSize = new System.Drawing.Size(400, 260);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.label_newPassword);
            this.Controls.Add(this.txt_newPassword);
            this.Controls.Add(this.label_confirmPassword);
            this.Controls.Add(this.txt_confirmPassword);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EditPassWord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "保存";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Label label_newPassword;
        private System.Windows.Forms.Label label_confirmPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_newPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_confirmPassword;
        private RoundButton btn_save;
        private RoundButton btn_cancel;
    }
}
