/*
 * Shows the server IP and port read from app config, lets the user edit them, and writes them back
 * after validation and a Yes/No confirmation. Loading the control and pressing cancel both reload
 * the stored values, which discards any unsaved edits. Save checks the IP first and then the port,
 * and stops at the first failure with a message. Once confirmed, it writes both keys and reloads
 * so the boxes show what was stored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrateTro.insertForm.sysSetting {
    public class CtrlServer : UserControl {
        private Label label3;
        private Label label4;
        private RoundButton btn_cancle;
        private RoundButton btn_save;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxServerIp;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxServerPort;
        private IContainer components = null;

        public CtrlServer() {
            InitializeComponent();
        }

        /// <summary>
        /// Overwrites both text boxes with the current "ServerIp" and "ServerPort" config values;
        /// load, cancel and a confirmed save all rely on it.
        /// </summary>
        private void reFresh() {
            textBoxServerIp.Text = ConfigHelper.GetAppConfig("ServerIp");
            textBoxServerPort.Text = ConfigHelper.GetAppConfig("ServerPort");
        }   
        private void CtrlServer_Load(object sender, EventArgs e) {
            reFresh();
        }

        private void btn_cancle_Click(object sender, EventArgs e) {
            reFresh();
        }

        private void btn_save_Click(object sender, EventArgs e) {
            string ip = textBoxServerIp.Text;
            string port = textBoxServerPort.Text;
            if (!IsIPAddress(ip)) {
                MessageBox.Show("请输入正确的IP", "提示");
                return;
            }
            if (!IsIPPort(port)) {
                MessageBox.Show("请输入正确的端口", "提示");
                return;
            }

            if (MessageBox.Show("确定保存修改？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                ConfigHelper.UpdateAppConfig("ServerIp", ip);
                ConfigHelper.UpdateAppConfig("ServerPort", port);
                reFresh();
                MessageBox.Show("保存成功", "提示");
            } 
        }

        public static bool IsIPAddress(string ip) {
            if (string.IsNullOrEmpty(ip) || ip.Length < 7 || ip.Length > 15) return false;
            string regformat = @"^(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\.(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\.(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\.(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])$";
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(regformat, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return regex.IsMatch(ip);
        }

        public static bool IsIPPort(string port) {
            bool isIPPort = false; 
            int n = 0;
            // Empty, null or non-numeric text fails TryParse. The range is inclusive, so "0" and
            // "65535" pass while "-1" and "65536" fail.
            isIPPort = int.TryParse(port, out n); 
            if (isIPPort == true && n >= 0 && n <= 65535) {
                isIPPort = true;
            }
            else {
                isIPPort = false; 
            } 
            return isIPPort; 
        } 

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the cancel and save Click handlers and the control's Load handler, which drive the
        /// behaviour above.
        /// </summary>
        private void InitializeComponent() {
            this.label3 = new Label();
            this.label4 = new Label();
            this.btn_cancle = new RoundButton();
            this.btn_save = new RoundButton();
            this.textBoxServerIp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxServerPort = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(260, 163);
            this.label3.Name = "label3";
            this.label3.Size = new Size(64, 20);
            this.label3.TabIndex = 16;
            this.label3.Text = "服务器IP";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(245, 239);
            this.label4.Name = "label4";
            this.label4.Size = new Size(79, 20);
            this.label4.TabIndex = 17;
            this.label4.Text = "服务器端口";
            // 
            // btn_cancle
            // 
            this.btn_cancle.EnterBackColor = Color.Blue;
            this.btn_cancle.EnterForeColor = Color.White;
            this.btn_cancle.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.btn_cancle.FlatAppearance.BorderSize = 0;
            this.btn_cancle.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btn_cancle.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btn_cancle.FlatStyle = FlatStyle.Flat;
            this.btn_cancle.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancle.HoverBackColor = Color.FromArgb(86, 163, 242);
            this.btn_cancle.HoverForeColor = Color.White;
            this.btn_cancle.Location = new Point(285, 404);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.PressBackColor = Color.DarkBlue;
            this.btn_cancle.PressForeColor = Color.White;
            this.btn_cancle.Radius = 5;
            this.btn_cancle.Size = new Size(150, 30);
            this.btn_cancle.TabIndex = 25;
            this.btn_cancle.Text = "放弃修改";
            this.btn_cancle.UseVisualStyleBackColor = true;
            this.btn_cancle.Click += new EventHandler(this.btn_cancle_Click);
            // 
            // btn_save
            // 
            this.btn_save.EnterBackColor = Color.Blue;
            this.btn_save.EnterForeColor = Color.White;
            this.btn_save.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btn_save.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btn_save.FlatStyle = FlatStyle.Flat;
            this.btn_save.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_save.HoverBackColor = Color.FromArgb(47, 111, 198);
            this.btn_save.HoverForeColor = Color.White;
            this.btn_save.Location = new Point(455, 404);
            this.btn_save.Name = "btn_save";
            this.btn_save.PressBackColor = Color.DarkBlue;
            this.btn_save.PressForeColor = Color.White;
            this.btn_save.Radius = 5;
            this.btn_save.Size = new Size(150, 30);
            this.btn_save.TabIndex = 26;
            this.btn_save.Text = "保存";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            // 
            // textBoxServerIp
            // 
            this.textBoxServerIp.BackColor = SystemColors.ButtonHighlight;
            this.textBoxServerIp.Border.BorderColor = SystemColors.ScrollBar;
            this.textBoxServerIp.Border.Class = "TextBoxBorder";
            this.textBoxServerIp.Border.CornerDiameter = 5;
            this.textBoxServerIp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.textBoxServerIp.DisabledBackColor = SystemColors.ButtonFace;
            this.textBoxServerIp.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxServerIp.Location = new Point(341, 157);
            this.textBoxServerIp.Name = "textBoxServerIp";
            this.textBoxServerIp.PreventEnterBeep = true;
            this.textBoxServerIp.Size = new Size(286, 30);
            this.textBoxServerIp.TabIndex = 306;
            // 
            // textBoxServerPort
            // 
            this.textBoxServerPort.BackColor = SystemColors.ButtonHighlight;
            this.textBoxServerPort.Border.BorderColor = SystemColors.ScrollBar;
            this.textBoxServerPort.Border.Class = "TextBoxBorder";
            this.textBoxServerPort.Border.CornerDiameter = 5;
            this.textBoxServerPort.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.textBoxServerPort.DisabledBackColor = SystemColors.ButtonFace;
            this.textBoxServerPort.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxServerPort.Location = new Point(341, 234);
            this.textBoxServerPort.Name = "textBoxServerPort";
            this.textBoxServerPort.PreventEnterBeep = true;
            this.textBoxServerPort.Size = new Size(286, 30);
            this.textBoxServerPort.TabIndex = 307;
            // 
            // CtrlServer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(236, 238, 242);
            this.BackgroundImage = global::BrateTro.Properties.Resources.白色阴影底框详情页;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.textBoxServerPort);
            this.Controls.Add(this.textBoxServerIp);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancle);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.DoubleBuffered = true;
            this.Name = "CtrlServer";
            this.Size = new Size(900, 549);
            this.Load += new EventHandler(this.CtrlServer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
