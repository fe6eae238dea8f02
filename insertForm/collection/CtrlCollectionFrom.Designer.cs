namespace BrateTro.insertForm.collection
{
    partial class CtrlCollectionFrom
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_staffNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_collTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_flagUpload = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_dept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_detail = new DataGridViewActionButtonColumn();
            this.label_page = new System.Windows.Forms.Label();
            this.btn_lastPage = new RoundButton();
            this.btn_nextPage = new RoundButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Location = new System.Drawing.Point(23, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(851, 40);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label1.Location = new System.Drawing.Point(-11, -8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 45);
            this.label1.TabIndex = 0;
            this.label1.Text = "|";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label20.Location = new System.Drawing.Point(19, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 19);
            this.label20.TabIndex = 1;
            this.label20.Text = "采集列表";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(236, 238, 242);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeight = 36;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_id,
            this.Column_staffNo,
            this.Column_name,
            this.Column_sex,
            this.Column_collTime,
            this.Column_flagUpload,
            this.Column_dept,
            this.Column_detail});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(86, 163, 242);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(236, 238, 242);
            this.dataGridView1.Location = new System.Drawing.Point(23, 75);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 36;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(851, 400);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // Column_id
            // 
            this.Column_id.HeaderText = "ID";
            this.Column_id.Name = "Column_id";
            this.Column_id.ReadOnly = true;
            this.Column_id.Visible = false;
            // 
            // Column_staffNo
            // 
            this.Column_staffNo.HeaderText = "员工编号";
            this.Column_staffNo.Name = "Column_staffNo";
            this.Column_staffNo.ReadOnly = true;
            // 
            // Column_name
            // 
            this.Column_name.HeaderText = "姓名";
            this.Column_name.Name = "Column_name";
            this.Column_name.ReadOnly = true;
            // 
            // Column_sex
            // 
            this.Column_sex.FillWeight = 60F;
            this.Column_sex.HeaderText = "性别";
            this.Column_sex.Name = "Column_sex";
            this.Column_sex.ReadOnly = true;
            // 
            // Column_collTime
            // 
            this.Column_collTime.FillWeight = 150F;
            this.Column_collTime.HeaderText = "采集时间";
            this.Column_collTime.Name = "Column_collTime";
            this.Column_collTime.ReadOnly = true;
            // 
            // Column_flagUpload
            // 
            this.Column_flagUpload.FillWeight = 140F;
            this.Column_flagUpload.HeaderText = "上传状态";
            this.Column_flagUpload.Name = "Column_flagUpload";
            this.Column_flagUpload.ReadOnly = true;
            // 
            // Column_dept
            // 
            this.Column_dept.HeaderText = "部门";
            this.Column_dept.Name = "Column_dept";
            this.Column_dept.ReadOnly = true;
            // 
            // Column_detail
            // 
            this.Column_detail.FillWeight = 70F;
            this.Column_detail.HeaderText = "操作";
            this.Column_detail.Name = "Column_detail";
            this.Column_detail.ReadOnly = true;
            // 
            // label_page
            // 
            this.label_page.AutoSize = true;
            this.label_page.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_page.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label_page.Location = new System.Drawing.Point(23, 494);
            this.label_page.Name = "label_page";
            this.label_page.Size = new System.Drawing.Size(0, 20);
            this.label_page.TabIndex = 3;
            // 
            // btn_lastPage
            // 
            this.btn_lastPage.EnterBackColor = System.Drawing.Color.Blue;
            this.btn_lastPage.EnterForeColor = System.Drawing.Color.White;
            this.btn_lastPage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btn_lastPage.FlatAppearance.BorderSize = 0;
            this.btn_lastPage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_lastPage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_lastPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_lastPage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_lastPage.HoverBackColor = System.Drawing.Color.FromArgb(86, 163, 242);
            this.btn_lastPage.HoverForeColor = System.Drawing.Color.White;
            this.btn_lastPage.Location = new System.Drawing.Point(648, 490);
            this.btn_lastPage.Name = "btn_lastPage";
            this.btn_lastPage.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btn_lastPage.PressForeColor = System.Drawing.Color.White;
            this.btn_lastPage.Radius = 5;
            this.btn_lastPage.Size = new System.Drawing.Size(100, 30);
            this.btn_lastPage.TabIndex = 4;
            this.btn_lastPage.Text = "上一页";
            this.btn_lastPage.UseVisualStyleBackColor = true;
            this.btn_lastPage.Click += new System.EventHandler(this.btn_lastPage_Click);
            // 
            // btn_nextPage
            // 
            this.btn_nextPage.EnterBackColor = System.Drawing.Color.Blue;
            this.btn_nextPage.EnterForeColor = System.Drawing.Color.White;
            this.btn_nextPage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btn_nextPage.FlatAppearance.BorderSize = 0;
            this.btn_nextPage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_nextPage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_nextPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_nextPage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_nextPage.HoverBackColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.btn_nextPage.HoverForeColor = System.Drawing.Color.White;
            this.btn_nextPage.Location = new System.Drawing.Point(774, 490);
            this.btn_nextPage.Name = "btn_nextPage";
            this.btn_nextPage.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btn_nextPage.PressForeColor = System.Drawing.Color.White;
            this.btn_nextPage.Radius = 5;
            this.btn_nextPage.Size = new System.Drawing.Size(100, 30);
            this.btn_nextPage.TabIndex = 5;
            this.btn_nextPage.Text = "下一页";
            this.btn_nextPage.UseVisualStyleBackColor = true;
            this.btn_nextPage.Click += new System.EventHandler(this.btn_nextPage_Click);
            // 
            // CtrlCollectionFrom
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(236, 238, 242);
            this.BackgroundImage = global::BrateTro.Properties.Resources.白色阴影底框详情页;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label_page);
            this.Controls.Add(this.btn_lastPage);
            this.Controls.Add(this.btn_nextPage);
            this.DoubleBuffered = true;
            this.Name = "CtrlCollectionFrom";
            this.Size = new System.Drawing.Size(900, 560);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_staffNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_collTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_flagUpload;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_dept;
        private DataGridViewActionButtonColumn Column_detail;
        private System.Windows.Forms.Label label_page;
        private RoundButton btn_lastPage;
        private RoundButton btn_nextPage;
    }
}
