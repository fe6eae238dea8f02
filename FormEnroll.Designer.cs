namespace BrateTro
{
    partial class FormEnroll
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.panelManage = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.genderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBasicInfo = new System.Windows.Forms.GroupBox();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.picFace = new System.Windows.Forms.PictureBox();
            this.lbFN = new System.Windows.Forms.Label();
            this.axMiveNixIrisCtrl1 = new AxIxvoVia.AxMiveNixIrisCtrl();
            this.btnRegLeftIris = new System.Windows.Forms.Button();
            this.btnRegRightIris = new System.Windows.Forms.Button();
            this.btnRegIris = new System.Windows.Forms.Button();
            this.btnStopCapturing = new System.Windows.Forms.Button();
            this.btnSaveCode = new System.Windows.Forms.Button();
            this.btnMatch = new System.Windows.Forms.Button();
            this.panelCapture = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.picLeft = new System.Windows.Forms.PictureBox();
            this.picLeft2 = new System.Windows.Forms.PictureBox();
            this.lbLN = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.picRight = new System.Windows.Forms.PictureBox();
            this.picRight2 = new System.Windows.Forms.PictureBox();
            this.lbRN = new System.Windows.Forms.Label();
            this.lbCodesSaved = new DevComponents.DotNetBar.LabelX();
            this.lbTips = new DevComponents.DotNetBar.LabelX();
            this.tabCtrlDBmanager = new System.Windows.Forms.TabControl();
            this.tabCtrConfig = new System.Windows.Forms.TabControl();
            this.panelManage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panelBasicInfo.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axMiveNixIrisCtrl1)).BeginInit();
            this.panelCapture.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft2)).BeginInit();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRight2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelManage
            // 
            this.panelManage.Controls.Add(this.dataGridView1);
            this.panelManage.Location = new System.Drawing.Point(12, 12);
            this.panelManage.Name = "panelManage";
            this.panelManage.Size = new System.Drawing.Size(330, 576);
            this.panelManage.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.genderDataGridViewTextBoxColumn});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(330, 576);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.idDataGridViewTextBoxColumn.FillWeight = 30F;
            this.idDataGridViewTextBoxColumn.HeaderText = "编号";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "NAME";
            this.nameDataGridViewTextBoxColumn.FillWeight = 45F;
            this.nameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // genderDataGridViewTextBoxColumn
            // 
            this.genderDataGridViewTextBoxColumn.DataPropertyName = "SEX";
            this.genderDataGridViewTextBoxColumn.FillWeight = 25F;
            this.genderDataGridViewTextBoxColumn.HeaderText = "性别";
            this.genderDataGridViewTextBoxColumn.Name = "genderDataGridViewTextBoxColumn";
            this.genderDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // panelBasicInfo
            // 
            this.panelBasicInfo.Controls.Add(this.groupPanel1);
            this.panelBasicInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelBasicInfo.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.panelBasicInfo.Location = new System.Drawing.Point(354, 12);
            this.panelBasicInfo.Name = "panelBasicInfo";
            this.panelBasicInfo.Size = new System.Drawing.Size(180, 220);
            this.panelBasicInfo.TabIndex = 2;
            this.panelBasicInfo.TabStop = false;
            this.panelBasicInfo.Text = "人员照片";
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.White;
            this.groupPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupPanel1.Controls.Add(this.lbFN);
            this.groupPanel1.Controls.Add(this.picFace);
            this.groupPanel1.Location = new System.Drawing.Point(10, 25);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(160, 185);
            this.groupPanel1.TabIndex = 3;
            // 
            // picFace
            // 
            this.picFace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picFace.Location = new System.Drawing.Point(0, 0);
            this.picFace.Name = "picFace";
            this.picFace.Size = new System.Drawing.Size(158, 183);
            this.picFace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFace.TabIndex = 4;
            this.picFace.TabStop = false;
            // 
            // lbFN
            // 
            this.lbFN.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFN.ForeColor = System.Drawing.Color.Red;
            this.lbFN.Location = new System.Drawing.Point(0, 80);
            this.lbFN.Name = "lbFN";
            this.lbFN.Size = new System.Drawing.Size(158, 20);
            this.lbFN.TabIndex = 5;
            this.lbFN.Text = "无照片";
            this.lbFN.Visible = false;
            // 
            // axMiveNixIrisCtrl1
            // 
            this.axMiveNixIrisCtrl1.BackColor = System.Drawing.Color.Black;
            this.axMiveNixIrisCtrl1.Location = new System.Drawing.Point(354, 244);
            this.axMiveNixIrisCtrl1.Name = "axMiveNixIrisCtrl1";
            this.axMiveNixIrisCtrl1.Size = new System.Drawing.Size(180, 135);
            this.axMiveNixIrisCtrl1.TabIndex = 6;
            this.axMiveNixIrisCtrl1.StringEnrollLeftIrisEvent += new AxIxvoVia._DMiveNixIrisCtrlEvents_StringEnrollLeftIrisEventEventHandler(this.axMiveNixIrisCtrl1_StringEnrollLeftIrisEvent);
            this.axMiveNixIrisCtrl1.StringEnrollRightIrisEvent += new AxIxvoVia._DMiveNixIrisCtrlEvents_StringEnrollRightIrisEventEventHandler(this.axMiveNixIrisCtrl1_StringEnrollRightIrisEvent);
            this.axMiveNixIrisCtrl1.StringEnrollBothIrisEvent += new AxIxvoVia._DMiveNixIrisCtrlEvents_StringEnrollBothIrisEventEventHandler(this.axMiveNixIrisCtrl1_StringEnrollBothIrisEvent);
            this.axMiveNixIrisCtrl1.BioIDMatchIrisEvent += new AxIxvoVia._DMiveNixIrisCtrlEvents_BioIDMatchIrisEventEventHandler(this.axMiveNixIrisCtrl1_BioIDMatchIrisEvent);
            // 
            // btnRegLeftIris
            // 
            this.btnRegLeftIris.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRegLeftIris.Location = new System.Drawing.Point(354, 392);
            this.btnRegLeftIris.Name = "btnRegLeftIris";
            this.btnRegLeftIris.Size = new System.Drawing.Size(180, 28);
            this.btnRegLeftIris.TabIndex = 7;
            this.btnRegLeftIris.Text = "采集左眼";
            this.btnRegLeftIris.UseVisualStyleBackColor = true;
            this.btnRegLeftIris.Click += new System.EventHandler(this.btnRegLeftIris_Click);
            // 
            // btnRegRightIris
            // 
            this.btnRegRightIris.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRegRightIris.Location = new System.Drawing.Point(354, 426);
            this.btnRegRightIris.Name = "btnRegRightIris";
            this.btnRegRightIris.Size = new System.Drawing.Size(180, 28);
            this.btnRegRightIris.TabIndex = 8;
            this.btnRegRightIris.Text = "采集右眼";
            this.btnRegRightIris.UseVisualStyleBackColor = true;
            this.btnRegRightIris.Click += new System.EventHandler(this.btnRegRightIris_Click);
            // 
            // btnRegIris
            // 
            this.btnRegIris.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRegIris.Location = new System.Drawing.Point(354, 460);
            this.btnRegIris.Name = "btnRegIris";
            this.btnRegIris.Size = new System.Drawing.Size(180, 28);
            this.btnRegIris.TabIndex = 9;
            this.btnRegIris.Text = "采集双眼";
            this.btnRegIris.UseVisualStyleBackColor = true;
            this.btnRegIris.Click += new System.EventHandler(this.btnRegIris_Click);
            // 
            // btnStopCapturing
            // 
            this.btnStopCapturing.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnStopCapturing.Location = new System.Drawing.Point(354, 494);
            this.btnStopCapturing.Name = "btnStopCapturing";
            this.btnStopCapturing.Size = new System.Drawing.Size(180, 28);
            this.btnStopCapturing.TabIndex = 10;
            this.btnStopCapturing.Text = "停止采集";
            this.btnStopCapturing.UseVisualStyleBackColor = true;
            this.btnStopCapturing.Click += new System.EventHandler(this.btnStopCapturing_Click);
            // 
            // btnSaveCode
            // 
            this.btnSaveCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveCode.Location = new System.Drawing.Point(354, 528);
            this.btnSaveCode.Name = "btnSaveCode";
            this.btnSaveCode.Size = new System.Drawing.Size(180, 28);
            this.btnSaveCode.TabIndex = 11;
            this.btnSaveCode.Text = "保存";
            this.btnSaveCode.UseVisualStyleBackColor = true;
            this.btnSaveCode.Click += new System.EventHandler(this.btnSaveCode_Click);
            // 
            // btnMatch
            // 
            this.btnMatch.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMatch.Location = new System.Drawing.Point(354, 562);
            this.btnMatch.Name = "btnMatch";
            this.btnMatch.Size = new System.Drawing.Size(180, 28);
            this.btnMatch.TabIndex = 12;
            this.btnMatch.Text = "识别";
            this.btnMatch.UseVisualStyleBackColor = true;
            this.btnMatch.Click += new System.EventHandler(this.match_Click);
            // 
            // panelCapture
            // 
            this.panelCapture.Controls.Add(this.label5);
            this.panelCapture.Controls.Add(this.groupPanel3);
            this.panelCapture.Controls.Add(this.label6);
            this.panelCapture.Controls.Add(this.groupPanel2);
            this.panelCapture.Controls.Add(this.lbCodesSaved);
            this.panelCapture.Controls.Add(this.lbTips);
            this.panelCapture.Location = new System.Drawing.Point(546, 12);
            this.panelCapture.Name = "panelCapture";
            this.panelCapture.Size = new System.Drawing.Size(442, 576);
            this.panelCapture.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label5.Location = new System.Drawing.Point(8, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 22);
            this.label5.TabIndex = 14;
            this.label5.Text = "左眼虹膜";
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.White;
            this.groupPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupPanel3.Controls.Add(this.picLeft);
            this.groupPanel3.Controls.Add(this.picLeft2);
            this.groupPanel3.Controls.Add(this.lbLN);
            this.groupPanel3.Location = new System.Drawing.Point(8, 32);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(426, 200);
            this.groupPanel3.TabIndex = 15;
            // 
            // picLeft
            // 
            this.picLeft.Location = new System.Drawing.Point(6, 6);
            this.picLeft.Name = "picLeft";
            this.picLeft.Size = new System.Drawing.Size(204, 153);
            this.picLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLeft.TabIndex = 16;
            this.picLeft.TabStop = false;
            // 
            // picLeft2
            // 
            this.picLeft2.Location = new System.Drawing.Point(214, 6);
            this.picLeft2.Name = "picLeft2";
            this.picLeft2.Size = new System.Drawing.Size(204, 153);
            this.picLeft2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLeft2.TabIndex = 17;
            this.picLeft2.TabStop = false;
            // 
            // lbLN
            // 
            this.lbLN.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLN.ForeColor = System.Drawing.Color.Red;
            this.lbLN.Location = new System.Drawing.Point(6, 166);
            this.lbLN.Name = "lbLN";
            this.lbLN.Size = new System.Drawing.Size(300, 22);
            this.lbLN.TabIndex = 18;
            this.lbLN.Text = "左眼图像文件不存在";
            this.lbLN.Visible = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label6.Location = new System.Drawing.Point(8, 258);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(200, 22);
            this.label6.TabIndex = 19;
            this.label6.Text = "右眼虹膜";
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.White;
            this.groupPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupPanel2.Controls.Add(this.picRight);
            this.groupPanel2.Controls.Add(this.picRight2);
            this.groupPanel2.Controls.Add(this.lbRN);
            this.groupPanel2.Location = new System.Drawing.Point(8, 282);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(426, 200);
            this.groupPanel2.TabIndex = 20;
            // 
            // picRight
            // 
            this.picRight.Location = new System.Drawing.Point(6, 6);
            this.picRight.Name = "picRight";
            this.picRight.Size = new System.Drawing.Size(204, 153);
            this.picRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picRight.TabIndex = 21;
            this.picRight.TabStop = false;
            // 
            // picRight2
            // 
            this.picRight2.Location = new System.Drawing.Point(214, 6);
            this.picRight2.Name = "picRight2";
            this.picRight2.Size = new System.Drawing.Size(204, 153);
            this.picRight2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picRight2.TabIndex = 22;
            this.picRight2.TabStop = false;
            // 
            // lbRN
            // 
            this.lbRN.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRN.ForeColor = System.Drawing.Color.Red;
            this.lbRN.Location = new System.Drawing.Point(6, 166);
            this.lbRN.Name = "lbRN";
            this.lbRN.Size = new System.Drawing.Size(300, 22);
            this.lbRN.TabIndex = 23;
            this.lbRN.Text = "右眼图像文件不存在";
            this.lbRN.Visible = false;
            // 
            // lbCodesSaved
            // 
            this.lbCodesSaved.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCodesSaved.ForeColor = System.Drawing.Color.Green;
            this.lbCodesSaved.Location = new System.Drawing.Point(8, 494);
            this.lbCodesSaved.Name = "lbCodesSaved";
            this.lbCodesSaved.Size = new System.Drawing.Size(426, 24);
            this.lbCodesSaved.TabIndex = 24;
            this.lbCodesSaved.Text = "";
            this.lbCodesSaved.Visible = false;
            // 
            // lbTips
            // 
            this.lbTips.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTips.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.lbTips.Location = new System.Drawing.Point(8, 524);
            this.lbTips.Name = "lbTips";
            this.lbTips.Size = new System.Drawing.Size(426, 44);
            this.lbTips.TabIndex = 25;
            this.lbTips.Text = "请在左侧列表中选择人员后采集虹膜，或点击识别。";
            // 
            // tabCtrlDBmanager
            // 
            this.tabCtrlDBmanager.Location = new System.Drawing.Point(0, 0);
            this.tabCtrlDBmanager.Name = "tabCtrlDBmanager";
            this.tabCtrlDBmanager.Size = new System.Drawing.Size(10, 10);
            this.tabCtrlDBmanager.TabIndex = 26;
            this.tabCtrlDBmanager.Visible = false;
            // 
            // tabCtrConfig
            // 
            this.tabCtrConfig.Location = new System.Drawing.Point(0, 0);
            this.tabCtrConfig.Name = "tabCtrConfig";
            this.tabCtrConfig.Size = new System.Drawing.Size(10, 10);
            this.tabCtrConfig.TabIndex = 27;
            this.tabCtrConfig.Visible = false;
            // 
            // FormEnroll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panelManage);
            this.Controls.Add(this.panelBasicInfo);
            this.Controls.Add(this.axMiveNixIrisCtrl1);
            this.Controls.Add(this.btnRegLeftIris);
            this.Controls.Add(this.btnRegRightIris);
            this.Controls.Add(this.btnRegIris);
            this.Controls.Add(this.btnStopCapturing);
            this.Controls.Add(this.btnSaveCode);
            this.Controls.Add(this.btnMatch);
            this.Controls.Add(this.panelCapture);
            this.Controls.Add(this.tabCtrlDBmanager);
            this.Controls.Add(this.tabCtrConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormEnroll";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "虹膜注册";
            this.Load += new System.EventHandler(this.FormEnroll_Load);
            this.panelManage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panelBasicInfo.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axMiveNixIrisCtrl1)).EndInit();
            this.panelCapture.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft2)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRight2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
