namespace BrateTro.insertForm.sysSetting
{
    partial class FormDeviceEdit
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
            this.label_deviceCode = new System.Windows.Forms.Label();
            this.txt_deviceCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_ip = new System.Windows.Forms.Label();
            this.txt_ip = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_port = new System.Windows.Forms.Label();
            this.txt_port = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_remarks = new System.Windows.Forms.Label();
            this.txt_remarks = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_cancel = new RoundButton();
            this.btn_save = new RoundButton();
            this.SuspendLayout();
            // 
            // label_deviceCode
            // 
            this.label_deviceCode.AutoSize = true;
            this.label_deviceCode.BackColor = System.Drawing.Color.Transparent;
            this.label_deviceCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_deviceCode.Location = new System.Drawing.Point(40, 35);
            this.label_deviceCode.Name = "label_deviceCode";
            this.label_deviceCode.Size = new System.Drawing.Size(79, 20);
            this.label_deviceCode.TabIndex = 20;
            this.label_deviceCode.Text = "设备编号";
            // 
            // txt_deviceCode
            // 
            this.txt_deviceCode.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_deviceCode.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_deviceCode.Border.Class = "TextBoxBorder";
            this.txt_deviceCode.Border.CornerDiameter = 5;
            this.txt_deviceCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_deviceCode.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_deviceCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_deviceCode.Location = new System.Drawing.Point(130, 30);
            this.txt_deviceCode.Name = "txt_deviceCode";
            this.txt_deviceCode.PreventEnterBeep = true;
            this.txt_deviceCode.Size = new System.Drawing.Size(240, 30);
            this.txt_deviceCode.TabIndex = 0;
            // 
            // label_ip
            // 
            this.label_ip.AutoSize = true;
            this.label_ip.BackColor = System.Drawing.Color.Transparent;
            this.label_ip.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ip.Location = new System.Drawing.Point(40, 85);
            this.label_ip.Name = "label_ip";
            this.label_ip.Size = new System.Drawing.Size(79, 20);
            this.label_ip.TabIndex = 21;
            this.label_ip.Text = "IP地址";
            // 
            // txt_ip
            // 
            this.txt_ip.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_ip.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_ip.Border.Class = "TextBoxBorder";
            this.txt_ip.Border.CornerDiameter = 5;
            this.txt_ip.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_ip.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_ip.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ip.Location = new System.Drawing.Point(130, 80);
            this.txt_ip.Name = "txt_ip";
            this.txt_ip.PreventEnterBeep = true;
            this.txt_ip.Size = new System.Drawing.Size(240, 30);
            this.txt_ip.TabIndex = 1;
            // 
            // label_port
            // 
            this.label_port.AutoSize = true;
            this.label_port.BackColor = System.Drawing.Color.Transparent;
            this.label_port.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_port.Location = new System.Drawing.Point(40, 135);
            this.label_port.Name = "label_port";
            this.label_port.Size = new System.Drawing.Size(79, 20);
            this.label_port.TabIndex = 22;
            this.label_port.Text = "端口";
            // 
            // txt_port
            // 
            this.txt_port.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_port.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_port.Border.Class = "TextBoxBorder";
            this.txt_port.Border.CornerDiameter = 5;
            this.txt_port.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_port.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_port.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_port.Location = new System.Drawing.Point(130, 130);
            this.txt_port.Name = "txt_port";
            this.txt_port.PreventEnterBeep = true;
            this.txt_port.Size = new System.Drawing.Size(240, 30);
            this.txt_port.TabIndex = 2;
            // 
            // label_remarks
            // 
            this.label_remarks.AutoSize = true;
            this.label_remarks.BackColor = System.Drawing.Color.Transparent;
            this.label_remarks.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_remarks.Location = new System.Drawing.Point(40, 185);
            this.label_remarks.Name = "label_remarks";
            this.label_remarks.Size = new System.Drawing.Size(79, 20);
            this.label_remarks.TabIndex = 23;
            this.label_remarks.Text = "备注";
            // 
            // txt_remarks
            // 
            this.txt_remarks.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_remarks.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_remarks.Border.Class = "TextBoxBorder";
            this.txt_remarks.Border.CornerDiameter = 5;
            this.txt_remarks.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_remarks.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_remarks.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_remarks.Location = new System.Drawing.Point(130, 180);
            this.txt_remarks.Name = "txt_remarks";
            this.txt_remarks.PreventEnterBeep = true;
            this.txt_remarks.Size = new System.Drawing.Size(240, 30);
            this.txt_remarks.TabIndex = 3;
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
            this.btn_cancel.Location = new System.Drawing.Point(90, 240);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btn_cancel.PressForeColor = System.Drawing.Color.White;
            this.btn_cancel.Radius = 5;
            this.btn_cancel.Size = new System.Drawing.Size(110, 30);
            this.btn_cancel.TabIndex = 4;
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
            this.btn_save.Location = new System.Drawing.Point(230, 240);
            this.btn_save.Name = "btn_save";
            this.btn_save.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btn_save.PressForeColor = System.Drawing.Color.White;
            this.btn_save.Radius = 5;
            this.btn_save.Size = new System.Drawing.Size(110, 30);
            this.btn_save.TabIndex = 5;
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // FormDeviceEdit
            // 
            this.AcceptButton = this.btn_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(236, 238, 242);
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(430, 300);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.txt_remarks);
            this.Controls.Add(this.label_remarks);
            this.Controls.Add(this.txt_port);
            this.Controls.Add(this.label_port);
            this.Controls.Add(this.txt_ip);
            this.Controls.Add(this.label_ip);
            this.Controls.Add(this.txt_deviceCode);
            this.Controls.Add(this.label_deviceCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDeviceEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加设备";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_deviceCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_deviceCode;
        private System.Windows.Forms.Label label_ip;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_ip;
        private System.Windows.Forms.Label label_port;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_port;
        private System.Windows.Forms.Label label_remarks;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_remarks;
        private RoundButton btn_cancel;
        private RoundButton btn_save;
    }
}
