namespace BrateTro.insertForm
{
    partial class CtrlDetail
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_delete = new DevComponents.DotNetBar.ButtonX();
            this.btn_edit = new DevComponents.DotNetBar.ButtonX();
            this.label90 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.pic_det_photo = new System.Windows.Forms.PictureBox();
            this.panel_edit = new System.Windows.Forms.Panel();
            this.treeView_dept = new System.Windows.Forms.TreeView();
            this.txt_edit_remarks = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label10 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pic_imageR_edit = new System.Windows.Forms.PictureBox();
            this.label_qL_edit = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pic_imageL_edit = new System.Windows.Forms.PictureBox();
            this.label_qR_edit = new System.Windows.Forms.Label();
            this.pic_photo_edit = new System.Windows.Forms.PictureBox();
            this.btn_cancelEdit = new RoundButton();
            this.btn_saveEdit = new RoundButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_dropCollReason = new System.Windows.Forms.Button();
            this.txt_edit_addr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_edit_cerAuth = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_DropBirth = new DevComponents.DotNetBar.ButtonX();
            this.txt_edit_birthday = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.picker_edit_birthday = new System.Windows.Forms.DateTimePicker();
            this.btn_dropNation = new System.Windows.Forms.Button();
            this.txt_edit_nation = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBox_edit_nation = new System.Windows.Forms.ComboBox();
            this.btn_dropDept = new System.Windows.Forms.Button();
            this.txt_edit_dept = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_edit_idCardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_edit_staffNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_edit_name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.radio_edit_male = new System.Windows.Forms.RadioButton();
            this.radio_edit_female = new System.Windows.Forms.RadioButton();
            this.label68 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel_detail_labels = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label_det_dept = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pic_det_imageR1 = new System.Windows.Forms.PictureBox();
            this.label_det_qL = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pic_det_imageL1 = new System.Windows.Forms.PictureBox();
            this.label_det_qR = new System.Windows.Forms.Label();
            this.btn_back = new RoundButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label_det_name = new System.Windows.Forms.Label();
            this.label_det_nation = new System.Windows.Forms.Label();
            this.label_det_sex = new System.Windows.Forms.Label();
            this.label_det_birthday = new System.Windows.Forms.Label();
            this.label_det_staffNo = new System.Windows.Forms.Label();
            this.label_det_idCardNo = new System.Windows.Forms.Label();
            this.label_det_cerAuth = new System.Windows.Forms.Label();
            this.label_det_addr1 = new System.Windows.Forms.Label();
            this.label_det_remarks = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_det_photo)).BeginInit();
            this.panel_edit.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_imageR_edit)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_imageL_edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_photo_edit)).BeginInit();
            this.panel_detail_labels.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_det_imageR1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_det_imageL1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_delete);
            this.panel1.Controls.Add(this.btn_edit);
            this.panel1.Controls.Add(this.label90);
            this.panel1.Controls.Add(this.label67);
            this.panel1.Controls.Add(this.label66);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Location = new System.Drawing.Point(23, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(851, 40);
            this.panel1.TabIndex = 372;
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
            this.label1.TabIndex = 388;
            this.label1.Text = "|";
            // 
            // btn_delete
            // 
            this.btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_delete.Location = new System.Drawing.Point(783, 11);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(23, 20);
            this.btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_delete.Symbol = "\uF014";
            this.btn_delete.SymbolColor = System.Drawing.Color.DarkGray;
            this.btn_delete.SymbolSize = 12F;
            this.btn_delete.TabIndex = 387;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_edit.BackColor = System.Drawing.Color.Transparent;
            this.btn_edit.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_edit.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_edit.Location = new System.Drawing.Point(754, 12);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(23, 20);
            this.btn_edit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_edit.Symbol = "\uF044";
            this.btn_edit.SymbolColor = System.Drawing.Color.DarkGray;
            this.btn_edit.SymbolSize = 12F;
            this.btn_edit.TabIndex = 386;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label90.ForeColor = System.Drawing.Color.FromArgb(86, 163, 242);
            this.label90.Location = new System.Drawing.Point(468, 1033);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(65, 19);
            this.label90.TabIndex = 384;
            this.label90.Text = "左眼虹膜";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label67.ForeColor = System.Drawing.Color.FromArgb(86, 163, 242);
            this.label67.Location = new System.Drawing.Point(239, 1032);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(65, 19);
            this.label67.TabIndex = 383;
            this.label67.Text = "右眼虹膜";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label66.ForeColor = System.Drawing.Color.FromArgb(86, 163, 242);
            this.label66.Location = new System.Drawing.Point(19, 813);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(65, 19);
            this.label66.TabIndex = 378;
            this.label66.Text = "生物特征";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label20.Location = new System.Drawing.Point(19, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(93, 19);
            this.label20.TabIndex = 374;
            this.label20.Text = "采集信息详情";
            // 
            // pic_det_photo
            // 
            this.pic_det_photo.BackgroundImage = global::BrateTro.Properties.Resources._1592187212_1_;
            this.pic_det_photo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_det_photo.InitialImage = null;
            this.pic_det_photo.Location = new System.Drawing.Point(698, 68);
            this.pic_det_photo.Margin = new System.Windows.Forms.Padding(2);
            this.pic_det_photo.Name = "pic_det_photo";
            this.pic_det_photo.Size = new System.Drawing.Size(103, 135);
            this.pic_det_photo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_det_photo.TabIndex = 376;
            this.pic_det_photo.TabStop = false;
            // 
            // panel_edit
            // 
            this.panel_edit.AutoScroll = true;
            this.panel_edit.BackColor = System.Drawing.Color.White;
            this.panel_edit.Controls.Add(this.treeView_dept);
            this.panel_edit.Controls.Add(this.txt_edit_remarks);
            this.panel_edit.Controls.Add(this.label10);
            this.panel_edit.Controls.Add(this.panel4);
            this.panel_edit.Controls.Add(this.label_qL_edit);
            this.panel_edit.Controls.Add(this.panel5);
            this.panel_edit.Controls.Add(this.label_qR_edit);
            this.panel_edit.Controls.Add(this.pic_photo_edit);
            this.panel_edit.Controls.Add(this.btn_cancelEdit);
            this.panel_edit.Controls.Add(this.btn_saveEdit);
            this.panel_edit.Controls.Add(this.label8);
            this.panel_edit.Controls.Add(this.label7);
            this.panel_edit.Controls.Add(this.btn_dropCollReason);
            this.panel_edit.Controls.Add(this.txt_edit_addr);
            this.panel_edit.Controls.Add(this.txt_edit_cerAuth);
            this.panel_edit.Controls.Add(this.btn_DropBirth);
            this.panel_edit.Controls.Add(this.txt_edit_birthday);
            this.panel_edit.Controls.Add(this.picker_edit_birthday);
            this.panel_edit.Controls.Add(this.btn_dropNation);
            this.panel_edit.Controls.Add(this.txt_edit_nation);
            this.panel_edit.Controls.Add(this.comboBox_edit_nation);
            this.panel_edit.Controls.Add(this.btn_dropDept);
            this.panel_edit.Controls.Add(this.txt_edit_dept);
            this.panel_edit.Controls.Add(this.txt_edit_idCardNo);
            this.panel_edit.Controls.Add(this.txt_edit_staffNo);
            this.panel_edit.Controls.Add(this.txt_edit_name);
            this.panel_edit.Controls.Add(this.label4);
            this.panel_edit.Controls.Add(this.label55);
            this.panel_edit.Controls.Add(this.label57);
            this.panel_edit.Controls.Add(this.label61);
            this.panel_edit.Controls.Add(this.label64);
            this.panel_edit.Controls.Add(this.label41);
            this.panel_edit.Controls.Add(this.label45);
            this.panel_edit.Controls.Add(this.label47);
            this.panel_edit.Controls.Add(this.label49);
            this.panel_edit.Controls.Add(this.label51);
            this.panel_edit.Controls.Add(this.radio_edit_male);
            this.panel_edit.Controls.Add(this.radio_edit_female);
            this.panel_edit.Controls.Add(this.label68);
            this.panel_edit.Controls.Add(this.label5);
            this.panel_edit.Location = new System.Drawing.Point(23, 67);
            this.panel_edit.Name = "panel_edit";
            this.panel_edit.Size = new System.Drawing.Size(851, 463);
            this.panel_edit.TabIndex = 381;
            this.panel_edit.Visible = false;
            this.panel_edit.Click += new System.EventHandler(this.panel_edit_Click);
            // 
            // treeView_dept
            // 
            this.treeView_dept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView_dept.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView_dept.FullRowSelect = true;
            this.treeView_dept.LineColor = System.Drawing.Color.DimGray;
            this.treeView_dept.Location = new System.Drawing.Point(142, 144);
            this.treeView_dept.Name = "treeView_dept";
            this.treeView_dept.Size = new System.Drawing.Size(201, 220);
            this.treeView_dept.TabIndex = 445;
            this.treeView_dept.Visible = false;
            this.treeView_dept.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_dept_AfterSelect);
            // 
            // txt_edit_remarks
            // 
            this.txt_edit_remarks.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_edit_remarks.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_edit_remarks.Border.Class = "TextBoxBorder";
            this.txt_edit_remarks.Border.CornerDiameter = 5;
            this.txt_edit_remarks.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_edit_remarks.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_edit_remarks.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_edit_remarks.Location = new System.Drawing.Point(141, 316);
            this.txt_edit_remarks.Multiline = true;
            this.txt_edit_remarks.Name = "txt_edit_remarks";
            this.txt_edit_remarks.PreventEnterBeep = true;
            this.txt_edit_remarks.Size = new System.Drawing.Size(518, 30);
            this.txt_edit_remarks.TabIndex = 444;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label10.Location = new System.Drawing.Point(85, 320);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 20);
            this.label10.TabIndex = 443;
            this.label10.Text = "备注：";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::BrateTro.Properties.Resources.生物特征图像;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.pic_imageR_edit);
            this.panel4.Location = new System.Drawing.Point(167, 457);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(240, 180);
            this.panel4.TabIndex = 440;
            // 
            // pic_imageR_edit
            // 
            this.pic_imageR_edit.BackgroundImage = global::BrateTro.Properties.Resources.右眼;
            this.pic_imageR_edit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_imageR_edit.Location = new System.Drawing.Point(5, 5);
            this.pic_imageR_edit.Name = "pic_imageR_edit";
            this.pic_imageR_edit.Size = new System.Drawing.Size(229, 170);
            this.pic_imageR_edit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_imageR_edit.TabIndex = 379;
            this.pic_imageR_edit.TabStop = false;
            // 
            // label_qL_edit
            // 
            this.label_qL_edit.AutoSize = true;
            this.label_qL_edit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_qL_edit.ForeColor = System.Drawing.Color.LawnGreen;
            this.label_qL_edit.Location = new System.Drawing.Point(502, 654);
            this.label_qL_edit.Name = "label_qL_edit";
            this.label_qL_edit.Size = new System.Drawing.Size(0, 19);
            this.label_qL_edit.TabIndex = 439;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::BrateTro.Properties.Resources.生物特征图像;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.pic_imageL_edit);
            this.panel5.Location = new System.Drawing.Point(426, 457);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(240, 180);
            this.panel5.TabIndex = 441;
            // 
            // pic_imageL_edit
            // 
            this.pic_imageL_edit.BackgroundImage = global::BrateTro.Properties.Resources.左眼;
            this.pic_imageL_edit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_imageL_edit.Location = new System.Drawing.Point(6, 5);
            this.pic_imageL_edit.Name = "pic_imageL_edit";
            this.pic_imageL_edit.Size = new System.Drawing.Size(229, 170);
            this.pic_imageL_edit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_imageL_edit.TabIndex = 380;
            this.pic_imageL_edit.TabStop = false;
            // 
            // label_qR_edit
            // 
            this.label_qR_edit.AutoSize = true;
            this.label_qR_edit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_qR_edit.ForeColor = System.Drawing.Color.LawnGreen;
            this.label_qR_edit.Location = new System.Drawing.Point(234, 654);
            this.label_qR_edit.Name = "label_qR_edit";
            this.label_qR_edit.Size = new System.Drawing.Size(0, 19);
            this.label_qR_edit.TabIndex = 438;
            // 
            // pic_photo_edit
            // 
            this.pic_photo_edit.BackgroundImage = global::BrateTro.Properties.Resources._1592187212_1_;
            this.pic_photo_edit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_photo_edit.InitialImage = null;
            this.pic_photo_edit.Location = new System.Drawing.Point(698, 66);
            this.pic_photo_edit.Margin = new System.Windows.Forms.Padding(2);
            this.pic_photo_edit.Name = "pic_photo_edit";
            this.pic_photo_edit.Size = new System.Drawing.Size(103, 135);
            this.pic_photo_edit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_photo_edit.TabIndex = 437;
            this.pic_photo_edit.TabStop = false;
            // 
            // btn_cancelEdit
            // 
            this.btn_cancelEdit.EnterBackColor = System.Drawing.Color.Blue;
            this.btn_cancelEdit.EnterForeColor = System.Drawing.Color.White;
            this.btn_cancelEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btn_cancelEdit.FlatAppearance.BorderSize = 0;
            this.btn_cancelEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_cancelEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_cancelEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancelEdit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancelEdit.HoverBackColor = System.Drawing.Color.FromArgb(86, 163, 242);
            this.btn_cancelEdit.HoverForeColor = System.Drawing.Color.White;
            this.btn_cancelEdit.Location = new System.Drawing.Point(426, 733);
            this.btn_cancelEdit.Name = "btn_cancelEdit";
            this.btn_cancelEdit.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btn_cancelEdit.PressForeColor = System.Drawing.Color.White;
            this.btn_cancelEdit.Radius = 5;
            this.btn_cancelEdit.Size = new System.Drawing.Size(150, 30);
            this.btn_cancelEdit.TabIndex = 435;
            this.btn_cancelEdit.Text = "取消";
            this.btn_cancelEdit.UseVisualStyleBackColor = true;
            this.btn_cancelEdit.Click += new System.EventHandler(this.btn_cancelEdit_Click);
            // 
            // btn_saveEdit
            // 
            this.btn_saveEdit.EnterBackColor = System.Drawing.Color.Blue;
            this.btn_saveEdit.EnterForeColor = System.Drawing.Color.White;
            this.btn_saveEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btn_saveEdit.FlatAppearance.BorderSize = 0;
            this.btn_saveEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_saveEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_saveEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_saveEdit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_saveEdit.HoverBackColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.btn_saveEdit.HoverForeColor = System.Drawing.Color.White;
            this.btn_saveEdit.Location = new System.Drawing.Point(256, 733);
            this.btn_saveEdit.Name = "btn_saveEdit";
            this.btn_saveEdit.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btn_saveEdit.PressForeColor = System.Drawing.Color.White;
            this.btn_saveEdit.Radius = 5;
            this.btn_saveEdit.Size = new System.Drawing.Size(151, 30);
            this.btn_saveEdit.TabIndex = 434;
            this.btn_saveEdit.Text = "保存";
            this.btn_saveEdit.UseVisualStyleBackColor = true;
            this.btn_saveEdit.Click += new System.EventHandler(this.btn_saveEdit_Click_1);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label8.Location = new System.Drawing.Point(737, 820);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 19);
            this.label8.TabIndex = 433;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label7.Location = new System.Drawing.Point(20, 404);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 19);
            this.label7.TabIndex = 432;
            this.label7.Text = "生物特征";
            // 
            // btn_dropCollReason
            // 
            this.btn_dropCollReason.BackColor = System.Drawing.Color.White;
            this.btn_dropCollReason.FlatAppearance.BorderSize = 0;
            this.btn_dropCollReason.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dropCollReason.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_dropCollReason.Location = new System.Drawing.Point(639, 503);
            this.btn_dropCollReason.Name = "btn_dropCollReason";
            this.btn_dropCollReason.Size = new System.Drawing.Size(18, 26);
            this.btn_dropCollReason.TabIndex = 426;
            this.btn_dropCollReason.Text = "﹀";
            this.btn_dropCollReason.UseVisualStyleBackColor = false;
            // 
            // txt_edit_addr
            // 
            this.txt_edit_addr.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_edit_addr.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_edit_addr.Border.Class = "TextBoxBorder";
            this.txt_edit_addr.Border.CornerDiameter = 5;
            this.txt_edit_addr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_edit_addr.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_edit_addr.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_edit_addr.Location = new System.Drawing.Point(141, 266);
            this.txt_edit_addr.Multiline = true;
            this.txt_edit_addr.Name = "txt_edit_addr";
            this.txt_edit_addr.PreventEnterBeep = true;
            this.txt_edit_addr.Size = new System.Drawing.Size(518, 30);
            this.txt_edit_addr.TabIndex = 416;
            // 
            // txt_edit_cerAuth
            // 
            this.txt_edit_cerAuth.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_edit_cerAuth.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_edit_cerAuth.Border.Class = "TextBoxBorder";
            this.txt_edit_cerAuth.Border.CornerDiameter = 5;
            this.txt_edit_cerAuth.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_edit_cerAuth.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_edit_cerAuth.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_edit_cerAuth.Location = new System.Drawing.Point(462, 166);
            this.txt_edit_cerAuth.Name = "txt_edit_cerAuth";
            this.txt_edit_cerAuth.PreventEnterBeep = true;
            this.txt_edit_cerAuth.Size = new System.Drawing.Size(198, 30);
            this.txt_edit_cerAuth.TabIndex = 408;
            // 
            // btn_DropBirth
            // 
            this.btn_DropBirth.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_DropBirth.BackColor = System.Drawing.Color.White;
            this.btn_DropBirth.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_DropBirth.Location = new System.Drawing.Point(638, 218);
            this.btn_DropBirth.Name = "btn_DropBirth";
            this.btn_DropBirth.Size = new System.Drawing.Size(18, 26);
            this.btn_DropBirth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_DropBirth.Symbol = "\uF073";
            this.btn_DropBirth.SymbolColor = System.Drawing.Color.DarkGray;
            this.btn_DropBirth.SymbolSize = 8F;
            this.btn_DropBirth.TabIndex = 405;
            this.btn_DropBirth.Click += new System.EventHandler(this.btn_DropBirth_Click);
            // 
            // txt_edit_birthday
            // 
            this.txt_edit_birthday.BackColor = System.Drawing.Color.White;
            this.txt_edit_birthday.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_edit_birthday.Border.Class = "TextBoxBorder";
            this.txt_edit_birthday.Border.CornerDiameter = 5;
            this.txt_edit_birthday.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_edit_birthday.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_edit_birthday.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_edit_birthday.Location = new System.Drawing.Point(461, 216);
            this.txt_edit_birthday.Name = "txt_edit_birthday";
            this.txt_edit_birthday.PreventEnterBeep = true;
            this.txt_edit_birthday.ReadOnly = true;
            this.txt_edit_birthday.Size = new System.Drawing.Size(198, 30);
            this.txt_edit_birthday.TabIndex = 406;
            // 
            // picker_edit_birthday
            // 
            this.picker_edit_birthday.CalendarFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picker_edit_birthday.CustomFormat = "yyyy-MM-dd";
            this.picker_edit_birthday.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picker_edit_birthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.picker_edit_birthday.Location = new System.Drawing.Point(465, 221);
            this.picker_edit_birthday.Name = "picker_edit_birthday";
            this.picker_edit_birthday.Size = new System.Drawing.Size(193, 23);
            this.picker_edit_birthday.TabIndex = 407;
            this.picker_edit_birthday.Value = new System.DateTime(2020, 6, 16, 14, 25, 0, 0);
            this.picker_edit_birthday.ValueChanged += new System.EventHandler(this.picker_edit_birthday_ValueChanged);
            // 
            // btn_dropNation
            // 
            this.btn_dropNation.BackColor = System.Drawing.Color.White;
            this.btn_dropNation.FlatAppearance.BorderSize = 0;
            this.btn_dropNation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dropNation.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_dropNation.Location = new System.Drawing.Point(310, 218);
            this.btn_dropNation.Name = "btn_dropNation";
            this.btn_dropNation.Size = new System.Drawing.Size(18, 26);
            this.btn_dropNation.TabIndex = 403;
            this.btn_dropNation.Text = "﹀";
            this.btn_dropNation.UseVisualStyleBackColor = false;
            this.btn_dropNation.Click += new System.EventHandler(this.btn_dropNation_Click);
            // 
            // txt_edit_nation
            // 
            this.txt_edit_nation.BackColor = System.Drawing.Color.White;
            this.txt_edit_nation.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_edit_nation.Border.Class = "TextBoxBorder";
            this.txt_edit_nation.Border.CornerDiameter = 5;
            this.txt_edit_nation.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_edit_nation.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_edit_nation.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_edit_nation.Location = new System.Drawing.Point(140, 216);
            this.txt_edit_nation.Name = "txt_edit_nation";
            this.txt_edit_nation.PreventEnterBeep = true;
            this.txt_edit_nation.ReadOnly = true;
            this.txt_edit_nation.Size = new System.Drawing.Size(190, 30);
            this.txt_edit_nation.TabIndex = 402;
            // 
            // comboBox_edit_nation
            // 
            this.comboBox_edit_nation.BackColor = System.Drawing.Color.White;
            this.comboBox_edit_nation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_edit_nation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox_edit_nation.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_edit_nation.ForeColor = System.Drawing.SystemColors.MenuText;
            this.comboBox_edit_nation.FormattingEnabled = true;
            this.comboBox_edit_nation.IntegralHeight = false;
            this.comboBox_edit_nation.Location = new System.Drawing.Point(140, 216);
            this.comboBox_edit_nation.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_edit_nation.MaxLength = 16;
            this.comboBox_edit_nation.Name = "comboBox_edit_nation";
            this.comboBox_edit_nation.Size = new System.Drawing.Size(185, 28);
            this.comboBox_edit_nation.TabIndex = 404;
            this.comboBox_edit_nation.SelectedIndexChanged += new System.EventHandler(this.comboBox_edit_nation_SelectedIndexChanged);
            // 
            // btn_dropDept
            // 
            this.btn_dropDept.BackColor = System.Drawing.Color.White;
            this.btn_dropDept.FlatAppearance.BorderSize = 0;
            this.btn_dropDept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dropDept.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_dropDept.Location = new System.Drawing.Point(311, 116);
            this.btn_dropDept.Name = "btn_dropDept";
            this.btn_dropDept.Size = new System.Drawing.Size(18, 26);
            this.btn_dropDept.TabIndex = 400;
            this.btn_dropDept.Text = "﹀";
            this.btn_dropDept.UseVisualStyleBackColor = false;
            this.btn_dropDept.Click += new System.EventHandler(this.btn_dropDept_Click);
            // 
            // txt_edit_dept
            // 
            this.txt_edit_dept.BackColor = System.Drawing.Color.White;
            this.txt_edit_dept.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_edit_dept.Border.Class = "TextBoxBorder";
            this.txt_edit_dept.Border.CornerDiameter = 5;
            this.txt_edit_dept.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_edit_dept.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_edit_dept.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_edit_dept.Location = new System.Drawing.Point(140, 114);
            this.txt_edit_dept.Name = "txt_edit_dept";
            this.txt_edit_dept.PreventEnterBeep = true;
            this.txt_edit_dept.ReadOnly = true;
            this.txt_edit_dept.Size = new System.Drawing.Size(190, 30);
            this.txt_edit_dept.TabIndex = 399;
            // 
            // txt_edit_idCardNo
            // 
            this.txt_edit_idCardNo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_edit_idCardNo.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_edit_idCardNo.Border.Class = "TextBoxBorder";
            this.txt_edit_idCardNo.Border.CornerDiameter = 5;
            this.txt_edit_idCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_edit_idCardNo.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_edit_idCardNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_edit_idCardNo.Location = new System.Drawing.Point(462, 114);
            this.txt_edit_idCardNo.Name = "txt_edit_idCardNo";
            this.txt_edit_idCardNo.PreventEnterBeep = true;
            this.txt_edit_idCardNo.Size = new System.Drawing.Size(198, 30);
            this.txt_edit_idCardNo.TabIndex = 398;
            // 
            // txt_edit_staffNo
            // 
            this.txt_edit_staffNo.BackColor = System.Drawing.Color.White;
            this.txt_edit_staffNo.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_edit_staffNo.Border.Class = "TextBoxBorder";
            this.txt_edit_staffNo.Border.CornerDiameter = 5;
            this.txt_edit_staffNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_edit_staffNo.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_edit_staffNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_edit_staffNo.Location = new System.Drawing.Point(462, 64);
            this.txt_edit_staffNo.Name = "txt_edit_staffNo";
            this.txt_edit_staffNo.PreventEnterBeep = true;
            this.txt_edit_staffNo.Size = new System.Drawing.Size(198, 30);
            this.txt_edit_staffNo.TabIndex = 396;
            // 
            // txt_edit_name
            // 
            this.txt_edit_name.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_edit_name.Border.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_edit_name.Border.Class = "TextBoxBorder";
            this.txt_edit_name.Border.CornerDiameter = 5;
            this.txt_edit_name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_edit_name.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_edit_name.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_edit_name.Location = new System.Drawing.Point(140, 64);
            this.txt_edit_name.Name = "txt_edit_name";
            this.txt_edit_name.PreventEnterBeep = true;
            this.txt_edit_name.Size = new System.Drawing.Size(190, 30);
            this.txt_edit_name.TabIndex = 394;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label4.Location = new System.Drawing.Point(20, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            this.label4.TabIndex = 393;
            this.label4.Text = "基础信息";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label55.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label55.Location = new System.Drawing.Point(85, 270);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(51, 20);
            this.label55.TabIndex = 348;
            this.label55.Text = "住址：";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label57.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label57.Location = new System.Drawing.Point(377, 170);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(79, 20);
            this.label57.TabIndex = 347;
            this.label57.Text = "签发机关：";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label61.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label61.Location = new System.Drawing.Point(377, 120);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(79, 20);
            this.label61.TabIndex = 345;
            this.label61.Text = "身份证号：";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label64.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label64.Location = new System.Drawing.Point(377, 70);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(79, 20);
            this.label64.TabIndex = 344;
            this.label64.Text = "员工编号：";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label41.Location = new System.Drawing.Point(378, 220);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(79, 20);
            this.label41.TabIndex = 342;
            this.label41.Text = "出生日期：";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label45.Location = new System.Drawing.Point(85, 170);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(51, 20);
            this.label45.TabIndex = 340;
            this.label45.Text = "性别：";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label47.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label47.Location = new System.Drawing.Point(85, 220);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(51, 20);
            this.label47.TabIndex = 339;
            this.label47.Text = "民族：";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label49.Location = new System.Drawing.Point(85, 120);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(51, 20);
            this.label49.TabIndex = 338;
            this.label49.Text = "部门：";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label51.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label51.Location = new System.Drawing.Point(85, 70);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(51, 20);
            this.label51.TabIndex = 337;
            this.label51.Text = "姓名：";
            // 
            // radio_edit_male
            // 
            this.radio_edit_male.AutoSize = true;
            this.radio_edit_male.BackColor = System.Drawing.Color.Transparent;
            this.radio_edit_male.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radio_edit_male.Location = new System.Drawing.Point(160, 169);
            this.radio_edit_male.Margin = new System.Windows.Forms.Padding(2);
            this.radio_edit_male.Name = "radio_edit_male";
            this.radio_edit_male.Size = new System.Drawing.Size(41, 24);
            this.radio_edit_male.TabIndex = 281;
            this.radio_edit_male.TabStop = true;
            this.radio_edit_male.Text = "男";
            this.radio_edit_male.UseVisualStyleBackColor = false;
            // 
            // radio_edit_female
            // 
            this.radio_edit_female.AutoSize = true;
            this.radio_edit_female.BackColor = System.Drawing.Color.Transparent;
            this.radio_edit_female.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radio_edit_female.Location = new System.Drawing.Point(230, 169);
            this.radio_edit_female.Margin = new System.Windows.Forms.Padding(2);
            this.radio_edit_female.Name = "radio_edit_female";
            this.radio_edit_female.Size = new System.Drawing.Size(41, 24);
            this.radio_edit_female.TabIndex = 276;
            this.radio_edit_female.TabStop = true;
            this.radio_edit_female.Text = "女";
            this.radio_edit_female.UseVisualStyleBackColor = false;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label68.ForeColor = System.Drawing.Color.OrangeRed;
            this.label68.Location = new System.Drawing.Point(73, 71);
            this.label68.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(17, 21);
            this.label68.TabIndex = 352;
            this.label68.Text = "*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.OrangeRed;
            this.label5.Location = new System.Drawing.Point(73, 121);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 21);
            this.label5.TabIndex = 442;
            this.label5.Text = "*";
            // 
            // panel_detail_labels
            // 
            this.panel_detail_labels.AutoScroll = true;
            this.panel_detail_labels.BackColor = System.Drawing.Color.White;
            this.panel_detail_labels.Controls.Add(this.label9);
            this.panel_detail_labels.Controls.Add(this.label_det_dept);
            this.panel_detail_labels.Controls.Add(this.panel2);
            this.panel_detail_labels.Controls.Add(this.label_det_qL);
            this.panel_detail_labels.Controls.Add(this.panel3);
            this.panel_detail_labels.Controls.Add(this.label_det_qR);
            this.panel_detail_labels.Controls.Add(this.btn_back);
            this.panel_detail_labels.Controls.Add(this.label3);
            this.panel_detail_labels.Controls.Add(this.pic_det_photo);
            this.panel_detail_labels.Controls.Add(this.label2);
            this.panel_detail_labels.Controls.Add(this.label23);
            this.panel_detail_labels.Controls.Add(this.label52);
            this.panel_detail_labels.Controls.Add(this.label44);
            this.panel_detail_labels.Controls.Add(this.label40);
            this.panel_detail_labels.Controls.Add(this.label32);
            this.panel_detail_labels.Controls.Add(this.label_det_name);
            this.panel_detail_labels.Controls.Add(this.label_det_nation);
            this.panel_detail_labels.Controls.Add(this.label_det_sex);
            this.panel_detail_labels.Controls.Add(this.label_det_birthday);
            this.panel_detail_labels.Controls.Add(this.label_det_staffNo);
            this.panel_detail_labels.Controls.Add(this.label_det_idCardNo);
            this.panel_detail_labels.Controls.Add(this.label_det_cerAuth);
            this.panel_detail_labels.Controls.Add(this.label_det_addr1);
            this.panel_detail_labels.Controls.Add(this.label_det_remarks);
            this.panel_detail_labels.Controls.Add(this.label54);
            this.panel_detail_labels.Controls.Add(this.label50);
            this.panel_detail_labels.Controls.Add(this.label46);
            this.panel_detail_labels.Controls.Add(this.label38);
            this.panel_detail_labels.Controls.Add(this.label36);
            this.panel_detail_labels.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel_detail_labels.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.panel_detail_labels.Location = new System.Drawing.Point(23, 67);
            this.panel_detail_labels.Name = "panel_detail_labels";
            this.panel_detail_labels.Size = new System.Drawing.Size(851, 463);
            this.panel_detail_labels.TabIndex = 382;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label9.Location = new System.Drawing.Point(86, 150);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 20);
            this.label9.TabIndex = 390;
            this.label9.Text = "部门：";
            // 
            // label_det_dept
            // 
            this.label_det_dept.AutoSize = true;
            this.label_det_dept.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_det_dept.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label_det_dept.Location = new System.Drawing.Point(148, 150);
            this.label_det_dept.Name = "label_det_dept";
            this.label_det_dept.Size = new System.Drawing.Size(0, 20);
            this.label_det_dept.TabIndex = 389;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::BrateTro.Properties.Resources.生物特征图像;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.pic_det_imageR1);
            this.panel2.Location = new System.Drawing.Point(167, 390);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 180);
            this.panel2.TabIndex = 387;
            // 
            // pic_det_imageR1
            // 
            this.pic_det_imageR1.BackgroundImage = global::BrateTro.Properties.Resources.右眼;
            this.pic_det_imageR1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_det_imageR1.Location = new System.Drawing.Point(5, 5);
            this.pic_det_imageR1.Name = "pic_det_imageR1";
            this.pic_det_imageR1.Size = new System.Drawing.Size(229, 170);
            this.pic_det_imageR1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_det_imageR1.TabIndex = 379;
            this.pic_det_imageR1.TabStop = false;
            // 
            // label_det_qL
            // 
            this.label_det_qL.AutoSize = true;
            this.label_det_qL.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_det_qL.ForeColor = System.Drawing.Color.LawnGreen;
            this.label_det_qL.Location = new System.Drawing.Point(497, 587);
            this.label_det_qL.Name = "label_det_qL";
            this.label_det_qL.Size = new System.Drawing.Size(0, 19);
            this.label_det_qL.TabIndex = 386;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::BrateTro.Properties.Resources.生物特征图像;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.pic_det_imageL1);
            this.panel3.Location = new System.Drawing.Point(426, 390);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(240, 180);
            this.panel3.TabIndex = 388;
            // 
            // pic_det_imageL1
            // 
            this.pic_det_imageL1.BackgroundImage = global::BrateTro.Properties.Resources.左眼;
            this.pic_det_imageL1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_det_imageL1.Location = new System.Drawing.Point(5, 5);
            this.pic_det_imageL1.Name = "pic_det_imageL1";
            this.pic_det_imageL1.Size = new System.Drawing.Size(229, 170);
            this.pic_det_imageL1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_det_imageL1.TabIndex = 380;
            this.pic_det_imageL1.TabStop = false;
            // 
            // label_det_qR
            // 
            this.label_det_qR.AutoSize = true;
            this.label_det_qR.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_det_qR.ForeColor = System.Drawing.Color.LawnGreen;
            this.label_det_qR.Location = new System.Drawing.Point(236, 593);
            this.label_det_qR.Name = "label_det_qR";
            this.label_det_qR.Size = new System.Drawing.Size(0, 19);
            this.label_det_qR.TabIndex = 385;
            // 
            // btn_back
            // 
            this.btn_back.EnterBackColor = System.Drawing.Color.Blue;
            this.btn_back.EnterForeColor = System.Drawing.Color.White;
            this.btn_back.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btn_back.FlatAppearance.BorderSize = 0;
            this.btn_back.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_back.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_back.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_back.HoverBackColor = System.Drawing.Color.FromArgb(86, 163, 242);
            this.btn_back.HoverForeColor = System.Drawing.Color.White;
            this.btn_back.Location = new System.Drawing.Point(341, 666);
            this.btn_back.Name = "btn_back";
            this.btn_back.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btn_back.PressForeColor = System.Drawing.Color.White;
            this.btn_back.Radius = 5;
            this.btn_back.Size = new System.Drawing.Size(150, 30);
            this.btn_back.TabIndex = 384;
            this.btn_back.Text = "返回";
            this.btn_back.UseVisualStyleBackColor = true;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label3.Location = new System.Drawing.Point(364, 745);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 20);
            this.label3.TabIndex = 383;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label2.Location = new System.Drawing.Point(20, 338);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 19);
            this.label2.TabIndex = 379;
            this.label2.Text = "生物特征";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.ForeColor = System.Drawing.Color.FromArgb(47, 111, 198);
            this.label23.Location = new System.Drawing.Point(20, 30);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 20);
            this.label23.TabIndex = 375;
            this.label23.Text = "基础信息";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label52.Location = new System.Drawing.Point(378, 190);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(79, 20);
            this.label52.TabIndex = 334;
            this.label52.Text = "出生日期：";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label44.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label44.Location = new System.Drawing.Point(85, 110);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(51, 20);
            this.label44.TabIndex = 332;
            this.label44.Text = "性别：";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label40.Location = new System.Drawing.Point(85, 190);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(51, 20);
            this.label40.TabIndex = 331;
            this.label40.Text = "民族：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label32.Location = new System.Drawing.Point(85, 70);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(51, 20);
            this.label32.TabIndex = 329;
            this.label32.Text = "姓名：";
            // 
            // label_det_name
            // 
            this.label_det_name.AutoSize = true;
            this.label_det_name.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_det_name.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label_det_name.Location = new System.Drawing.Point(147, 70);
            this.label_det_name.Name = "label_det_name";
            this.label_det_name.Size = new System.Drawing.Size(37, 20);
            this.label_det_name.TabIndex = 4;
            this.label_det_name.Text = "姓名";
            // 
            // label_det_nation
            // 
            this.label_det_nation.AutoSize = true;
            this.label_det_nation.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_det_nation.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label_det_nation.Location = new System.Drawing.Point(147, 190);
            this.label_det_nation.Name = "label_det_nation";
            this.label_det_nation.Size = new System.Drawing.Size(0, 20);
            this.label_det_nation.TabIndex = 12;
            // 
            // label_det_sex
            // 
            this.label_det_sex.AutoSize = true;
            this.label_det_sex.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_det_sex.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label_det_sex.Location = new System.Drawing.Point(147, 110);
            this.label_det_sex.Name = "label_det_sex";
            this.label_det_sex.Size = new System.Drawing.Size(0, 20);
            this.label_det_sex.TabIndex = 16;
            // 
            // label_det_birthday
            // 
            this.label_det_birthday.AutoSize = true;
            this.label_det_birthday.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_det_birthday.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label_det_birthday.Location = new System.Drawing.Point(468, 190);
            this.label_det_birthday.Name = "label_det_birthday";
            this.label_det_birthday.Size = new System.Drawing.Size(0, 20);
            this.label_det_birthday.TabIndex = 275;
            // 
            // label_det_staffNo
            // 
            this.label_det_staffNo.AutoSize = true;
            this.label_det_staffNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_det_staffNo.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label_det_staffNo.Location = new System.Drawing.Point(468, 70);
            this.label_det_staffNo.Name = "label_det_staffNo";
            this.label_det_staffNo.Size = new System.Drawing.Size(0, 20);
            this.label_det_staffNo.TabIndex = 8;
            // 
            // label_det_idCardNo
            // 
            this.label_det_idCardNo.AutoSize = true;
            this.label_det_idCardNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_det_idCardNo.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label_det_idCardNo.Location = new System.Drawing.Point(468, 110);
            this.label_det_idCardNo.Name = "label_det_idCardNo";
            this.label_det_idCardNo.Size = new System.Drawing.Size(0, 20);
            this.label_det_idCardNo.TabIndex = 10;
            // 
            // label_det_cerAuth
            // 
            this.label_det_cerAuth.AutoSize = true;
            this.label_det_cerAuth.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_det_cerAuth.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label_det_cerAuth.Location = new System.Drawing.Point(468, 150);
            this.label_det_cerAuth.Name = "label_det_cerAuth";
            this.label_det_cerAuth.Size = new System.Drawing.Size(0, 20);
            this.label_det_cerAuth.TabIndex = 269;
            // 
            // label_det_addr1
            // 
            this.label_det_addr1.AutoSize = true;
            this.label_det_addr1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_det_addr1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label_det_addr1.Location = new System.Drawing.Point(468, 230);
            this.label_det_addr1.Name = "label_det_addr1";
            this.label_det_addr1.Size = new System.Drawing.Size(0, 20);
            this.label_det_addr1.TabIndex = 273;
            // 
            // label_det_remarks
            // 
            this.label_det_remarks.AutoSize = true;
            this.label_det_remarks.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_det_remarks.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label_det_remarks.Location = new System.Drawing.Point(147, 230);
            this.label_det_remarks.Name = "label_det_remarks";
            this.label_det_remarks.Size = new System.Drawing.Size(0, 20);
            this.label_det_remarks.TabIndex = 277;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label54.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label54.Location = new System.Drawing.Point(86, 230);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(51, 20);
            this.label54.TabIndex = 276;
            this.label54.Text = "备注：";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label50.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label50.Location = new System.Drawing.Point(405, 230);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(51, 20);
            this.label50.TabIndex = 272;
            this.label50.Text = "住址：";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label46.Location = new System.Drawing.Point(378, 150);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(79, 20);
            this.label46.TabIndex = 268;
            this.label46.Text = "签发机关：";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label38.Location = new System.Drawing.Point(378, 110);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(79, 20);
            this.label38.TabIndex = 9;
            this.label38.Text = "身份证号：";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label36.Location = new System.Drawing.Point(377, 70);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(79, 20);
            this.label36.TabIndex = 7;
            this.label36.Text = "员工编号：";
            // 
            // CtrlDetail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(236, 238, 242);
            this.BackgroundImage = global::BrateTro.Properties.Resources.白色阴影底框详情页;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_edit);
            this.Controls.Add(this.panel_detail_labels);
            this.DoubleBuffered = true;
            this.Name = "CtrlDetail";
            this.Size = new System.Drawing.Size(900, 560);
            this.Load += new System.EventHandler(this.CtrlDetail_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_det_photo)).EndInit();
            this.panel_edit.ResumeLayout(false);
            this.panel_edit.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_imageR_edit)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_imageL_edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_photo_edit)).EndInit();
            this.panel_detail_labels.ResumeLayout(false);
            this.panel_detail_labels.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_det_imageR1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_det_imageL1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX btn_delete;
        private DevComponents.DotNetBar.ButtonX btn_edit;
        private System.Windows.Forms.PictureBox pic_det_photo;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel_edit;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.RadioButton radio_edit_male;
        private System.Windows.Forms.RadioButton radio_edit_female;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Panel panel_detail_labels;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label_det_name;
        private System.Windows.Forms.Label label_det_nation;
        private System.Windows.Forms.Label label_det_sex;
        private System.Windows.Forms.Label label_det_birthday;
        private System.Windows.Forms.Label label_det_staffNo;
        private System.Windows.Forms.Label label_det_idCardNo;
        private System.Windows.Forms.Label label_det_cerAuth;
        private System.Windows.Forms.Label label_det_addr1;
        private System.Windows.Forms.Label label_det_remarks;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private RoundButton btn_back;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_edit_name;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_edit_idCardNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_edit_staffNo;
        private System.Windows.Forms.Button btn_dropDept;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_edit_dept;
        private System.Windows.Forms.Button btn_dropNation;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_edit_nation;
        private System.Windows.Forms.ComboBox comboBox_edit_nation;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_edit_cerAuth;
        private DevComponents.DotNetBar.ButtonX btn_DropBirth;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_edit_birthday;
        private System.Windows.Forms.DateTimePicker picker_edit_birthday;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_edit_addr;
        private System.Windows.Forms.Button btn_dropCollReason;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private RoundButton btn_cancelEdit;
        private RoundButton btn_saveEdit;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pic_imageR_edit;
        private System.Windows.Forms.Label label_qL_edit;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pic_imageL_edit;
        private System.Windows.Forms.Label label_qR_edit;
        private System.Windows.Forms.PictureBox pic_photo_edit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pic_det_imageR1;
        private System.Windows.Forms.Label label_det_qL;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pic_det_imageL1;
        private System.Windows.Forms.Label label_det_qR;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label_det_dept;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_edit_remarks;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TreeView treeView_dept;
    }
}
