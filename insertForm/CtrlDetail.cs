/*
 * Shows one person's record with iris images and lets it be edited or deleted; it works on the
 * shared FormMain.person and FormMain.irisData. The constructor fills the read-only labels and
 * pictures through setDetailValue. btn_edit_Click copies those labels into the edit panel, which
 * overlays the detail panel at the same spot. Only one of the two panels is visible at a time.
 * btn_saveEdit_Click_1 validates the input, writes it into the person, saves it through
 * iPersonService and refills the labels. Delete and back both return the insert panel to its
 * "collect" page.
 */
using BrateTro.irisDb.model;
using BrateTro.insertForm.collection;
using BrateTro.insertForm.sysSetting;
using BrateTro.irisDb;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using BrateTro.irisDb.service;
using BrateTro.insertForm.service;

namespace BrateTro.insertForm
{
    public partial class CtrlDetail : UserControl
    {

        /// <summary>
        /// Looked up by name from DbService. It serves delete, update and the duplicate ID-card and
        /// staff-number checks.
        /// </summary>
        IPersonService iPersonService = (IPersonService)DbService.getEntity("IPersonService");
        /// <summary>
        /// Set only when a department is picked in treeView_dept. While it stays empty, a save
        /// keeps the person's existing deptId.
        /// </summary>
        String deptId = "";
        // 编辑前 身份证
        string idCardNoBefore = "";
        // 编辑前 员工编号
        string staffNoBefort = "";
        public CtrlDetail()
        {
            // resetDetail must run before setDetailValue, because setDetailValue leaves some
            // labels and pictures untouched when a value is empty.
            InitializeComponent();
            deptId = "";
            resetDetail();
            setDetailValue(FormMain.person, FormMain.irisData);
            //comboBox_edit_nation
            Object[] newData = new ArrayList(Enum.GetValues(typeof(nation))).ToArray();
            // The items are boxed enum values, not strings. This lets btn_edit_Click select one
            // through Enum.Parse, and lets the save read its numeric value back.
            this.comboBox_edit_nation.Items.Clear();
            this.comboBox_edit_nation.Items.AddRange(newData);
        }

        //详情重置
        private void resetDetail()
        {
            label_det_name.Text = "";
            label_det_staffNo.Text = "";
            label_det_idCardNo.Text = "";
            label_det_nation.Text = "";
            label_det_sex.Text = "";
            label_det_cerAuth.Text = "";
            label_det_addr1.Text = "";
            label_det_birthday.Text = "";
            label_det_remarks.Text = "";
            this.pic_det_photo.Image = null;
            this.pic_det_imageL1.Image = null;
            this.label_det_qL.Text = "";
            this.pic_det_imageR1.Image = null;
            this.label_det_qR.Text = "";
        }

        //资料详情
        private void setDetailValue(Person person, IrisData irisData)
        {
            try
            {
                // These before-edit values let the save skip the duplicate checks when the person
                // keeps their own ID card or staff number. They are refreshed after each
                // successful save, which calls this method again.
                idCardNoBefore = person.idCardNo;
                staffNoBefort = person.staffNo;
                label_det_name.Text = person.name;
                label_det_staffNo.Text = person.staffNo;
                label_det_addr1.Text = person.addr;
                // An unset birthday is DateTime's default, which formats as "0001-01-01". That
                // text is replaced so the label shows nothing.
                label_det_birthday.Text = person.birthday.ToString("yyyy-MM-dd").Replace("0001-01-01", "");
                label_det_cerAuth.Text = person.cerAuth;
                // The name from the department control contains the marker characters "∨" and "＞".
                // They are stripped and the rest trimmed, so only the name shows.
                label_det_dept.Text = FormMain.formMain.ctrlDept.getDeptNameById(person.deptId).Replace("∨", "").Replace("＞", "").Trim();
                label_det_remarks.Text = person.remarks;
                label_det_idCardNo.Text = person.idCardNo;
                // Nation and sex are stored as numeric strings. Each is converted to Int16 and
                // mapped to its enum name, so "1" becomes the name of the member whose value is 1.
                label_det_nation.Text = person.nation == "" ? "" : Enum.GetName(typeof(nation), Convert.ToInt16(person.nation));
                if (person.sex != "")
                    label_det_sex.Text = Enum.GetName(typeof(sex), Convert.ToInt16(person.sex));
                if (person.photoData != null && person.photoData != "")
                {
                    // Only these four data-URI prefixes are removed. Any other prefix makes
                    // FromBase64String throw, which lands in the catch below with the "获取详情失败"
                    // message.
                    string base64 = person.photoData.Replace("data:image/png;base64,", "").Replace("data:image/jgp;base64,", "").Replace("data:image/jpg;base64,", "").Replace("data:image/jpeg;base64,", "");
                    //将基于64的字符串转换为内存中的图像
                    byte[] bytes = Convert.FromBase64String(base64);
                    MemoryStream memStream = new MemoryStream(bytes);
                    Image img = Image.FromStream(memStream);
                    pic_det_photo.Image = Image.FromStream(memStream);
                    this.pic_photo_edit.Image = Image.FromStream(memStream);
                }
                // Base64StringToImage is called once per picture box, so the detail box and the
                // edit box each hold their own bitmap.
                string imgLStr = irisData.imageL1Data;
                if (imgLStr != null && imgLStr != "")
                {
                    this.pic_det_imageL1.Image = Base64StringToImage(imgLStr);
                    this.pic_imageL_edit.Image = Base64StringToImage(imgLStr);
                }

                // A quality of "0" or "" counts as no score, and the quality labels keep the empty
                // text that resetDetail set.
                if (irisData.qL1 != "0" && irisData.qL1 != "")
                {
                    this.label_det_qL.Text = "质量：" + irisData.qL1;
                    this.label_qL_edit.Text = "质量：" + irisData.qL1;
                }
                string imgRStr = irisData.imageR1Data;
                if (imgRStr != null && imgRStr != "")
                {
                    this.pic_det_imageR1.Image = Base64StringToImage(imgRStr);
                    this.pic_imageR_edit.Image = Base64StringToImage(imgRStr);
                }
                if (irisData.qR1 != "0" && irisData.qR1 != "")
                {
                    this.label_det_qR.Text = "质量：" + irisData.qR1;
                    this.label_qR_edit.Text = "质量：" + irisData.qR1;
                }

            }
            catch (Exception e)
            {

                MessageBox.Show("获取详情失败！" + e.Message);
            }

        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            try
            {
                panel_edit.Visible = true; ;
                panel_detail_labels.Visible = false;
                treeView_dept.Visible = false;
                // The edit fields are filled from the display labels, not from the person. They
                // therefore get the display forms, for example an empty birthday instead of the
                // default date.
                this.txt_edit_name.Text = this.label_det_name.Text;
                // If the sex label is empty, neither radio is set and both keep whatever state
                // they had before.
                if (label_det_sex.Text == "男")
                    this.radio_edit_male.Checked = true;
                else if (label_det_sex.Text == "女")
                    this.radio_edit_female.Checked = true;
                this.txt_edit_idCardNo.Text = this.label_det_idCardNo.Text;
                if (label_det_nation.Text != "")
                    this.comboBox_edit_nation.SelectedItem = Enum.Parse(typeof(nation), this.label_det_nation.Text);
                this.txt_edit_cerAuth.Text = this.label_det_cerAuth.Text;
                this.txt_edit_birthday.Text = this.label_det_birthday.Text;
                this.txt_edit_addr.Text = this.label_det_addr1.Text;
                this.txt_edit_dept.Text = this.label_det_dept.Text;
                this.txt_edit_staffNo.Text = this.label_det_staffNo.Text;
                this.txt_edit_nation.Text = this.label_det_nation.Text;
                this.txt_edit_remarks.Text = this.label_det_remarks.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


        private void btn_cancelEdit_Click(object sender, EventArgs e)
        {
            // Nothing in the edit fields is reset here. The next btn_edit_Click overwrites them
            // from the labels.
            panel_edit.Visible = false;
            panel_detail_labels.Visible = true;
        }

        /**
         * 删除
         */
        private void btn_delete_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("确认删除此人员信息？", "提示", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                //此方法系统唯一id person的主键
                int resTemp = iPersonService.DeletePerson(FormMain.person.id);
                // A result of 0 counts as success, as Update does in the save handler.
                if (resTemp == 0)
                {//成功
                    // The iris bitmaps are released before the page is left, because the deleted
                    // record is no longer shown.
                    // They are taken out of the picture boxes first: a disposed image still shown
                    // would fail to paint while the message box below is open.
                    Image imageL = pic_det_imageL1.Image;
                    Image imageR = pic_det_imageR1.Image;
                    pic_det_imageL1.Image = null;
                    pic_det_imageR1.Image = null;
                    if (imageL != null)
                        imageL.Dispose();
                    if (imageR != null)
                        imageR.Dispose();
                    MessageBox.Show("删除成功！", "提示信息");
                    // 设置页面index为noCollect 则页面跳转到请先选择采集设备
                    FormMain.insertService.setToFirst(FormMain.formMain.panel_Insert);
                    FormMain.insertService.SetPanelControl(FormMain.formMain.panel_Insert, "collect");
                }
                else
                {
                    MessageBox.Show("删除失败！", "错误");
                }

            }
        }


        /** 保存*/
        private void btn_saveEdit_Click_1(object sender, EventArgs e)
        {
            // The checks run in this order: department, ID-card format and uniqueness (only when
            // the number changed), sex and birthday against the ID card, staff-number uniqueness,
            // then name. The first failing check shows a message and returns before anything is
            // written.
            try
            {
                //保存前数据校验
                if (this.txt_edit_dept.Text.Trim() == "")
                {
                    MessageBox.Show("部门信息不能为空", "提示");
                    return;
                }
                //证件号不能为空,则验证证件号格式
                if (this.txt_edit_idCardNo.Text != "" && this.txt_edit_idCardNo.Text.Trim() != idCardNoBefore)
                {
                    //验证证件号格式
                    if (!Validation.CheckIDCard(this.txt_edit_idCardNo.Text.Trim()))
                    {
                        MessageBox.Show(this, "请输入正确的身份证号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    //验证证件号是否重复
                    if (iPersonService.IsIdCardNoPresent(this.txt_edit_idCardNo.Text.Trim()) > 0)
                    {
                        MessageBox.Show("已存在该证件号码！");
                        return;
                    }
                }
                //证件号码不为空时
                if (this.txt_edit_idCardNo.Text != "")
                {
                    //性别根据证件号自动生成
                    if (this.txt_edit_idCardNo.Text.Length == 18)
                    {
                        // For an 18-character ID, the 17th character (index 16) sets the radio: an
                        // odd digit such as 3 selects male, and an even one such as 4 selects
                        // female. A non-digit there makes Convert.ToInt16 throw, and the exception
                        // message is shown.
                        if (Convert.ToInt16(this.txt_edit_idCardNo.Text.Substring(16, 1)) % 2 == 1)
                        { this.radio_edit_male.Checked = true; }
                        else
                            this.radio_edit_female.Checked = true;
                    }
                    //出生日期可填可不填
                    if (this.txt_edit_birthday.Text != "")
                    {
                        // The expected birthday is taken from the ID card. For 18 characters,
                        // digits 6–13 YYYYMMDD become "YYYY-MM-DD". For 15 characters, digits 6–11
                        // YYMMDD become "19YY-MM-DD". For any other length it stays "", so any
                        // chosen birthday counts as a mismatch.
                        string birthday = "";
                        if (this.txt_edit_idCardNo.Text.Length == 15)
                            birthday = ("19" + this.txt_edit_idCardNo.Text.Substring(6, 6)).Insert(4, "-").Insert(7, "-");
                        else if (this.txt_edit_idCardNo.Text.Length == 18)
                            birthday = this.txt_edit_idCardNo.Text.Substring(6, 8).Insert(4, "-").Insert(7, "-");
                        //如果填写生日与身份证中的生日不一致 则弹窗提示
                        if (birthday != this.txt_edit_birthday.Text)
                        {
                            MessageBox.Show(this, "所选生日与身份证号中的生日不一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }

                // 员工编号可填可不填

                if (this.txt_edit_staffNo.Text.Trim() != "" && this.txt_edit_staffNo.Text.Trim() != staffNoBefort)
                {
                    // As with the ID card, this check runs only when the staff number differs from
                    // staffNoBefort.
                    if (iPersonService.IsStaffNoPresent(this.txt_edit_staffNo.Text.Trim()) > 0)
                    {
                        //存在
                        MessageBox.Show("已存在该员工编号！");
                        return;
                    }
                }

                if (this.txt_edit_name.Text.Trim() == "")
                {
                    MessageBox.Show("姓名不能为空", "提示");
                    return;
                }
                else
                {
                    if (!Validation.CheckName(this.txt_edit_name.Text.Trim()))
                    {
                        MessageBox.Show(this, "请输入真实姓名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // From here the shared FormMain.person is changed in place, before Update is
                // called.
                FormMain.person.name = this.txt_edit_name.Text.Trim();
                if (radio_edit_male.Checked)
                    FormMain.person.sex = "1";
                else if (radio_edit_female.Checked)
                    FormMain.person.sex = "2";
                // The selected enum's GetHashCode string is stored as the nation code.
                // setDetailValue turns it back into a name with Convert.ToInt16 and Enum.GetName.
                FormMain.person.nation = this.txt_edit_nation.Text.Trim() != "" ? this.comboBox_edit_nation.SelectedItem.GetHashCode().ToString() : null;
                if (this.txt_edit_birthday.Text.Trim()!="")
                    FormMain.person.birthday = Convert.ToDateTime(this.txt_edit_birthday.Text);
                FormMain.person.addr = this.txt_edit_addr.Text;
                FormMain.person.cerAuth = this.txt_edit_cerAuth.Text;
                if (deptId != "")
                    FormMain.person.deptId =Convert.ToInt64(deptId);
                // An empty ID card or staff number is stored as null rather than "". Non-empty
                // values are stored untrimmed.
                FormMain.person.idCardNo = this.txt_edit_idCardNo.Text.Trim() != "" ? this.txt_edit_idCardNo.Text : null;
                FormMain.person.remarks = this.txt_edit_remarks.Text;
                FormMain.person.staffNo = this.txt_edit_staffNo.Text.Trim() != "" ? this.txt_edit_staffNo.Text : null;

                // Only a result of 0 switches back to the detail view. setDetailValue then
                // refreshes the labels and the before-edit values.
                int res = iPersonService.Update(FormMain.person);
                if (res == 0)
                {
                    MessageBox.Show("保存成功");
                    panel_detail_labels.Visible = true;
                    panel_edit.Visible = false;
                    //加载详情数据
                    setDetailValue(FormMain.person, FormMain.irisData);
                }
                 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btn_back_Click_1(object sender, EventArgs e)
        {
            // 设置页面index为noCollect 则页面跳转到请先选择采集设备
            FormMain.insertService.setToFirst(FormMain.formMain.panel_Insert);
            FormMain.insertService.SetPanelControl(FormMain.formMain.panel_Insert, "collect");
            // Clears the selection in the collection grid, so returning there leaves no row
            // selected.
            CtrlCollectionFrom.ctrlCollectionFrom.dataGridView1.ClearSelection();
        }
        /// <summary>
        /// The age is the year difference, minus one if this year's birthday has not yet come. For
        /// someone born on month 8 day 20, checked on month 8 day 19 of a year 24 later, the result
        /// is 24 − 1 = 23.
        /// </summary>
        private string countAge(DateTime birthday)
        {
            DateTime today = System.DateTime.Now;
            int ageYear = today.Year - birthday.Year;

            if (today.Month < birthday.Month || (today.Month == birthday.Month && today.Day < birthday.Day))
            {
                ageYear--;
            }
            return ageYear.ToString();
        }

        public Bitmap Base64StringToImage(string basestr)
        {
            Bitmap bitmap = null;
            try
            {
                // The jpeg prefix is not stripped here, but bmp is, unlike the photo decoding in
                // setDetailValue.
                string base64 = basestr.Replace("data:image/png;base64,", "").Replace("data:image/jgp;base64,", "").Replace("data:image/jpg;base64,", "").Replace("data:image/bmp;base64,", "");
                //将基于64的字符串转换为内存中的图像
                byte[] bytes = Convert.FromBase64String(base64);
                MemoryStream memStream = new MemoryStream(bytes);
                // A bitmap read from a stream needs the stream for as long as it lives, so a copy
                // is returned and the stream is closed.
                Bitmap decoded = new Bitmap(memStream);
                // The copy is the bitmap that is returned. It is the one the delete handler later
                // disposes.
                Bitmap bmp = new Bitmap(decoded);
                decoded.Dispose();
                memStream.Close();
                memStream.Dispose();
                bitmap = bmp;
            }
            catch (Exception ex)
            {
                String msg = "Base64StringToImage 转换失败\nException：" + ex.Message;
                System.Windows.Forms.MessageBox.Show(msg);
            }
            // On any failure a message box is shown and null is returned. The picture box then
            // shows no image.
            return bitmap;
        }

        private void CtrlDetail_Load(object sender, EventArgs e)
        {
            // Clicking the header panel gives it focus, which takes focus away from any edit box.
            this.panel1.Click += (obj, arg)=> {
                this.panel1.Select();
            };
            InitializePanelScroll(this.panel1, this.panel1);
        }

        /// <summary>
        /// Recurses only into Panel children. Each nested panel, at any depth, gets a click handler
        /// that selects panelRoot. Controls that are not panels are neither hooked nor searched.
        /// </summary>
        private static void InitializePanelScroll(Control container, Control panelRoot)
        {
            foreach (Control item in container.Controls)
            {
                if (item is Panel)
                {
                    item.Click += (obj, arg) => {
                        panelRoot.Select();
                    };
                    InitializePanelScroll(item, panelRoot);
                }
            }
        }

        private void btn_dropDept_Click(object sender, EventArgs e)
        {
            try
            {
                // The tree is toggled before it is rebuilt, so a second click hides it even though
                // the nodes are reloaded.
                treeView_dept.Visible = !treeView_dept.Visible;
                // loadData refills CtrlDept.parent and CtrlDept.children. The tree below reads
                // column 2 of each row as the shown name and column 0 as the id stored in Tag.
                FormMain.formMain.ctrlDept.loadData();
                treeView_dept.Nodes.Clear();
                int i = 0;
                if (CtrlDept.parent.Rows.Count > 0)
                {
                    foreach (DataRow arow in CtrlDept.parent.Rows)
                    {
                        TreeNode node1 = new TreeNode();
                        node1.Text = arow[2].ToString();
                        node1.Tag = arow[0].ToString();
                        treeView_dept.Nodes.Add(node1);
                        // Children are matched to parents by position: the i-th parent row takes
                        // its child nodes from children.Tables[i].
                        foreach (DataRow arow2 in CtrlDept.children.Tables[i].Rows)
                        {
                            TreeNode node2 = new TreeNode();
                            node2.Text = arow2[2].ToString();
                            node2.Tag = arow2[0].ToString();
                            treeView_dept.Nodes[i].Nodes.Add(node2);
                        }
                        i++;
                    }
                }
                else
                {
                    // With no parent rows, the first child table, at index 0, supplies a flat list
                    // of top-level nodes.
                    foreach (DataRow arow in CtrlDept.children.Tables[i].Rows)
                    {
                        TreeNode node1 = new TreeNode();
                        node1.Text = arow[2].ToString();
                        node1.Tag = arow[0].ToString();
                        treeView_dept.Nodes.Add(node1);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void treeView_dept_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The tree selects its top node by itself when it takes focus. That is no pick, and it
            // is undone so that a click on the top node still picks it.
            if (e.Action == TreeViewAction.Unknown)
            {
                treeView_dept.SelectedNode = null;
                return;
            }
            // The Tag set in btn_dropDept_Click becomes deptId for the next save, and the node
            // text goes into the read-only department box.
            deptId = treeView_dept.SelectedNode.Tag.ToString();
            txt_edit_dept.Text = treeView_dept.SelectedNode.Text;
            treeView_dept.Visible = false;
        }

        private void panel_edit_Click(object sender, EventArgs e)
        {
            // A click on an empty part of the edit panel closes an open department tree without
            // picking anything.
            if (treeView_dept.Visible)
                treeView_dept.Visible = false;
        }

        private void btn_dropNation_Click(object sender, EventArgs e)
        {
            // txt_edit_nation is read-only and placed over this combo box. The arrow button opens
            // the list programmatically instead.
            this.comboBox_edit_nation.DroppedDown = true;
        }

        private void comboBox_edit_nation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen. The guard keeps SelectedItem from being
            // null there.
            if(comboBox_edit_nation.SelectedIndex>-1)
                this.txt_edit_nation.Text = this.comboBox_edit_nation.SelectedItem.ToString();
        }

        private void btn_DropBirth_Click(object sender, EventArgs e)
        {
            // F4 opens a DateTimePicker's calendar from the keyboard, so the picker must hold
            // focus before the key is sent.
            picker_edit_birthday.Focus();
            SendKeys.Send("{F4}");
        }

        private void picker_edit_birthday_ValueChanged(object sender, EventArgs e)
        {
            // The yyyy-MM-dd text matches the format that the save handler compares with the
            // ID-card birthday.
            txt_edit_birthday.Text = picker_edit_birthday.Value.ToString("yyyy-MM-dd");
        }
    }
}
