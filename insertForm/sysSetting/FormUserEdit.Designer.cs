namespace BrateTro.insertForm.sysSetting
{
    partial class FormUserEdit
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
            this.label_userId = new System.Windows.Forms.Label();
            this.txt_userId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_name = new System.Windows.Forms.Label();
            this.txt_name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_policeId = new System.Windows.Forms.Label();
            this.txt_policeId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_userNumber = new System.Windows.Forms.Label();
            this.txt_userNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_password = new System.Windows.Forms.Label();
            this.txt_password = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_cancel = new RoundButton();
            this.btn_save = new RoundButton();
            this.SuspendLayout();
            // 
            // label_userId
            // 
            this.label_userId.AutoSize = true;
            this.label_userId.BackColor = System.Drawing.Color.Transparent;
            this.label_userId.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_userId.Location = new System.Drawing.Point(40, 35);
            this.label_userId.Name = "label_userId";
            this.label_userId.Size = new System.Drawing.Size(79, 20);
            this.label_userId.TabIndex = 20;
            this.label_userId.Text = "账号";
            // 
            // txt_userId
            // 
            this.txt_userId.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_userId.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_userId.Border.Class = "TextBoxBorder";
            this.txt_userId.Border.CornerDiameter = 5;
            this.txt_userId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_userId.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_userId.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_userId.Location = new System.Drawing.Point(130, 30);
            this.txt_userId.Name = "txt_userId";
            this.txt_userId.PreventEnterBeep = true;
            this.txt_userId.Size = new System.Drawing.Size(240, 30);
            this.txt_userId.TabIndex = 0;
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.BackColor = System.Drawing.Color.Transparent;
            this.label_name.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_name.Location = new System.Drawing.Point(40, 85);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(79, 20);
            this.label_name.TabIndex = 21;
            this.label_name.Text = "姓名";
            // 
            // txt_name
            // 
            this.txt_name.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_name.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_name.Border.Class = "TextBoxBorder";
            this.txt_name.Border.CornerDiameter = 5;
            this.txt_name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_name.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_name.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_name.Location = new System.Drawing.Point(130, 80);
            this.txt_name.Name = "txt_name";
            this.txt_name.PreventEnterBeep = true;
            this.txt_name.Size = new System.Drawing.Size(240, 30);
            this.txt_name.TabIndex = 1;
            // 
            // label_policeId
            // 
            this.label_policeId.AutoSize = true;
            this.label_policeId.BackColor = System.Drawing.Color.Transparent;
            this.label_policeId.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_policeId.Location = new System.Drawing.Point(40, 135);
            this.label_policeId.Name = "label_policeId";
            this.label_policeId.Size = new System.Drawing.Size(79, 20);
            this.label_policeId.TabIndex = 22;
            this.label_policeId.Text = "警号";
            // 
            // txt_policeId
            // 
            this.txt_policeId.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_policeId.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_policeId.Border.Class = "TextBoxBorder";
            this.txt_policeId.Border.CornerDiameter = 5;
            this.txt_policeId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_policeId.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_policeId.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_policeId.Location = new System.Drawing.Point(130, 130);
            this.txt_policeId.Name = "txt_policeId";
            this.txt_policeId.PreventEnterBeep = true;
            this.txt_policeId.Size = new System.Drawing.Size(240, 30);
            this.txt_policeId.TabIndex = 2;
            // 
            // label_userNumber
            // 
            this.label_userNumber.AutoSize = true;
            this.label_userNumber.BackColor = System.Drawing.Color.Transparent;
            this.label_userNumber.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_userNumber.Location = new System.Drawing.Point(40, 185);
            this.label_userNumber.Name = "label_userNumber";
            this.label_userNumber.Size = new System.Drawing.Size(79, 20);
            this.label_userNumber.TabIndex = 23;
            this.label_userNumber.Text = "用户编号";
            // 
            // txt_userNumber
            // 
            this.txt_userNumber.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_userNumber.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_userNumber.Border.Class = "TextBoxBorder";
            this.txt_userNumber.Border.CornerDiameter = 5;
            this.txt_userNumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_userNumber.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_userNumber.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_userNumber.Location = new System.Drawing.Point(130, 180);
            this.txt_userNumber.Name = "txt_userNumber";
            this.txt_userNumber.PreventEnterBeep = true;
            this.txt_userNumber.Size = new System.Drawing.Size(240, 30);
            this.txt_userNumber.TabIndex = 3;
            // 
            // label_password
            // 
            this.label_password.AutoSize = true;
            this.label_password.BackColor = System.Drawing.Color.Transparent;
            this.label_password.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_password.Location = new System.Drawing.Point(40, 235);
            this.label_password.Name = "label_password";
            this.label_password.Size = new System.Drawing.Size(79, 20);
            this.label_password.TabIndex = 24;
            this.label_password.Text = "密码";
            // 
            // txt_password
            // 
            this.txt_password.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_password.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_password.Border.Class = "TextBoxBorder";
            this.txt_password.Border.CornerDiameter = 5;
            this.txt_password.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_password.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_password.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_password.Location = new System.Drawing.Point(130, 230);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.PreventEnterBeep = true;
            this.txt_password.Size = new System.Drawing.Size(240, 30);
            this.txt_password.TabIndex = 4;
            // 
            // btn_cancel
            // 
            this.btn_cancel.EnterBackColor = System.Drawing.Color.Blue;
            this.btn_cancel.EnterForeColor = System.Drawing.Color.White;
            this.btn_cancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btn_cancel.FlatAppearance.BorderSize = 0;
            this.btn_cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancel.HoverBackColor = System.Drawing.Color.FromArgb(86, 163, 242);
            this.btn_cancel.HoverForeColor = System.Drawing.Color.White;
            this.btn_cancel.Location = new System.Drawing.Point(90, 290);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btn_cancel.PressForeColor = System.Drawing.Color.White;
            this.btn_cancel.Radius = 5;
            this.btn_cancel.Size = new System.Drawing.Size(110, 30);
            this.btn_cancel.TabIndex = 5;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.EnterBackColor = System.Drawing.Color.Blue;
            this.btn_save.EnterForeColor = System.Drawing.Color.White;
            this.btn_save.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_save.HoverBackColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.btn_save.HoverForeColor = System.Drawing.Color.White;
            this.btn_save.Location = new System.Drawing.Point(230, 290);
            this.btn_save.Name = "btn_save";
            this.btn_save.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btn_save.PressForeColor = System.Drawing.Color.White;
            this.btn_save.Radius = 5;
            this.btn_save.Size = new System.Drawing.Size(110, 30);
            this.btn_save.TabIndex = 6;
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // FormUserEdit
            // 
            this.AcceptButton = this.btn_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(236, 238, 242);
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(430, 350);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.label_password);
            this.Controls.Add(this.txt_userNumber);
            this.Controls.Add(this.label_userNumber);
            this.Controls.Add(this.txt_policeId);
            this.Controls.Add(this.label_policeId);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.txt_userId);
            this.Controls.Add(this.label_userId);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUserEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加用户";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_userId;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_userId;
        private System.Windows.Forms.Label label_name;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_name;
        private System.Windows.Forms.Label label_policeId;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_policeId;
        private System.Windows.Forms.Label label_userNumber;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_userNumber;
        private System.Windows.Forms.Label label_password;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_password;
        private RoundButton btn_cancel;
        private RoundButton btn_save;
    }
}
