using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Newtonsoft.Json;
using BrateTro.irisDb.model;
using BrateTro.irisDb.service;

namespace BrateTro
{
    public class FormMain : Form
    {
        /// <summary>
        /// Set to the running instance in the constructor, so other code can reach the form through
        /// the class.
        /// </summary>
        public static FormMain formMain = null;
        /// <summary>
        /// Replaced by a new Person in btn_nextStep12_Click and written by btn_save_Click, which
        /// also gives it its id; when the user ends the session after a save, GetDetail fills it
        /// again for the detail view.
        /// </summary>
        public static Person person = new Person();
        /// <summary>
        /// Replaced by each collection-mode capture callback with all four qualities preset to "0",
        /// then given templates and image text by btn_save_Click.
        /// </summary>
        public static IrisData irisData = new IrisData();
        public static bool devInited = false;
        /// <summary>
        /// Rebuilt with CreateList from every stored iris code before each match, in saving and in
        /// recognition. The code treats a MatchOneEye result of 0 as no match; any other index is
        /// turned into a person id with GetUserForIndex.
        /// </summary>
        public static IrisCodeListMgr m_CodeListMgr = new IrisCodeListMgr();
        /// <summary>
        /// Drives panel_Insert, the content area that shares panel4's place and size. The
        /// navigation and save handlers call setToFirst or setToLast on it and choose its content
        /// by name: "detail", "collect", "sys" or "writeData".
        /// </summary>
        public static insertForm.service.IInsertService insertService = new insertForm.service.impl.InsertImpl();
        /// <summary>
        /// Read from the deviceType setting in FormMain_Load. "1" selects irisColCtrl1 and "2"
        /// selects axIrisDevCtrl1 in the capture and recognition handlers; with any other value
        /// neither branch runs.
        /// </summary>
        public static string deviceType = "1";
        /// <summary>
        /// Set from the collection type just before irisColCtrl1 starts a capture and read by
        /// CaptureEvent: "3" checks both image fields, "2" only hmzp_zy and "1" only hmzp_yy.
        /// </summary>
        public static string eyeType = "3";
        /// <summary>
        /// Copied from FormLogin.user in the constructor.
        /// </summary>
        public static User user;

        private FormLogin formLogin;
        /// <summary>
        /// Negative of the point where the left button went down on panel_title;
        /// panel_title_MouseMove adds it to the screen cursor position to place the window.
        /// </summary>
        private Point mouseOff;
        /// <summary>
        /// True between a left-button press and its release on the title panel; only then does
        /// mouse movement drag the window.
        /// </summary>
        private bool leftFlag;
        /// <summary>
        /// Set after each start: true for force capture, false for normal capture and recognition.
        /// When it is true the callbacks show no green quality labels, and axIrisDevCtrl1_OnCapture
        /// enables the force button again.
        /// </summary>
        private bool isCaptureForce;
        private Panel panel_title;
        private Label label_wellcome;
        private Button btn_close;
        private Label label2;
        private Panel panel_tab;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem3;
        public Panel panel_Insert;
        private Label label20;
        private Label label_collInfo;
        private PictureBox pic_collInfo;
        private RoundPanel btn_collectInfo;
        private RoundPanel btn_setting;
        private RoundPanel btn_recognition;
        private PictureBox pic_setting;
        private Label label_setting;
        private RoundPanel btn_collectList;
        private PictureBox pic_collList;
        private Label label_collList;
        private Button btn_editPassword;
        private Button btn_logout;
        private Button btn_min;
        public Panel panel4;
        private Label label_tip2;
        private Label label_tip1;
        private Label label_tip3;
        private Label label_tip4;
        private Panel panel7;
        private MyTabControl tabControl_Main;
        private TabPage tabPage1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_staffNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_addr;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_remarks;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_cerAuth;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_nation;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_IDCardNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_name;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_dept;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_birthday;
        private Label label9;
        private DevComponents.DotNetBar.ButtonX btn_DropBirth;
        private Button btn_dropNation;
        private ComboBox comboBox_nation;
        private Button btn_dropDept;
        private RadioButton radio_male;
        private Label label25;
        private RadioButton radio_female;
        private Label label24;
        private Label label14;
        private Label label10;
        private Label label3;
        private Label label19;
        private Label label18;
        private Label lbGender;
        private Label lbName;
        public Label lblLastname;
        private Label label6;
        private PictureBox pic_IDFace;
        private DateTimePicker picker_birthday;
        private Label label8;
        private TabPage tabPage3;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_collType;
        private Button btn_dropCollType;
        private ComboBox comboBox_collType;
        private Panel panel_vedioImage;
        private Panel panel9;
        private PictureBox pictureBox2;
        private Panel panel8;
        private PictureBox pictureBox1;
        private Panel panel6;
        private PictureBox pic_imageL1;
        private Panel panel5;
        private PictureBox pic_imageR1;
        private Label label_qualityL;
        private Label label_qualityR;
        private AxIrisDevCtrlLib.AxIrisDevCtrl axIrisDevCtrl1;
        private TreeView treeView_dept;
        private PictureBox pic_recognition;
        private Label label_recognition;
        private Panel panel_btn;
        private Panel panel_result;
        private Label label_idCardNo;
        private Label label_dept;
        private Label label_sex;
        private Label label_name;
        private Label label11;
        private Label label7;
        private Label label5;
        private Label label4;
        private Label label1;
        private PictureBox pic_logo;
        private MyTabControl myTabControl1;
        private TabPage tabPage2;
        private TabPage tabPage4;
        private RoundPanel roundPanel1;
        private RoundButton btn_reset;
        private RoundButton btn_localPhoto;
        private RoundButton btn_nextStep12;
        private RoundButton btn_readCard;
        private RoundButton btn_captureForce;
        private RoundButton btn_captureIris;
        private RoundButton btn_startRecog;
        private RoundButton btn_save;
        private RoundButton btn_lastStep32;
        private Panel panel1;
        private Label label_cost;
        private RoundPanel btn_writeData;
        private PictureBox pic_writeData;
        private Label label_writeData;
        public IrisCtrl.IrisColCtrl irisColCtrl1;

        /// <summary>
        /// Card-reader entry points. Each returns an int status that btn_readCard_Click compares
        /// with a fixed value before it makes the next call; every call passes port 1001 and 1 as
        /// the last argument.
        /// </summary>
        [DllImport("sdtapi.dll", EntryPoint = "SDT_OpenPort", CallingConvention = CallingConvention.StdCall)]
        private static extern int SDT_OpenPort(int iPort);

        [DllImport("sdtapi.dll", EntryPoint = "SDT_ClosePort", CallingConvention = CallingConvention.StdCall)]
        private static extern int SDT_ClosePort(int iPort);

        [DllImport("sdtapi.dll", EntryPoint = "SDT_StartFindIDCard", CallingConvention = CallingConvention.StdCall)]
        private static extern int SDT_StartFindIDCard(int iPort, byte[] pucManaInfo, int iIfOpen);

        [DllImport("sdtapi.dll", EntryPoint = "SDT_SelectIDCard", CallingConvention = CallingConvention.StdCall)]
        private static extern int SDT_SelectIDCard(int iPort, byte[] pucManaMsg, int iIfOpen);

        [DllImport("sdtapi.dll", EntryPoint = "SDT_ReadBaseMsg", CallingConvention = CallingConvention.StdCall)]
        private static extern int SDT_ReadBaseMsg(int iPort, byte[] pucCHMsg, ref uint puiCHMsgLen, byte[] pucPHMsg, ref uint puiPHMsgLen, int iIfOpen);

        [DllImport("WltRS.dll", EntryPoint = "GetBmp", CallingConvention = CallingConvention.StdCall)]
        private static extern int GetBmp(string Wlt_File, int intf);

        private IAiCamIrisLib.iCamIrisClass m_iCamIrisLib = new IAiCamIrisLib.iCamIrisClass();
        private bool cardReaderInited = false;
        private bool isICSConnected = false;
        /// <summary>
        /// loadData refreshes the static CtrlDept.parent table and CtrlDept.children data set, from
        /// which the department tree is rebuilt each time it is opened.
        /// </summary>
        public insertForm.sysSetting.CtrlDept ctrlDept = new insertForm.sysSetting.CtrlDept();
        /// <summary>
        /// Navigation flags. Each of click1 to click5 sets all five so that exactly one is true,
        /// and the show and hide helpers read them so the active item keeps its highlight on hover
        /// and leave. btn_recognitionClick also switches both capture callbacks from collection to
        /// recognition.
        /// </summary>
        private bool btn_collectInfoClick = true;
        private bool btn_collectListClick = false;
        private bool btn_settinClick = false;
        private bool btn_recognitionClick = false;
        private bool btn_writeDataClick = false;
        /// <summary>
        /// Tag of the department node last picked in treeView_dept, which holds column 0 of that
        /// row; btn_nextStep12_Click converts it to the Person's deptId.
        /// </summary>
        private string deptId = "";
        /// <summary>
        /// True from the start of a capture until a callback arrives or the start fails; click2 to
        /// click5 refuse to leave the page while it is set.
        /// </summary>
        private bool isCapturing = false;
        /// <summary>
        /// Base64 image text from the last capture. hmzp_zy is shown in pic_imageL1 and saved as
        /// the left eye, hmzp_yy goes with pic_imageR1 and the right eye; btn_save_Click reads
        /// them, so a capture must have finished before saving.
        /// </summary>
        private object hmzp_zy = null;
        private object hmzp_yy = null;
        /// <summary>
        /// Both data services are fetched by name from irisDb.DbService and cast to their
        /// interfaces when the form is created.
        /// </summary>
        private IPersonService iPersonService = (IPersonService)irisDb.DbService.getEntity("IPersonService");
        private IRecognitionService iRecognitionService = (IRecognitionService)irisDb.DbService.getEntity("IRecognitionService");
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the instance and the logged-in user in static fields before the controls are
        /// built, then sets painting styles and the size of the ActiveX capture control.
        /// </summary>
        public FormMain()
        {
            try
            {
                formMain = this;
                user = FormLogin.user;
                InitializeComponent();
                // Double-buffered user painting lets the custom round panels and buttons redraw
                // without flicker.
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                // Turns off the WinForms check that throws when a control is touched from a thread
                // other than its own; the capture callbacks update controls directly, without
                // Invoke.
                Control.CheckForIllegalCrossThreadCalls = false;
                // Matches the 420×150 slot that the control shares with irisColCtrl1 and the
                // placeholder panel_vedioImage on the capture page.
                axIrisDevCtrl1.Height = 150;
                axIrisDevCtrl1.Width = 420;
            }
            catch (Exception ex)
            {
                // Only the message is logged and the exception is not rethrown, so construction
                // ends without the remaining steps of the try.
                LogHelper.WriteLog(MethodBase.GetCurrentMethod().DeclaringType, "注册界面初始化错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Runs before FormMain_Shown. Reads deviceType and systemType: device "1" has no force
        /// capture, so that button starts disabled, and systemType "1" shows the write-data item
        /// and the capture-time label, any other value hides them.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Closing is hooked here rather than in InitializeComponent; FormMain_FormClosing ends
            // the whole process.
            FormClosing += new FormClosingEventHandler(FormMain_FormClosing);
            // FormLogin.user is read directly here; it is the same object the constructor copied
            // into user.
            label_wellcome.Text = "欢迎您，" + FormLogin.user.Name + "！";
            btn_collectInfo.Back = ColorTranslator.FromHtml("#56a3f2");
            tabControl_Main.Location = new Point(24, 28);
            tabControl_Main.SelectedIndex = 0;
            ConfigHelper.GetAppConfig("sqlType");
            deviceType = ConfigHelper.GetAppConfig("deviceType");
            if (deviceType == "1")
            {
                btn_captureForce.Enabled = false;
            }
            if (ConfigHelper.GetAppConfig("systemType") == "1")
            {
                btn_writeData.Visible = true;
                label_cost.Visible = true;
            }
            else
            {
                btn_writeData.Visible = false;
                label_cost.Visible = false;
            }
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            // The lists are filled before initInputItems picks defaults from them. The department
            // selection is then cleared so step 1 starts with no department.
            initComboBoxList();
            initInputItems();
            treeView_dept.SelectedNode = null;
            // The four main navigation items are hidden in the designer and shown only once the
            // form is on screen; btn_writeData keeps the visibility FormMain_Load gave it.
            btn_collectInfo.Visible = true;
            btn_collectList.Visible = true;
            btn_setting.Visible = true;
            btn_recognition.Visible = true;
        }

        /// <summary>
        /// Reloads department data and fills the nation and collection-type lists. The items are
        /// the enum values themselves, so SelectedItem can be set from and compared with enum
        /// members.
        /// </summary>
        private void initComboBoxList()
        {
            ctrlDept.loadData();
            // Enum.GetValues returns the members in value order; copying through an ArrayList
            // gives the object[] that AddRange takes.
            object[] items = new ArrayList(Enum.GetValues(typeof(nation))).ToArray();
            comboBox_nation.Items.Clear();
            comboBox_nation.Items.AddRange(items);
            items = new ArrayList(Enum.GetValues(typeof(collType))).ToArray();
            comboBox_collType.Items.Clear();
            comboBox_collType.Items.AddRange(items);
        }

        /// <summary>
        /// Defaults for a new entry: both eyes and the 汉族 nation. Setting each SelectedItem raises
        /// that combo box's SelectedIndexChanged, which copies the text into the read-only box
        /// lying over it.
        /// </summary>
        private void initInputItems()
        {
            comboBox_collType.SelectedItem = collType.双眼;
            txt_collType.Text = comboBox_collType.SelectedItem.ToString();
            comboBox_nation.SelectedItem = nation.汉族;
        }

        /// <summary>
        /// Clears every step-one input, removes the photo, leaves neither gender checked and hides
        /// the department tree. deptId is not reset, but txt_dept is cleared, so
        /// btn_nextStep12_Click still asks for a department.
        /// </summary>
        private void resetStep1()
        {
            txt_name.Clear();
            radio_female.Checked = false;
            radio_male.Checked = false;
            // Index -1 raises comboBox_nation_SelectedIndexChanged, which ignores it, so
            // txt_nation is cleared separately below.
            comboBox_nation.SelectedIndex = -1;
            txt_addr.Clear();
            picker_birthday.Text = "";
            txt_birthday.Clear();
            txt_IDCardNo.Clear();
            txt_remarks.Clear();
            treeView_dept.SelectedNode = null;
            txt_dept.Text = "";
            txt_cerAuth.Text = "";
            pic_IDFace.Image = null;
            btn_nextStep12.Enabled = true;
            txt_dept.Clear();
            txt_nation.Clear();
            txt_staffNo.Clear();
            treeView_dept.Visible = false;
        }

        /// <summary>
        /// Returns the capture page to both eyes with no images or quality text and force capture
        /// disabled; the capture callbacks and click2 or click3 can enable it again.
        /// </summary>
        private void resetStep3()
        {
            comboBox_collType.SelectedItem = collType.双眼;
            txt_collType.Text = comboBox_collType.SelectedItem.ToString();
            btn_captureForce.Enabled = false;
            pic_imageL1.Image = null;
            pic_imageR1.Image = null;
            label_qualityL.Text = "";
            label_qualityR.Text = "";
        }

        /// <summary>
        /// Lets the user pick a face photo instead of reading one from the card. Files over 204800
        /// bytes (200 × 1024) are refused with a message; otherwise the image goes straight into
        /// pic_IDFace, and btn_nextStep12_Click later stores it with the person.
        /// </summary>
        private void btn_localPhoto_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = "c:\\";
            dialog.Filter = "(*.jpg,*.bmp,*.png)|*.jpg;*.bmp;*.png";
            dialog.FilterIndex = 2;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = dialog.FileName;
                FileInfo fileInfo = new FileInfo(fileName);
                if (fileInfo.Length > 204800L)
                {
                    MessageBox.Show("请选择小于200KB的图片");
                }
                else
                {
                    pic_IDFace.Image = Image.FromFile(fileName);
                }
            }
        }

        /// <summary>
        /// Reads an ID card in three calls, find, select and read, each made only after the
        /// previous one returned the value the code checks for. The text block is cut into fixed
        /// byte ranges decoded as UTF-16, the photo block is turned into an image file, and both
        /// fill the step-one fields. A failed find shows a message and clears the form, a failed
        /// read clears it silently, and any exception is only logged.
        /// </summary>
        private void btn_readCard_Click(object sender, EventArgs e)
        {
            try
            {
                // Out buffers for the reader calls; SDT_ReadBaseMsg sets baseMsgLen and
                // photoMsgLen to the sizes it reports.
                byte[] manaInfo = new byte[255];
                byte[] manaMsg = new byte[255];
                byte[] baseMsg = new byte[255];
                byte[] photoMsg = new byte[3024];
                uint baseMsgLen = 0u;
                uint photoMsgLen = 0u;
                // The find call is checked against 159, while the select and read calls below are
                // checked against 144.
                int ret = SDT_StartFindIDCard(1001, manaInfo, 1);
                if (ret == 159)
                {
                    ret = SDT_SelectIDCard(1001, manaMsg, 1);
                    if (ret == 144)
                    {
                        ret = SDT_ReadBaseMsg(1001, baseMsg, ref baseMsgLen, photoMsg, ref photoMsgLen, 1);
                        if (ret == 144)
                        {
                            // Fixed ranges at two bytes per character: name bytes 0–29 (15
                            // characters), sex 30–31 (1), nation 32–35 (2), birth 36–51 (8),
                            // address 52–121 (35), ID number 122–157 (18) and authority 158–187
                            // (15). Trim removes surrounding whitespace.
                            string name = Encoding.Unicode.GetString(baseMsg, 0, 30).Trim();
                            string sexCode = Encoding.Unicode.GetString(baseMsg, 30, 2).Trim();
                            string nationCode = Encoding.Unicode.GetString(baseMsg, 32, 4).Trim();
                            string birth = Encoding.Unicode.GetString(baseMsg, 36, 16).Trim();
                            string address = Encoding.Unicode.GetString(baseMsg, 52, 70).Trim();
                            string idCardNo = Encoding.Unicode.GetString(baseMsg, 122, 36).Trim();
                            string authority = Encoding.Unicode.GetString(baseMsg, 158, 30).Trim();
                            // birth must be eight digits in yyyyMMdd order; any other text throws
                            // here, before any field is written, and the catch only logs it.
                            DateTime birthday = DateTime.ParseExact(birth, "yyyyMMdd", null);
                            string basePath = Application.StartupPath + "\\" + DateTime.Now.ToString("yyyyMMddhhmmss");
                            string wltPath = basePath + ".wlt";
                            // Deleting first makes the Append open below start from an empty file.
                            File.Delete(wltPath);
                            FileStream stream = File.Open(wltPath, FileMode.Append);
                            // Only the photoMsgLen bytes reported by the read call are written;
                            // the rest of the 3024-byte buffer is left out.
                            stream.Write(photoMsg, 0, (int)photoMsgLen);
                            stream.Close();
                            // GetBmp is expected to write basePath + ".bmp", which is read below.
                            // FormMain_FormClosing deletes every .bmp file in the startup folder,
                            // these included.
                            GetBmp(wltPath, 2);
                            string bmpPath = basePath + ".bmp";
                            txt_name.Text = name;
                            // Sex code "1" checks male and "2" female; any other code leaves the
                            // radio buttons as they were.
                            if (sexCode == "1")
                                radio_male.Checked = true;
                            else if (sexCode == "2")
                                radio_female.Checked = true;
                            // The two-character nation code is parsed as a nation value;
                            // Enum.Parse accepts numeric text, so "01" gives the member whose
                            // value is 1.
                            comboBox_nation.SelectedItem = Enum.Parse(typeof(nation), nationCode);
                            picker_birthday.Value = birthday;
                            txt_birthday.Text = birthday.ToString("yyyy-MM-dd");
                            txt_addr.Text = address;
                            txt_IDCardNo.Text = idCardNo;
                            txt_cerAuth.Text = authority;
                            // The file image is copied into a new Bitmap and then disposed, which
                            // releases the file so FormMain_FormClosing can delete it.
                            Image fileImage = Image.FromFile(bmpPath);
                            Image photo = new Bitmap(fileImage);
                            fileImage.Dispose();
                            pic_IDFace.Image = photo;
                        }
                        else
                        {
                            // A failed read after a successful select clears step one without a
                            // message.
                            resetStep1();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("读卡失败，请检查卡片放置位置。", "提示");
                    resetStep1();
                    return;
                }
            }
            catch (Exception ex)
            {
                string msg = "读取身份证出错：" + ex.Message;
                LogHelper.WriteLog(MethodBase.GetCurrentMethod().DeclaringType, msg);
            }
        }

        private void btn_reset_Click(object sender, EventArgs e)
        {
            resetStep1();
        }

        /// <summary>
        /// Checks step one in a fixed order and stops at the first failure with a message: a name
        /// accepted by Validation.CheckName, a department chosen, an ID number (if given) valid and
        /// not stored yet, a birthday that agrees with that number, and a staff number (if given)
        /// not stored yet. Only then is a fresh Person built from the fields and the capture page
        /// opened in collection mode. Any exception is logged and the page stays on step one.
        /// </summary>
        private void btn_nextStep12_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_name.Text.Trim() == "")
                {
                    MessageBox.Show(this, "姓名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (!Validation.CheckName(txt_name.Text.Trim()))
                {
                    MessageBox.Show(this, "请输入真实姓名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (txt_dept.Text.Trim() == "")
                {
                    MessageBox.Show(this, "部门不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (txt_IDCardNo.Text != "")
                {
                    if (!Validation.CheckIDCard(txt_IDCardNo.Text.Trim()))
                    {
                        MessageBox.Show(this, "请输入正确的身份证号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // IsIdCardNoPresent and IsStaffNoPresent are used as counts; any result above
                    // 0 blocks the entry.
                    if (iPersonService.IsIdCardNoPresent(txt_IDCardNo.Text.Trim()) > 0)
                    {
                        MessageBox.Show("已存在该证件号码！");
                        return;
                    }
                }
                if (txt_IDCardNo.Text != "")
                {
                    // For an 18-character number the character at index 16 sets the gender and
                    // overrides the radio buttons: odd is male, even female, so '7' gives 7 % 2 =
                    // 1, male.
                    if (txt_IDCardNo.Text.Length == 18)
                    {
                        if (Convert.ToInt16(txt_IDCardNo.Text.Substring(16, 1)) % 2 == 1)
                            radio_male.Checked = true;
                        else
                            radio_female.Checked = true;
                    }
                    if (txt_birthday.Text != "")
                    {
                        string idBirthday = "";
                        // Traced: 15 characters take index 6–11 (YYMMDD), get "19" in front
                        // (19YYMMDD) and '-' inserted at 4 and then 7, giving 19YY-MM-DD; 18
                        // characters take index 6–13 (YYYYMMDD) and give YYYY-MM-DD. Any other
                        // length leaves the text empty, which never equals a set birthday.
                        if (txt_IDCardNo.Text.Length == 15)
                            idBirthday = ("19" + txt_IDCardNo.Text.Substring(6, 6)).Insert(4, "-").Insert(7, "-");
                        else if (txt_IDCardNo.Text.Length == 18)
                            idBirthday = txt_IDCardNo.Text.Substring(6, 8).Insert(4, "-").Insert(7, "-");
                        // txt_IDCardNo_TextChanged already writes this birthday, so the check
                        // mainly catches a date picked with picker_birthday after the number was
                        // typed.
                        if (idBirthday != txt_birthday.Text)
                        {
                            MessageBox.Show(this, "所选生日与身份证号中的生日不一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }
                // The staff number is optional but must be unique when given.
                if (txt_staffNo.Text.Trim() != "" && iPersonService.IsStaffNoPresent(txt_staffNo.Text.Trim()) > 0)
                {
                    MessageBox.Show("已存在该员工编号！");
                    return;
                }
                // A new Person each time, so nothing from an earlier attempt carries over;
                // staffNo, idCardNo, nation, birthday and photoData are only set when their inputs
                // are filled.
                person = new Person();
                person.name = txt_name.Text.Trim();
                if (txt_staffNo.Text.Trim() != "")
                    person.staffNo = txt_staffNo.Text.Trim();
                person.deptId = Convert.ToInt64(deptId);
                if (radio_male.Checked)
                    person.sex = ((int)sex.男).ToString();
                else if (radio_female.Checked)
                    person.sex = ((int)sex.女).ToString();
                if (txt_IDCardNo.Text.Trim() != "")
                    person.idCardNo = txt_IDCardNo.Text.Trim();
                if (comboBox_nation.SelectedIndex > -1)
                    person.nation = comboBox_nation.SelectedItem.GetHashCode().ToString();
                if (txt_birthday.Text != "")
                    person.birthday = Convert.ToDateTime(txt_birthday.Text);
                person.cerAuth = txt_cerAuth.Text.Trim();
                person.addr = txt_addr.Text.Trim();
                person.remarks = txt_remarks.Text.Trim();
                // The shown photo is encoded as BMP bytes and kept as base64 text behind a
                // data-URI prefix.
                if (pic_IDFace.Image != null)
                {
                    Image photo = pic_IDFace.Image;
                    MemoryStream ms = new MemoryStream();
                    photo.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    byte[] photoBytes = ms.ToArray();
                    ms.Close();
                    person.photoData = "data:image/png;base64," + Convert.ToBase64String(photoBytes);
                }
                // Collection mode of the capture page: the recognition button panel and result
                // panel are hidden and save and back are shown; click4 sets the opposite.
                panel_btn.Visible = false;
                panel_result.Visible = false;
                btn_save.Visible = true;
                btn_lastStep32.Visible = true;
                // Index 1 is tabPage3, the capture page.
                tabControl_Main.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                string msg = "保存基础信息出错：" + ex.Message;
                LogHelper.WriteLog(MethodBase.GetCurrentMethod().DeclaringType, msg);
            }
        }

        /// <summary>
        /// Only past or present dates reach the read-only txt_birthday; a future date gets a
        /// message and the text keeps its old value.
        /// </summary>
        private void picker_birthday_ValueChanged(object sender, EventArgs e)
        {
            if (picker_birthday.Value > DateTime.Now)
                MessageBox.Show("请选择正确的出生日期！", "提示");
            else
                txt_birthday.Text = picker_birthday.Value.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Runs on every edit but acts only once the number passes Validation.CheckIDCard. It
        /// writes the birthday taken from the number and, for 18 characters, sets the gender the
        /// same way btn_nextStep12_Click does.
        /// </summary>
        private void txt_IDCardNo_TextChanged(object sender, EventArgs e)
        {
            if (txt_IDCardNo.Text != "")
            {
                if (Validation.CheckIDCard(txt_IDCardNo.Text))
                {
                    string idCardNo = txt_IDCardNo.Text;
                    string birthday = "";
                    if (idCardNo.Length == 15)
                    {
                        // Traced: index 6–11 YYMMDD becomes YY-MM-DD, then "19" is put in front,
                        // giving 19YY-MM-DD, the same text btn_nextStep12_Click builds.
                        birthday = "19" + idCardNo.Substring(6, 6).Insert(2, "-").Insert(5, "-");
                    }
                    else if (idCardNo.Length == 18)
                    {
                        birthday = idCardNo.Substring(6, 8).Insert(4, "-").Insert(7, "-");
                        if (Convert.ToInt16(idCardNo.Substring(16, 1)) % 2 == 1)
                            radio_male.Checked = true;
                        else
                            radio_female.Checked = true;
                    }
                    txt_birthday.Text = birthday;
                }
            }
        }

        /// <summary>
        /// Toggles the department tree and rebuilds it from freshly loaded data. With parent rows,
        /// the node for parent row i gets the rows of children.Tables[i] as children, so the tables
        /// must follow the parent rows' order; with none, the rows of children.Tables[0] form a
        /// flat list. Column 2 is the shown text and column 0 the Tag that becomes deptId.
        /// </summary>
        private void btn_dropDept_Click(object sender, EventArgs e)
        {
            // Visibility flips before the reload, so a second click hides the tree, which is
            // rebuilt all the same.
            treeView_dept.Visible = !treeView_dept.Visible;
            ctrlDept.loadData();
            treeView_dept.Nodes.Clear();
            int index = 0;
            if (insertForm.sysSetting.CtrlDept.parent.Rows.Count > 0)
            {
                foreach (DataRow parentRow in insertForm.sysSetting.CtrlDept.parent.Rows)
                {
                    TreeNode parentNode = new TreeNode();
                    parentNode.Text = parentRow[2].ToString();
                    parentNode.Tag = parentRow[0].ToString();
                    treeView_dept.Nodes.Add(parentNode);
                    foreach (DataRow childRow in insertForm.sysSetting.CtrlDept.children.Tables[index].Rows)
                    {
                        TreeNode childNode = new TreeNode();
                        childNode.Text = childRow[2].ToString();
                        childNode.Tag = childRow[0].ToString();
                        // Nodes[index] is the node just added for this parent row, because index
                        // advances once per parent row, in step with the adds.
                        treeView_dept.Nodes[index].Nodes.Add(childNode);
                    }
                    index++;
                }
            }
            else
            {
                foreach (DataRow row in insertForm.sysSetting.CtrlDept.children.Tables[0].Rows)
                {
                    TreeNode node = new TreeNode();
                    node.Text = row[2].ToString();
                    node.Tag = row[0].ToString();
                    treeView_dept.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// The same tree build as btn_dropDept_Click, run when the read-only department box is
        /// clicked; a change to the tree's layout has to be made in both.
        /// </summary>
        private void txt_dept_MouseClick(object sender, MouseEventArgs e)
        {
            treeView_dept.Visible = !treeView_dept.Visible;
            ctrlDept.loadData();
            treeView_dept.Nodes.Clear();
            int index = 0;
            if (insertForm.sysSetting.CtrlDept.parent.Rows.Count > 0)
            {
                foreach (DataRow parentRow in insertForm.sysSetting.CtrlDept.parent.Rows)
                {
                    TreeNode parentNode = new TreeNode();
                    parentNode.Text = parentRow[2].ToString();
                    parentNode.Tag = parentRow[0].ToString();
                    treeView_dept.Nodes.Add(parentNode);
                    foreach (DataRow childRow in insertForm.sysSetting.CtrlDept.children.Tables[index].Rows)
                    {
                        TreeNode childNode = new TreeNode();
                        childNode.Text = childRow[2].ToString();
                        childNode.Tag = childRow[0].ToString();
                        treeView_dept.Nodes[index].Nodes.Add(childNode);
                    }
                    index++;
                }
            }
            else
            {
                foreach (DataRow row in insertForm.sysSetting.CtrlDept.children.Tables[index].Rows)
                {
                    TreeNode node = new TreeNode();
                    node.Text = row[2].ToString();
                    node.Tag = row[0].ToString();
                    treeView_dept.Nodes.Add(node);
                }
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
            deptId = treeView_dept.SelectedNode.Tag.ToString();
            txt_dept.Text = treeView_dept.SelectedNode.Text;
            treeView_dept.Visible = false;
        }

        /// <summary>
        /// The read-only txt_nation lies over comboBox_nation at the same place; this opens the
        /// list under it, and comboBox_nation_SelectedIndexChanged copies the pick back.
        /// </summary>
        private void btn_dropNation_Click(object sender, EventArgs e)
        {
            comboBox_nation.DroppedDown = true;
        }

        /// <summary>
        /// Focuses the date picker and sends F4, which opens a DateTimePicker's calendar; the
        /// picked date then goes through picker_birthday_ValueChanged.
        /// </summary>
        private void btn_DropBirth_Click(object sender, EventArgs e)
        {
            picker_birthday.Focus();
            SendKeys.Send("{F4}");
        }

        /// <summary>
        /// Index -1, which resetStep1 sets, is ignored, so nothing is read from an empty selection.
        /// </summary>
        private void comboBox_nation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_nation.SelectedIndex > -1)
                txt_nation.Text = comboBox_nation.SelectedItem.ToString();
        }

        /// <summary>
        /// Goes back to step one; the fields and the Person built from them are kept as they are.
        /// </summary>
        private void btn_lastStep32_Click(object sender, EventArgs e)
        {
            tabControl_Main.SelectedIndex = 0;
        }

        /// <summary>
        /// Saves the person from step one with the templates of the captured eyes. The stored codes
        /// are loaded and each captured image is matched; a match asks whether to overwrite, and
        /// yes passes the matched person's id to deletePersonAndIrisById before the new records are
        /// added. Any exception is logged and also stops and closes axIrisDevCtrl1 and clears
        /// devInited, so the next capture initialises the device again.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // At least one eye image must be shown; a single-eye save stores only that eye.
            if (pic_imageL1.Image == null && pic_imageR1.Image == null)
            {
                MessageBox.Show("请先采集虹膜图片！", "提示", MessageBoxButtons.OK);
            }
            else
            {
                // Disabled for the whole save so a second click cannot start another; finally
                // re-enables it on every way out of the try, returns included.
                btn_save.Enabled = false;
                try
                {
                    byte[] leftRaw = null;
                    byte[] rightRaw = null;
                    object leftTemplate = null;
                    object rightTemplate = null;
                    DataTable codeTable = new DataTable();
                    bool replaced = false;
                    // A result of 0 is taken as success; any other result ends the save without a
                    // message.
                    if (iPersonService.GetAllIrisCode(ref codeTable) == 0)
                    {
                        int matchIndex = 0;
                        float score = 1f;
                        m_CodeListMgr.CreateList(codeTable);
                        int width = 0;
                        int height = 0;
                        if (pic_imageL1.Image != null)
                        {
                            // The picture box only shows the image; matching uses the base64 text
                            // in hmzp_zy, turned into raw 8-bit pixels. MatchOneEye also hands
                            // back the new image's template, which is what gets saved, and if it
                            // finds no match and gives no template the save stops without a
                            // message.
                            leftRaw = ImageFormatter.BitmapFactory.ImageToRaw8BitByteArray(Base64StringToImage(hmzp_zy.ToString()), ref width, ref height);
                            matchIndex = m_CodeListMgr.MatchOneEye(leftRaw, out score, out leftTemplate);
                            if (matchIndex != 0)
                            {
                                DialogResult answer = MessageBox.Show("已存在此虹膜信息，是否继续保存，将之前的人员信息及虹膜信息覆盖？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                                if (answer == DialogResult.No)
                                    return;
                                // After the left eye has led to an overwrite, the right eye is still
                                // coded in the block below, but not asked about again.
                                replaced = true;
                                // GetUserForIndex gives the matched person's stored id as text,
                                // converted to a long for the delete.
                                string existingId = m_CodeListMgr.GetUserForIndex(matchIndex);
                                iPersonService.deletePersonAndIrisById(Convert.ToInt64(existingId));
                            }
                            else if (leftTemplate == null)
                            {
                                return;
                            }
                        }
                        if (pic_imageR1.Image != null)
                        {
                            rightRaw = ImageFormatter.BitmapFactory.ImageToRaw8BitByteArray(Base64StringToImage(hmzp_yy.ToString()), ref width, ref height);
                            matchIndex = m_CodeListMgr.MatchOneEye(rightRaw, out score, out rightTemplate);
                            if (!replaced && matchIndex != 0)
                            {
                                DialogResult answer = MessageBox.Show("已存在该虹膜信息，是否继续保存，将之前的人员信息及虹膜信息覆盖？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                                if (answer == DialogResult.No)
                                    return;
                                string existingId = m_CodeListMgr.GetUserForIndex(matchIndex);
                                iPersonService.deletePersonAndIrisById(Convert.ToInt64(existingId));
                            }
                            else if (rightTemplate == null)
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                    // Ids are the first 8 bytes of a new GUID read as a long.
                    person.id = BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0);
                    // The collection type is stored like nation in btn_nextStep12_Click, as the
                    // text of the selected enum value's GetHashCode.
                    person.collType = comboBox_collType.SelectedItem.GetHashCode().ToString();
                    person.collTime = DateTime.Now;
                    // AddPerson and AddIrisData are read as 0 for success; the save returns at the
                    // first non-zero result with an error message.
                    if (iPersonService.AddPerson(person) != 0)
                    {
                        MessageBox.Show("保存失败，数据库异常！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    irisData.id = BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0);
                    irisData.personId = person.id;
                    // Each captured eye fills both its 1 and 2 slots with the same template and
                    // the same image text; an eye not captured keeps the value irisData already
                    // held.
                    if (pic_imageL1.Image != null)
                    {
                        irisData.irisL1 = (byte[])leftTemplate;
                        irisData.irisL2 = (byte[])leftTemplate;
                        // The image text is stored behind a "data:image/bmp;base64," prefix, while
                        // the templates are the bytes MatchOneEye returned.
                        irisData.imageL1Data = "data:image/bmp;base64," + hmzp_zy.ToString();
                        irisData.imageL2Data = "data:image/bmp;base64," + hmzp_zy.ToString();
                    }
                    if (pic_imageR1.Image != null)
                    {
                        irisData.irisR1 = (byte[])rightTemplate;
                        irisData.irisR2 = (byte[])rightTemplate;
                        irisData.imageR1Data = "data:image/bmp;base64," + hmzp_yy.ToString();
                        irisData.imageR2Data = "data:image/bmp;base64," + hmzp_yy.ToString();
                    }
                    if (iPersonService.AddIrisData(irisData) != 0)
                    {
                        MessageBox.Show("保存失败，数据库异常！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // No opens the new person's detail view in panel_Insert; Yes goes back to step
                    // one for the next entry. Both then clear step one and the capture page below.
                    DialogResult result = MessageBox.Show("保存成功！\n是否继续添加人员？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.No)
                    {
                        // GetDetail gets person.id and fills person and irisData by ref for the
                        // detail view, which replaces panel4.
                        iPersonService.GetDetail(person.id, ref person, ref irisData);
                        insertService.setToFirst(panel_Insert);
                        insertService.SetPanelControl(panel_Insert, "detail");
                        panel4.Visible = false;
                        panel_Insert.BringToFront();
                    }
                    else
                    {
                        // Tab index 0 is step one; panel4 is shown again in case the detail view
                        // had hidden it.
                        tabControl_Main.SelectedIndex = 0;
                        panel4.Visible = true;
                    }
                    resetStep1();
                    pic_imageL1.Image = null;
                    pic_imageR1.Image = null;
                    label_qualityL.Text = "";
                    label_qualityR.Text = "";
                    btn_save.Enabled = true;
                    // initInputItems puts back the both-eyes and nation defaults that resetStep1
                    // cleared.
                    initInputItems();
                    btn_captureForce.Enabled = false;
                    btn_captureIris.Enabled = true;
                    btn_dropCollType.Enabled = true;
                    // Cleared so a later save cannot reuse this capture's images.
                    hmzp_zy = null;
                    hmzp_yy = null;
                }
                catch (Exception ex)
                {
                    string msg = "注册失败：" + ex.Message;
                    LogHelper.WriteLog(MethodBase.GetCurrentMethod().DeclaringType, msg);
                    axIrisDevCtrl1.StopCapture();
                    axIrisDevCtrl1.IrisClose();
                    devInited = false;
                }
                finally
                {
                    btn_save.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Starts a normal capture on the configured device in collection mode. The capture and
        /// collection-type controls are disabled until the callback or a failed start enables them
        /// again, the device is initialised first when devInited is false, and earlier images and
        /// quality labels are cleared before the start.
        /// </summary>
        private void btn_captureIris_Click(object sender, EventArgs e)
        {
            // Set before any device call so that click2 to click5 refuse to leave the page while
            // the start is under way.
            isCapturing = true;
            try
            {
                if (deviceType == "1")
                {
                    axIrisDevCtrl1.Visible = false;
                    irisColCtrl1.Visible = true;
                    btn_captureForce.Enabled = false;
                    btn_captureIris.Enabled = false;
                    btn_dropCollType.Enabled = false;
                    txt_collType.Enabled = false;
                    comboBox_collType.Enabled = false;
                    // The grey back colour marks the disabled drop button; White restores it on
                    // failure or when the callback arrives.
                    btn_dropCollType.BackColor = ColorTranslator.FromHtml("#ECEEF2");
                    string brightness = "1A";
                    string param = "{\"white_brightness\":\"" + brightness + "\"}";
                    // devInited is static and shared by both device branches, by force capture and
                    // by recognition. Whichever path runs first initialises the device, once for
                    // the whole process unless a failed save has closed it.
                    if (!devInited)
                    {
                        int ret = irisColCtrl1.IrisInit(param);
                        if (ret == 0)
                        {
                            devInited = true;
                        }
                        else
                        {
                            isCapturing = false;
                            btn_captureIris.Enabled = true;
                            btn_dropCollType.Enabled = true;
                            txt_collType.Enabled = true;
                            comboBox_collType.Enabled = true;
                            panel_vedioImage.Visible = true;
                            btn_dropCollType.BackColor = Color.White;
                            MessageBox.Show("采集设备启动失败，请重试！", "错误", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    // The placeholder is hidden so the device control in the same slot shows, and
                    // earlier images and quality labels are cleared so they cannot pass for this
                    // capture's.
                    panel_vedioImage.Visible = false;
                    label_qualityL.Text = "";
                    label_qualityR.Text = "";
                    pic_imageL1.Image = null;
                    pic_imageR1.Image = null;
                    try
                    {
                        irisColCtrl1.Focus();
                        // The handler is removed before the start and added back only on success,
                        // so repeated starts never leave it attached twice; removing a handler
                        // that is not attached does nothing.
                        irisColCtrl1.CaptureEvent -= new IrisCtrl.IrisColCtrl.CaptureHandler(CaptureEvent);
                        // eyeType is updated here for CaptureEvent and sent to the device in the
                        // same JSON form, for example {"eyeType":"3"}.
                        eyeType = comboBox_collType.SelectedItem.GetHashCode().ToString();
                        param = "{\"eyeType\":\"" + eyeType + "\"}";
                        Thread.Sleep(100);
                        int ret = irisColCtrl1.StartCapture(param);
                        // CaptureEvent is only attached when StartCapture returns 0. Any other
                        // result gives no callback, so the start is undone. Capture() below is
                        // called either way.
                        if (ret == 0)
                            irisColCtrl1.CaptureEvent += new IrisCtrl.IrisColCtrl.CaptureHandler(CaptureEvent);
                        else
                            captureStartFailed();
                        irisColCtrl1.Capture();
                    }
                    catch (Exception)
                    {
                        captureStartFailed();
                    }
                    isCaptureForce = false;
                }
                else if (deviceType == "2")
                {
                    // Device "2" reports through axIrisDevCtrl1_OnCapture, which
                    // InitializeComponent wires, so no handler is attached here.
                    axIrisDevCtrl1.Visible = true;
                    irisColCtrl1.Visible = false;
                    btn_captureIris.Enabled = false;
                    btn_captureForce.Enabled = false;
                    btn_dropCollType.Enabled = false;
                    txt_collType.Enabled = false;
                    comboBox_collType.Enabled = false;
                    btn_dropCollType.BackColor = ColorTranslator.FromHtml("#ECEEF2");
                    if (!devInited)
                    {
                        string initParam = "{\"log\":\"0\",\"white_brightness\":\"240\"}";
                        // Device "2" is initialised with a JSON text that sets log and
                        // white_brightness; a failed init also calls IrisClose before the controls
                        // are enabled again.
                        int ret = axIrisDevCtrl1.IrisInit(initParam);
                        if (ret == 0)
                        {
                            devInited = true;
                        }
                        else
                        {
                            isCapturing = false;
                            axIrisDevCtrl1.IrisClose();
                            btn_captureIris.Enabled = true;
                            btn_dropCollType.Enabled = true;
                            txt_collType.Enabled = true;
                            comboBox_collType.Enabled = true;
                            panel_vedioImage.Visible = true;
                            btn_dropCollType.BackColor = Color.White;
                            MessageBox.Show("采集设备启动失败，请重试！", "错误", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    panel_vedioImage.Visible = false;
                    label_qualityL.Text = "";
                    label_qualityR.Text = "";
                    pic_imageL1.Image = null;
                    pic_imageR1.Image = null;
                    try
                    {
                        // Device "2" gets only the eyeType JSON; its result arrives in
                        // axIrisDevCtrl1_OnCapture.
                        string captureParam = "{\"eyeType\":\"" + comboBox_collType.SelectedItem.GetHashCode().ToString() + "\"}";
                        axIrisDevCtrl1.StartCapture(captureParam);
                    }
                    catch (Exception)
                    {
                        captureStartFailed();
                    }
                    isCaptureForce = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Starts a force capture, always on axIrisDevCtrl1 whatever deviceType says; for device
        /// "1" FormMain_Load disables this button. It disables the same controls as a normal
        /// capture and shares devInited with it, so a device already set up there is not
        /// initialised again.
        /// </summary>
        private void btn_captureForce_Click(object sender, EventArgs e)
        {
            isCapturing = true;
            try
            {
                btn_captureIris.Enabled = false;
                btn_captureForce.Enabled = false;
                btn_dropCollType.Enabled = false;
                txt_collType.Enabled = false;
                comboBox_collType.Enabled = false;
                btn_dropCollType.BackColor = ColorTranslator.FromHtml("#ECEEF2");
                if (!devInited)
                {
                    string initParam = "{\"log\":\"0\",\"white_brightness\":\"240\"}";
                    int ret = axIrisDevCtrl1.IrisInit(initParam);
                    if (ret == 0)
                    {
                        devInited = true;
                    }
                    else
                    {
                        isCapturing = false;
                        axIrisDevCtrl1.IrisClose();
                        btn_captureIris.Enabled = true;
                        btn_captureForce.Enabled = true;
                        btn_dropCollType.Enabled = true;
                        txt_collType.Enabled = true;
                        comboBox_collType.Enabled = true;
                        btn_dropCollType.BackColor = Color.White;
                        MessageBox.Show("采集设备启动失败，请重试！", "错误", MessageBoxButtons.OK);
                        return;
                    }
                }
                panel_vedioImage.Visible = false;
                label_qualityL.Text = "";
                label_qualityR.Text = "";
                pic_imageL1.Image = null;
                pic_imageR1.Image = null;
                try
                {
                    string captureParam = "{\"eyeType\":\"" + comboBox_collType.SelectedItem.GetHashCode().ToString() + "\"}";
                    axIrisDevCtrl1.StartCaptureForce(captureParam);
                }
                catch (Exception)
                {
                    btn_captureForce.Enabled = true;
                    captureStartFailed();
                }
                // Marks the run as forced so the callback shows no quality labels and enables this
                // button again.
                isCaptureForce = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A capture that did not start gives no callback. What starting it disabled is enabled
        /// again here, in collection as in recognition, and the failure is shown.
        /// </summary>
        private void captureStartFailed()
        {
            isCapturing = false;
            btn_startRecog.Enabled = true;
            btn_captureIris.Enabled = true;
            btn_dropCollType.Enabled = true;
            txt_collType.Enabled = true;
            comboBox_collType.Enabled = true;
            panel_vedioImage.Visible = true;
            btn_dropCollType.BackColor = Color.White;
            MessageBox.Show("采集设备启动失败，请重试！", "错误", MessageBoxButtons.OK);
        }

        private void btn_resetDev_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Result handler for axIrisDevCtrl1. A non-zero e.result is a failed capture; otherwise
        /// e.sIrisInfo is JSON whose hmzp_zy and hmzp_yy entries hold base64 images. In recognition
        /// mode the images are matched against all stored codes and the found person is shown; in
        /// collection mode they are shown and their quality scores go into a fresh irisData.
        /// </summary>
        private void axIrisDevCtrl1_OnCapture(object sender, AxIrisDevCtrlLib._DIrisDevCtrlEvents_OnCaptureEvent e)
        {
            // The image fields are cleared first so nothing from the previous capture survives a
            // failed one.
            hmzp_zy = null;
            hmzp_yy = null;
            isCapturing = false;
            // btn_recognitionClick, set by click4, selects recognition handling; on every other
            // page the result is treated as collection.
            if (btn_recognitionClick)
            {
                btn_startRecog.Enabled = true;
                panel_vedioImage.Visible = true;
                panel_vedioImage.BringToFront();
                if (e.result != 0)
                {
                    MessageBox.Show("采集虹膜图片失败，请重试！");
                }
                else
                {
                    // The stored codes are read fresh for each recognition, so people saved since
                    // the last one are found; if reading fails, the result labels stay as
                    // btn_startRecog_Click cleared them.
                    DataTable codeTable = new DataTable();
                    if (iPersonService.GetAllIrisCode(ref codeTable) == 0)
                    {
                        m_CodeListMgr.CreateList(codeTable);
                        JavaScriptSerializer serializer = new JavaScriptSerializer();
                        // Recognition tries the left image first and the right one only when the
                        // left finds nothing; the first match decides the person shown.
                        Dictionary<string, object> irisInfo = (Dictionary<string, object>)serializer.DeserializeObject(e.sIrisInfo);
                        irisInfo.TryGetValue("hmzp_zy", out hmzp_zy);
                        irisInfo.TryGetValue("hmzp_yy", out hmzp_yy);
                        int width = 0;
                        int height = 0;
                        float score;
                        object template;
                        byte[] raw = ImageFormatter.BitmapFactory.ImageToRaw8BitByteArray(Base64StringToImage(hmzp_zy.ToString()), ref width, ref height);
                        int matchIndex = m_CodeListMgr.MatchOneEye(raw, out score, out template);
                        if (matchIndex == 0)
                        {
                            raw = ImageFormatter.BitmapFactory.ImageToRaw8BitByteArray(Base64StringToImage(hmzp_yy.ToString()), ref width, ref height);
                            matchIndex = m_CodeListMgr.MatchOneEye(raw, out score, out template);
                            if (matchIndex == 0)
                            {
                                label_name.Text = "识别失败，未知人员！";
                                label_name.ForeColor = Color.OrangeRed;
                            }
                            else
                            {
                                // The matched index becomes a person id, and GetInfoById fills the
                                // person and the department name by ref.
                                long personId = Convert.ToInt64(m_CodeListMgr.GetUserForIndex(matchIndex));
                                string deptName = "";
                                Person found = new Person();
                                iRecognitionService.GetInfoById(personId, ref deptName, ref found);
                                label_name.Text = found.name;
                                // A stored sex of "1" shows 男, and any other value shows 女.
                                label_sex.Text = found.sex == "1" ? "男" : "女";
                                label_dept.Text = deptName;
                                label_idCardNo.Text = found.idCardNo;
                                label_name.ForeColor = Color.Black;
                            }
                        }
                        else
                        {
                            long personId = Convert.ToInt64(m_CodeListMgr.GetUserForIndex(matchIndex));
                            string deptName = "";
                            Person found = new Person();
                            iRecognitionService.GetInfoById(personId, ref deptName, ref found);
                            label_name.Text = found.name;
                            label_sex.Text = found.sex == "1" ? "男" : "女";
                            label_dept.Text = deptName;
                            label_idCardNo.Text = found.idCardNo;
                            label_name.ForeColor = Color.Black;
                        }
                    }
                }
            }
            else
            {
                panel_vedioImage.Visible = true;
                panel_vedioImage.BringToFront();
                // Collection starts from a new irisData with every quality at "0"; only a
                // successful capture below replaces them.
                irisData = new IrisData();
                irisData.qL1 = "0";
                irisData.qR1 = "0";
                irisData.qL2 = "0";
                irisData.qR2 = "0";
                btn_captureIris.Enabled = true;
                btn_dropCollType.Enabled = true;
                txt_collType.Enabled = true;
                comboBox_collType.Enabled = true;
                btn_dropCollType.BackColor = Color.White;
                // After a force capture the force button is offered again, and after a failed one
                // too (e.result or flgResult not "0"), so the user can retry by force.
                if (isCaptureForce)
                    btn_captureForce.Enabled = true;
                if (e.result != 0)
                {
                    label_qualityL.Text = "质量：<50";
                    label_qualityR.Text = "质量：<50";
                    label_qualityL.ForeColor = Color.OrangeRed;
                    label_qualityR.ForeColor = Color.OrangeRed;
                    btn_captureForce.Enabled = true;
                }
                else
                {
                    try
                    {
                        Bitmap leftImage = null;
                        Bitmap rightImage = null;
                        JavaScriptSerializer serializer = new JavaScriptSerializer();
                        // JavaScriptSerializer returns a Dictionary<string, object> for a JSON
                        // object; TryGetValue leaves a value null when its key is missing.
                        Dictionary<string, object> irisInfo = (Dictionary<string, object>)serializer.DeserializeObject(e.sIrisInfo);
                        hmzp_zy = null;
                        hmzp_yy = null;
                        object flgResult;
                        object leftScore = null;
                        object rightScore = null;
                        irisInfo.TryGetValue("flgResult", out flgResult);
                        irisInfo.TryGetValue("hmzp_zy", out hmzp_zy);
                        irisInfo.TryGetValue("hmzp_yy", out hmzp_yy);
                        irisInfo.TryGetValue("zy_xxzlpf", out leftScore);
                        irisInfo.TryGetValue("yy_xxzlpf", out rightScore);
                        // Only flgResult "0" counts as a usable capture; any other value shows the
                        // low-quality labels in red.
                        if (flgResult.ToString() == "0")
                        {
                            // Which eyes must have images follows the collection type's text; a
                            // required eye with no image text shows a message and returns, leaving
                            // the qualities at "0".
                            if (comboBox_collType.Text == "双眼" || comboBox_collType.Text == "左眼")
                            {
                                if (hmzp_zy != null && hmzp_zy.ToString() != "")
                                {
                                    leftImage = Base64StringToImage(hmzp_zy.ToString());
                                    if (leftImage != null)
                                    {
                                        // The decoded image is drawn at the top-left of a new
                                        // 640×480 bitmap, which the 154×114 picture box then
                                        // stretches to fit.
                                        Bitmap canvas = new Bitmap(640, 480);
                                        Graphics graphics = Graphics.FromImage(canvas);
                                        graphics.DrawImage(leftImage, 0, 0);
                                        pic_imageL1.Image = canvas;
                                        graphics.Dispose();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("左眼采集失败！");
                                    return;
                                }
                            }
                            if (comboBox_collType.Text == "双眼" || comboBox_collType.Text == "右眼")
                            {
                                if (hmzp_yy != null && hmzp_yy.ToString() != "")
                                {
                                    rightImage = Base64StringToImage(hmzp_yy.ToString());
                                    if (rightImage != null)
                                    {
                                        Bitmap canvas = new Bitmap(640, 480);
                                        Graphics graphics = Graphics.FromImage(canvas);
                                        graphics.DrawImage(rightImage, 0, 0);
                                        pic_imageR1.Image = canvas;
                                        graphics.Dispose();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("右眼采集失败！");
                                    return;
                                }
                            }
                            string leftQuality = "";
                            string rightQuality = "";
                            // A score that is "0" or missing becomes empty text, so that eye gets
                            // no label and an empty quality in irisData.
                            if (leftScore != null && leftScore.ToString() != "0")
                                leftQuality = leftScore.ToString();
                            if (rightScore != null && rightScore.ToString() != "0")
                                rightQuality = rightScore.ToString();
                            if (!isCaptureForce)
                            {
                                if (leftQuality != "")
                                {
                                    label_qualityL.Text = "质量：" + leftQuality;
                                    label_qualityL.ForeColor = Color.LawnGreen;
                                }
                                if (rightQuality != "")
                                {
                                    label_qualityR.Text = "质量：" + rightQuality;
                                    label_qualityR.ForeColor = Color.LawnGreen;
                                }
                            }
                            // Both slots of each eye get the same quality text, as btn_save_Click
                            // does with the templates.
                            irisData.qL1 = leftQuality;
                            irisData.qL2 = leftQuality;
                            irisData.qR1 = rightQuality;
                            irisData.qR2 = rightQuality;
                        }
                        else
                        {
                            label_qualityL.Text = "质量：<50";
                            label_qualityR.Text = "质量：<50";
                            label_qualityL.ForeColor = Color.OrangeRed;
                            label_qualityR.ForeColor = Color.OrangeRed;
                            btn_captureForce.Enabled = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("虹膜采集错误：" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the collection-type list that lies under the read-only txt_collType.
        /// </summary>
        private void btn_dropCollType_Click(object sender, EventArgs e)
        {
            comboBox_collType.DroppedDown = true;
        }

        /// <summary>
        /// Result handler for irisColCtrl1, attached by btn_captureIris_Click and
        /// btn_startRecog_Click after a successful start. info is JSON read into a ResultParam, and
        /// success is decided per eye from eyeType: an image field that contains the eye's name
        /// counts as a failed capture, not as image data. The rest follows
        /// axIrisDevCtrl1_OnCapture: recognition mode matches left then right, collection mode
        /// shows the images and records qualities in a fresh irisData.
        /// </summary>
        public void CaptureEvent(string info)
        {
            hmzp_zy = null;
            hmzp_yy = null;
            isCapturing = false;
            // JsonConvert maps the JSON fields onto ResultParam's properties; success starts true
            // and only a failed eye check turns it false.
            ResultParam result = JsonConvert.DeserializeObject<ResultParam>(info);
            bool success = true;
            if (eyeType == "3")
            {
                // With eyeType "3" either eye failing fails the whole capture; with "2" or "1"
                // only that one eye is checked.
                if (result.Hmzp_zy.Contains("左眼") || result.Hmzp_yy.Contains("右眼"))
                    success = false;
            }
            else if (eyeType == "2")
            {
                if (result.Hmzp_zy.Contains("左眼"))
                    success = false;
            }
            else if (eyeType == "1")
            {
                if (result.Hmzp_yy.Contains("右眼"))
                    success = false;
            }
            if (btn_recognitionClick)
            {
                btn_startRecog.Enabled = true;
                panel_vedioImage.Visible = true;
                panel_vedioImage.BringToFront();
                if (!success)
                {
                    MessageBox.Show("采集虹膜图片失败，请重试！");
                }
                else
                {
                    // The Cjtphs value is shown with "ms" in label_cost, which FormMain_Load makes
                    // visible only when systemType is "1".
                    label_cost.Text = "采集图片耗时：" + result.Cjtphs + "ms";
                    DataTable codeTable = new DataTable();
                    if (iPersonService.GetAllIrisCode(ref codeTable) == 0)
                    {
                        m_CodeListMgr.CreateList(codeTable);
                        hmzp_zy = result.Hmzp_zy;
                        hmzp_yy = result.Hmzp_yy;
                        int width = 0;
                        int height = 0;
                        float score;
                        object template;
                        byte[] raw = ImageFormatter.BitmapFactory.ImageToRaw8BitByteArray(Base64StringToImage(hmzp_zy.ToString()), ref width, ref height);
                        int matchIndex = m_CodeListMgr.MatchOneEye(raw, out score, out template);
                        if (matchIndex == 0)
                        {
                            raw = ImageFormatter.BitmapFactory.ImageToRaw8BitByteArray(Base64StringToImage(hmzp_yy.ToString()), ref width, ref height);
                            matchIndex = m_CodeListMgr.MatchOneEye(raw, out score, out template);
                            if (matchIndex == 0)
                            {
                                label_name.Text = "识别失败，未知人员！";
                                label_name.ForeColor = Color.OrangeRed;
                            }
                            else
                            {
                                long personId = Convert.ToInt64(m_CodeListMgr.GetUserForIndex(matchIndex));
                                string deptName = "";
                                Person found = new Person();
                                iRecognitionService.GetInfoById(personId, ref deptName, ref found);
                                label_name.Text = found.name;
                                label_sex.Text = found.sex == "1" ? "男" : "女";
                                label_dept.Text = deptName;
                                label_idCardNo.Text = found.idCardNo;
                                label_name.ForeColor = Color.Black;
                            }
                        }
                        else
                        {
                            long personId = Convert.ToInt64(m_CodeListMgr.GetUserForIndex(matchIndex));
                            string deptName = "";
                            Person found = new Person();
                            iRecognitionService.GetInfoById(personId, ref deptName, ref found);
                            label_name.Text = found.name;
                            label_sex.Text = found.sex == "1" ? "男" : "女";
                            label_dept.Text = deptName;
                            label_idCardNo.Text = found.idCardNo;
                            label_name.ForeColor = Color.Black;
                        }
                    }
                }
            }
            else
            {
                panel_vedioImage.Visible = true;
                panel_vedioImage.BringToFront();
                // The same reset as in axIrisDevCtrl1_OnCapture: a fresh irisData with qualities
                // at "0" and the collection controls enabled again.
                irisData = new IrisData();
                irisData.qL1 = "0";
                irisData.qR1 = "0";
                irisData.qL2 = "0";
                irisData.qR2 = "0";
                btn_captureIris.Enabled = true;
                btn_dropCollType.Enabled = true;
                txt_collType.Enabled = true;
                comboBox_collType.Enabled = true;
                btn_dropCollType.BackColor = Color.White;
                // A failure here does not enable force capture; only the axIrisDevCtrl1 path turns
                // that button on.
                if (!success)
                {
                    label_qualityL.Text = "质量：<50";
                    label_qualityR.Text = "质量：<50";
                    label_qualityL.ForeColor = Color.OrangeRed;
                    label_qualityR.ForeColor = Color.OrangeRed;
                }
                else
                {
                    try
                    {
                        label_cost.Text = "采集图片耗时：" + result.Cjtphs + "ms";
                        Bitmap leftImage = null;
                        Bitmap rightImage = null;
                        hmzp_zy = null;
                        hmzp_yy = null;
                        hmzp_zy = result.Hmzp_zy;
                        hmzp_yy = result.Hmzp_yy;
                        // Only the first four characters of each score are kept. For example,
                        // "87.65" becomes "87.6". Shorter text, such as the "0" of an eye that was
                        // not captured, is kept whole.
                        string leftScore = result.Zy_xxzlpf.Length > 4 ? result.Zy_xxzlpf.Substring(0, 4) : result.Zy_xxzlpf;
                        string rightScore = result.Yy_xxzlpf.Length > 4 ? result.Yy_xxzlpf.Substring(0, 4) : result.Yy_xxzlpf;
                        if (comboBox_collType.Text == "双眼" || comboBox_collType.Text == "左眼")
                        {
                            if (hmzp_zy != null && hmzp_zy.ToString() != "")
                            {
                                leftImage = Base64StringToImage(hmzp_zy.ToString());
                                if (leftImage != null)
                                {
                                    Bitmap canvas = new Bitmap(640, 480);
                                    Graphics graphics = Graphics.FromImage(canvas);
                                    graphics.DrawImage(leftImage, 0, 0);
                                    pic_imageL1.Image = canvas;
                                    graphics.Dispose();
                                }
                            }
                            else
                            {
                                MessageBox.Show("左眼采集失败！");
                                return;
                            }
                        }
                        if (comboBox_collType.Text == "双眼" || comboBox_collType.Text == "右眼")
                        {
                            if (hmzp_yy != null && hmzp_yy.ToString() != "")
                            {
                                rightImage = Base64StringToImage(hmzp_yy.ToString());
                                if (rightImage != null)
                                {
                                    Bitmap canvas = new Bitmap(640, 480);
                                    Graphics graphics = Graphics.FromImage(canvas);
                                    graphics.DrawImage(rightImage, 0, 0);
                                    pic_imageR1.Image = canvas;
                                    graphics.Dispose();
                                }
                            }
                            else
                            {
                                MessageBox.Show("右眼采集失败！");
                                return;
                            }
                        }
                        string leftQuality = "";
                        string rightQuality = "";
                        // A score field that carries the eye's name, or is "0", counts as no
                        // score; both leave the quality empty.
                        if (!leftScore.Contains("左眼") && leftScore != "0")
                            leftQuality = leftScore;
                        if (!rightScore.Contains("右眼") && rightScore != "0")
                            rightQuality = rightScore;
                        if (!isCaptureForce)
                        {
                            if (leftQuality != "")
                            {
                                label_qualityL.Text = "质量：" + leftQuality;
                                label_qualityL.ForeColor = Color.LawnGreen;
                            }
                            if (rightQuality != "")
                            {
                                label_qualityR.Text = "质量：" + rightQuality;
                                label_qualityR.ForeColor = Color.LawnGreen;
                            }
                        }
                        irisData.qL1 = leftQuality;
                        irisData.qL2 = leftQuality;
                        irisData.qR1 = rightQuality;
                        irisData.qR2 = rightQuality;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("虹膜采集错误：" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Starts a recognition capture. btn_startRecog stays disabled until a callback or
        /// captureStartFailed enables it, and click1 to click3 read that disabled state as a
        /// recognition in progress. The steps follow btn_captureIris_Click, but the collection-type
        /// controls stay enabled and the choice is read only to build the eyeType parameter.
        /// </summary>
        private void btn_startRecog_Click(object sender, EventArgs e)
        {
            // Old result labels are cleared before the start so a failed recognition leaves
            // nothing from the previous one.
            label_name.Text = "";
            label_dept.Text = "";
            label_idCardNo.Text = "";
            label_sex.Text = "";
            btn_startRecog.Enabled = false;
            try
            {
                if (deviceType == "1")
                {
                    axIrisDevCtrl1.Visible = false;
                    irisColCtrl1.Visible = true;
                    btn_dropCollType.BackColor = ColorTranslator.FromHtml("#ECEEF2");
                    string brightness = "1A";
                    string param = "{\"white_brightness\":\"" + brightness + "\"}";
                    if (!devInited)
                    {
                        int ret = irisColCtrl1.IrisInit(param);
                        if (ret == 0)
                        {
                            devInited = true;
                        }
                        else
                        {
                            btn_startRecog.Enabled = true;
                            MessageBox.Show("采集设备启动失败，请重试！", "错误", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    panel_vedioImage.Visible = false;
                    label_qualityL.Text = "";
                    label_qualityR.Text = "";
                    pic_imageL1.Image = null;
                    pic_imageR1.Image = null;
                    try
                    {
                        irisColCtrl1.Focus();
                        irisColCtrl1.CaptureEvent -= new IrisCtrl.IrisColCtrl.CaptureHandler(CaptureEvent);
                        eyeType = comboBox_collType.SelectedItem.GetHashCode().ToString();
                        param = "{\"eyeType\":\"" + eyeType + "\"}";
                        Thread.Sleep(100);
                        int ret = irisColCtrl1.StartCapture(param);
                        if (ret == 0)
                            irisColCtrl1.CaptureEvent += new IrisCtrl.IrisColCtrl.CaptureHandler(CaptureEvent);
                        else
                            captureStartFailed();
                        irisColCtrl1.Capture();
                    }
                    catch (Exception)
                    {
                        captureStartFailed();
                    }
                    isCaptureForce = false;
                }
                else if (deviceType == "2")
                {
                    axIrisDevCtrl1.Visible = true;
                    irisColCtrl1.Visible = false;
                    if (!devInited)
                    {
                        string initParam = "{\"log\":\"0\",\"white_brightness\":\"240\"}";
                        int ret = axIrisDevCtrl1.IrisInit(initParam);
                        if (ret == 0)
                        {
                            devInited = true;
                            panel_vedioImage.Visible = false;
                        }
                        else
                        {
                            axIrisDevCtrl1.IrisClose();
                            btn_startRecog.Enabled = true;
                            MessageBox.Show("采集设备启动失败，请重试！", "错误", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    panel_vedioImage.Visible = false;
                    try
                    {
                        string captureParam = "{\"eyeType\":\"" + comboBox_collType.SelectedItem.GetHashCode().ToString() + "\"}";
                        axIrisDevCtrl1.StartCapture(captureParam);
                    }
                    catch (Exception)
                    {
                        captureStartFailed();
                    }
                    isCaptureForce = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the collection page at step one. It refuses while a recognition runs; otherwise it
        /// clears both steps and restores the defaults without asking about unsaved input, and puts
        /// panel4 back in front of panel_Insert.
        /// </summary>
        private void click1()
        {
            if (!btn_startRecog.Enabled)
            {
                MessageBox.Show("正在进行识别验证，无法离开当前界面！");
            }
            else
            {
                btn_collectInfoClick = true;
                btn_collectListClick = false;
                btn_settinClick = false;
                btn_recognitionClick = false;
                btn_writeDataClick = false;
                btn_collectInfo.BringToFront();
                btn_collectInfo.Back = ColorTranslator.FromHtml("#56a3f2");
                btn_collectList.Back = Color.Transparent;
                btn_setting.Back = Color.Transparent;
                btn_recognition.Back = Color.Transparent;
                btn_writeData.Back = Color.Transparent;
                insertService.setToLast(panel_Insert);
                panel4.Visible = true;
                resetStep1();
                resetStep3();
                tabControl_Main.SelectedIndex = 0;
                initInputItems();
                treeView_dept.Visible = false;
            }
        }

        /// <summary>
        /// Hover highlight; skipped for the active item, whose colour is already set, so hide1
        /// cannot clear it when the mouse leaves.
        /// </summary>
        private void show1()
        {
            if (!btn_collectInfoClick)
                btn_collectInfo.Back = ColorTranslator.FromHtml("#56a3f2");
        }

        private void hide1()
        {
            if (!btn_collectInfoClick)
                btn_collectInfo.Back = Color.Transparent;
        }

        /// <summary>
        /// The panel, its icon and its label all call click1, so the whole item responds to a
        /// click; the other items are wired the same way.
        /// </summary>
        private void btn_collectInfo_MouseClick(object sender, MouseEventArgs e)
        {
            click1();
        }

        private void pic_collInfo_MouseClick(object sender, MouseEventArgs e)
        {
            click1();
        }

        private void label_collInfo_Click(object sender, EventArgs e)
        {
            click1();
        }

        private void label_collInfo_MouseClick(object sender, MouseEventArgs e)
        {
            click1();
        }

        private void btn_collectInfo_MouseHover(object sender, EventArgs e)
        {
            show1();
        }

        private void btn_collectInfo_MouseLeave(object sender, EventArgs e)
        {
            hide1();
        }

        private void pic_collInfo_MouseHover(object sender, EventArgs e)
        {
            show1();
        }

        private void pic_collInfo_MouseLeave(object sender, EventArgs e)
        {
            hide1();
        }

        private void label_collInfo_MouseHover(object sender, EventArgs e)
        {
            show1();
        }

        private void label_collInfo_MouseLeave(object sender, EventArgs e)
        {
            hide1();
        }

        /// <summary>
        /// Opens the collection list in panel_Insert. It refuses during a recognition or a capture,
        /// asks before throwing away typed step-one input, and re-enables the capture buttons for
        /// the next visit to the capture page.
        /// </summary>
        private void click2()
        {
            if (!btn_startRecog.Enabled)
            {
                MessageBox.Show("正在进行识别验证，无法离开当前界面！");
            }
            else if (isCapturing)
            {
                MessageBox.Show("正在采集虹膜图片，无法离开当前界面！");
            }
            else
            {
                // Any of these four fields not empty counts as unsaved input, and only then is the
                // user asked.
                if (txt_name.Text != "" || txt_IDCardNo.Text != "" || txt_staffNo.Text != "" || txt_dept.Text.Trim() != "")
                {
                    DialogResult answer = MessageBox.Show("录入的信息还未保存，一旦离开将清空，确认离开当前页？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (answer == DialogResult.No)
                        return;
                }
                resetStep1();
                btn_captureIris.Enabled = true;
                // Force capture is offered again only for device "2", the device it drives.
                if (deviceType == "2")
                    btn_captureForce.Enabled = true;
                panel_vedioImage.Visible = true;
                btn_collectInfoClick = false;
                btn_collectListClick = true;
                btn_settinClick = false;
                btn_recognitionClick = false;
                btn_writeDataClick = false;
                btn_collectList.BringToFront();
                btn_collectInfo.Back = Color.Transparent;
                btn_collectList.Back = ColorTranslator.FromHtml("#56a3f2");
                btn_setting.Back = Color.Transparent;
                btn_recognition.Back = Color.Transparent;
                btn_writeData.Back = Color.Transparent;
                insertService.setToFirst(panel_Insert);
                insertService.SetPanelControl(panel_Insert, "collect");
                // Clears the list's selection through the static instance
                // CtrlCollectionFrom.ctrlCollectionFrom, which must already exist when this runs.
                insertForm.collection.CtrlCollectionFrom.ctrlCollectionFrom.dataGridView1.ClearSelection();
            }
        }

        private void show2()
        {
            if (!btn_collectListClick)
                btn_collectList.Back = ColorTranslator.FromHtml("#56a3f2");
        }

        private void hide2()
        {
            if (!btn_collectListClick)
                btn_collectList.Back = Color.Transparent;
        }

        private void btn_collectList_MouseClick(object sender, MouseEventArgs e)
        {
            click2();
        }

        private void pic_collList_MouseClick(object sender, MouseEventArgs e)
        {
            click2();
        }

        private void label_collList_MouseClick(object sender, MouseEventArgs e)
        {
            click2();
        }

        private void btn_collectList_MouseHover(object sender, EventArgs e)
        {
            show2();
        }

        private void btn_collectList_MouseLeave(object sender, EventArgs e)
        {
            hide2();
        }

        private void pic_collList_MouseHover(object sender, EventArgs e)
        {
            show2();
        }

        private void pic_collList_MouseLeave(object sender, EventArgs e)
        {
            hide2();
        }

        private void label_collList_MouseHover(object sender, EventArgs e)
        {
            show2();
        }

        private void label_collList_MouseLeave(object sender, EventArgs e)
        {
            hide2();
        }

        /// <summary>
        /// Opens system settings in panel_Insert, with the same guards, prompt and clean-up as
        /// click2.
        /// </summary>
        private void click3()
        {
            if (!btn_startRecog.Enabled)
            {
                MessageBox.Show("正在进行识别验证，无法离开当前界面！");
            }
            else if (isCapturing)
            {
                MessageBox.Show("正在采集虹膜图片，无法离开当前界面！");
            }
            else
            {
                if (txt_name.Text != "" || txt_IDCardNo.Text != "" || txt_staffNo.Text != "" || txt_dept.Text.Trim() != "")
                {
                    DialogResult answer = MessageBox.Show("录入的信息还未保存，一旦离开将清空，确认离开当前页？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (answer == DialogResult.No)
                        return;
                }
                resetStep1();
                btn_captureIris.Enabled = true;
                if (deviceType == "2")
                    btn_captureForce.Enabled = true;
                panel_vedioImage.Visible = true;
                btn_collectInfoClick = false;
                btn_collectListClick = false;
                btn_settinClick = true;
                btn_recognitionClick = false;
                btn_writeDataClick = false;
                btn_setting.BringToFront();
                btn_collectInfo.Back = Color.Transparent;
                btn_collectList.Back = Color.Transparent;
                btn_setting.Back = ColorTranslator.FromHtml("#56a3f2");
                btn_recognition.Back = Color.Transparent;
                btn_writeData.Back = Color.Transparent;
                insertService.setToFirst(panel_Insert);
                insertService.SetPanelControl(panel_Insert, "sys");
            }
        }

        private void show3()
        {
            if (!btn_settinClick)
                btn_setting.Back = ColorTranslator.FromHtml("#56a3f2");
        }

        private void hide3()
        {
            if (!btn_settinClick)
                btn_setting.Back = Color.Transparent;
        }

        private void btn_setting_MouseClick(object sender, MouseEventArgs e)
        {
            click3();
        }

        private void pic_setting_MouseClick(object sender, MouseEventArgs e)
        {
            click3();
        }

        private void label_setting_MouseClick(object sender, MouseEventArgs e)
        {
            click3();
        }

        private void btn_setting_MouseHover(object sender, EventArgs e)
        {
            show3();
        }

        private void btn_setting_MouseLeave(object sender, EventArgs e)
        {
            hide3();
        }

        private void pic_setting_MouseHover(object sender, EventArgs e)
        {
            show3();
        }

        private void pic_setting_MouseLeave(object sender, EventArgs e)
        {
            hide3();
        }

        private void label_setting_MouseHover(object sender, EventArgs e)
        {
            show3();
        }

        private void label_setting_MouseLeave(object sender, EventArgs e)
        {
            hide3();
        }

        /// <summary>
        /// Opens the capture page in recognition mode. It refuses during a capture, asks before
        /// throwing away step-one input and clears both steps; with btn_recognitionClick true the
        /// capture callbacks match instead of collecting.
        /// </summary>
        private void click4()
        {
            if (isCapturing)
            {
                MessageBox.Show("正在采集虹膜图片，无法离开当前界面！");
            }
            else
            {
                if (txt_name.Text != "" || txt_IDCardNo.Text != "" || txt_staffNo.Text != "" || txt_dept.Text.Trim() != "")
                {
                    DialogResult answer = MessageBox.Show("录入的信息还未保存，一旦离开将清空，确认离开当前页？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (answer == DialogResult.No)
                        return;
                }
                resetStep1();
                resetStep3();
                btn_captureIris.Enabled = true;
                // When a device is already initialised the placeholder keeps its current state
                // instead of being shown.
                if (!devInited)
                    panel_vedioImage.Visible = true;
                btn_collectInfoClick = false;
                btn_collectListClick = false;
                btn_settinClick = false;
                btn_recognitionClick = true;
                btn_writeDataClick = false;
                btn_recognition.BringToFront();
                btn_collectInfo.Back = Color.Transparent;
                btn_setting.Back = Color.Transparent;
                btn_collectList.Back = Color.Transparent;
                btn_recognition.Back = ColorTranslator.FromHtml("#56a3f2");
                btn_writeData.Back = Color.Transparent;
                insertService.setToLast(panel_Insert);
                panel4.Visible = true;
                // Recognition uses the capture page, tab 1, with its start button and result
                // panel, and hides the save and back buttons used in collection.
                tabControl_Main.SelectedIndex = 1;
                label_name.Text = "";
                label_sex.Text = "";
                label_dept.Text = "";
                label_idCardNo.Text = "";
                panel_btn.Visible = true;
                panel_result.Visible = true;
                btn_save.Visible = false;
                btn_lastStep32.Visible = false;
            }
        }

        private void show4()
        {
            if (!btn_recognitionClick)
                btn_recognition.Back = ColorTranslator.FromHtml("#56a3f2");
        }

        private void hide4()
        {
            if (!btn_recognitionClick)
                btn_recognition.Back = Color.Transparent;
        }

        private void btn_recognition_MouseClick(object sender, MouseEventArgs e)
        {
            click4();
        }

        private void pic_recognition_MouseClick(object sender, MouseEventArgs e)
        {
            click4();
        }

        private void label_recognition_MouseClick(object sender, MouseEventArgs e)
        {
            click4();
        }

        private void btn_recognition_MouseHover(object sender, EventArgs e)
        {
            show4();
        }

        private void btn_recognition_MouseLeave(object sender, EventArgs e)
        {
            hide4();
        }

        private void pic_recognition_MouseHover(object sender, EventArgs e)
        {
            show4();
        }

        private void pic_recognition_MouseLeave(object sender, EventArgs e)
        {
            hide4();
        }

        private void label_recognition_MouseHover(object sender, EventArgs e)
        {
            show4();
        }

        private void label_recognition_MouseLeave(object sender, EventArgs e)
        {
            hide4();
        }

        /// <summary>
        /// Opens the write-data view in panel_Insert, with the same capture guard and prompt as
        /// click4; the item is visible only when systemType is "1".
        /// </summary>
        private void click5()
        {
            if (isCapturing)
            {
                MessageBox.Show("正在采集虹膜图片，无法离开当前界面！");
            }
            else
            {
                if (txt_name.Text != "" || txt_IDCardNo.Text != "" || txt_staffNo.Text != "" || txt_dept.Text.Trim() != "")
                {
                    DialogResult answer = MessageBox.Show("录入的信息还未保存，一旦离开将清空，确认离开当前页？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (answer == DialogResult.No)
                        return;
                }
                resetStep1();
                btn_captureIris.Enabled = true;
                if (!devInited)
                    panel_vedioImage.Visible = true;
                btn_collectInfoClick = false;
                btn_collectListClick = false;
                btn_settinClick = false;
                btn_recognitionClick = false;
                btn_writeDataClick = true;
                btn_writeData.BringToFront();
                btn_collectInfo.Back = Color.Transparent;
                btn_setting.Back = Color.Transparent;
                btn_collectList.Back = Color.Transparent;
                btn_recognition.Back = Color.Transparent;
                btn_writeData.Back = ColorTranslator.FromHtml("#56a3f2");
                insertService.setToFirst(panel_Insert);
                insertService.SetPanelControl(panel_Insert, "writeData");
            }
        }

        private void show5()
        {
            if (!btn_writeDataClick)
                btn_writeData.Back = ColorTranslator.FromHtml("#56a3f2");
        }

        private void hide5()
        {
            if (!btn_writeDataClick)
                btn_writeData.Back = Color.Transparent;
        }

        private void btn_writeData_MouseClick(object sender, MouseEventArgs e)
        {
            click5();
        }

        private void btn_writeData_MouseHover(object sender, EventArgs e)
        {
            show5();
        }

        private void btn_writeData_MouseLeave(object sender, EventArgs e)
        {
            hide5();
        }

        private void pic_writeData_MouseClick(object sender, MouseEventArgs e)
        {
            click5();
        }

        private void pic_writeData_MouseHover(object sender, EventArgs e)
        {
            show5();
        }

        private void pic_writeData_MouseLeave(object sender, EventArgs e)
        {
            hide5();
        }

        private void label_writeData_MouseClick(object sender, MouseEventArgs e)
        {
            click5();
        }

        private void label_writeData_MouseHover(object sender, EventArgs e)
        {
            show5();
        }

        private void label_writeData_MouseLeave(object sender, EventArgs e)
        {
            hide5();
        }

        /// <summary>
        /// The password window gets the logged-in user and is shown without blocking this form.
        /// </summary>
        private void btn_editPassword_Click(object sender, EventArgs e)
        {
            insertForm.sysSetting.EditPassWord editPassWord = new insertForm.sysSetting.EditPassWord(FormLogin.user);
            editPassWord.Show();
        }

        private void btn_editPassword_MouseHover(object sender, EventArgs e)
        {
            label_tip1.Visible = true;
        }

        private void btn_editPassword_MouseLeave(object sender, EventArgs e)
        {
            label_tip1.Visible = false;
        }

        /// <summary>
        /// Starts a new copy of this program, then closes the form; closing ends this process
        /// through FormMain_FormClosing, so only the new copy stays running.
        /// </summary>
        private void btn_logout_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Application.ExecutablePath);
            Close();
        }

        private void btn_logout_MouseHover(object sender, EventArgs e)
        {
            label_tip2.Visible = true;
        }

        private void btn_logout_MouseLeave(object sender, EventArgs e)
        {
            label_tip2.Visible = false;
        }

        private void btn_min_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void btn_min_MouseHover(object sender, EventArgs e)
        {
            label_tip3.Visible = true;
        }

        private void btn_min_MouseLeave(object sender, EventArgs e)
        {
            label_tip3.Visible = false;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Deletes every .bmp file in the startup folder, closes the login form, logs the close and
        /// ends the process. An error after the file step is logged instead of stopping the close.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs ev)
        {
            try
            {
                try
                {
                    // The card photos from btn_readCard_Click are among these files; any error
                    // while deleting is ignored so closing goes on.
                    string[] files = Directory.GetFiles(Application.StartupPath, "*.bmp");
                    foreach (string file in files)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception)
                {
                }
                FormLogin.formLogin.Close();
                string msg = "注册界面正常关闭！";
                LogHelper.WriteLog(MethodBase.GetCurrentMethod().DeclaringType, msg);
                // Environment.Exit(0) ends the whole process here, whatever other windows are
                // open.
                Environment.Exit(0);
            }
            catch (Exception ex)
            {
                string msg = "注册界面去初始化出错：" + ex.Message;
                LogHelper.WriteLog(MethodBase.GetCurrentMethod().DeclaringType, msg);
            }
        }

        private void btn_close_MouseHover(object sender, EventArgs e)
        {
            label_tip4.Visible = true;
        }

        private void btn_close_MouseLeave(object sender, EventArgs e)
        {
            label_tip4.Visible = false;
        }

        private void panel_title_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseOff = new Point(-e.X, -e.Y);
                leftFlag = true;
            }
        }

        /// <summary>
        /// Example: a press at (30, 20) stored (-30, -20); with the cursor at screen point (500,
        /// 300) the window moves to (470, 280).
        /// </summary>
        private void panel_title_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOff.X, mouseOff.Y);
                Location = mousePos;
            }
        }

        private void panel_title_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
                leftFlag = false;
        }

        /// <summary>
        /// Decodes base64 text into a Bitmap; the catch swallows any failure, invalid base64
        /// included, and the result is then null, which the display code checks before drawing.
        /// </summary>
        public Bitmap Base64StringToImage(string basestr)
        {
            Bitmap result = null;
            try
            {
                byte[] bytes = Convert.FromBase64String(basestr);
                MemoryStream ms = new MemoryStream(bytes);
                // A bitmap read from a stream needs the stream for as long as it lives, so a copy
                // is returned and the stream is closed.
                Bitmap decoded = new Bitmap(ms);
                Bitmap bitmap = new Bitmap(decoded);
                decoded.Dispose();
                ms.Close();
                ms.Dispose();
                result = bitmap;
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Age in whole years: the difference in years, less one when this year's birthday has not
        /// come yet, so born in August and counted in March gives one year less than the
        /// difference.
        /// </summary>
        private string countAge(DateTime birthday)
        {
            DateTime now = DateTime.Now;
            int age = now.Year - birthday.Year;
            if (now.Month < birthday.Month || (now.Month == birthday.Month && now.Day < birthday.Day))
                age--;
            return age.ToString();
        }

        /// <summary>
        /// A click on the page's empty area closes an open department tree.
        /// </summary>
        private void tabPage1_Click(object sender, EventArgs e)
        {
            if (treeView_dept.Visible)
                treeView_dept.Visible = false;
        }

        private void txt_dept_Leave(object sender, EventArgs e)
        {
            // Leaving either the department box or the tree hides the tree.
            treeView_dept.Visible = false;
        }

        private void treeView_dept_Leave(object sender, EventArgs e)
        {
            treeView_dept.Visible = false;
        }

        /// <summary>
        /// Mirrors the pick into txt_collType, which lies over comboBox_collType. The capture
        /// callbacks read comboBox_collType.Text to decide which eyes need images.
        /// </summary>
        private void comboBox_collType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_collType.SelectedIndex > -1)
                txt_collType.Text = comboBox_collType.SelectedItem.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. panel4 and panel_Insert share the content area at (100, 70), 900×560;
        /// axIrisDevCtrl1, irisColCtrl1 and the placeholder panel_vedioImage share one 420×150 slot
        /// on the capture page, and the handlers show one at a time. The read-only nation and
        /// collection-type boxes lie over their combo boxes, the navigation items except write-data
        /// start hidden until FormMain_Shown, and all events except FormClosing and irisColCtrl1's
        /// CaptureEvent are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            tabItem3 = new DevComponents.DotNetBar.TabItem(components);
            panel_Insert = new Panel();
            panel_title = new Panel();
            label_tip4 = new Label();
            label_tip3 = new Label();
            label_tip2 = new Label();
            label_tip1 = new Label();
            btn_min = new Button();
            btn_logout = new Button();
            btn_editPassword = new Button();
            label_wellcome = new Label();
            btn_close = new Button();
            label2 = new Label();
            panel7 = new Panel();
            panel4 = new Panel();
            panel1 = new Panel();
            tabControl_Main = new MyTabControl();
            tabPage1 = new TabPage();
            btn_nextStep12 = new RoundButton();
            btn_readCard = new RoundButton();
            btn_reset = new RoundButton();
            btn_localPhoto = new RoundButton();
            treeView_dept = new TreeView();
            txt_staffNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt_addr = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt_remarks = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt_cerAuth = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt_IDCardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt_name = new DevComponents.DotNetBar.Controls.TextBoxX();
            label9 = new Label();
            btn_DropBirth = new DevComponents.DotNetBar.ButtonX();
            btn_dropNation = new Button();
            btn_dropDept = new Button();
            radio_male = new RadioButton();
            label25 = new Label();
            radio_female = new RadioButton();
            label24 = new Label();
            label14 = new Label();
            label10 = new Label();
            label3 = new Label();
            label19 = new Label();
            label18 = new Label();
            lbGender = new Label();
            lbName = new Label();
            lblLastname = new Label();
            label6 = new Label();
            pic_IDFace = new PictureBox();
            label8 = new Label();
            txt_birthday = new DevComponents.DotNetBar.Controls.TextBoxX();
            picker_birthday = new DateTimePicker();
            txt_nation = new DevComponents.DotNetBar.Controls.TextBoxX();
            comboBox_nation = new ComboBox();
            txt_dept = new DevComponents.DotNetBar.Controls.TextBoxX();
            tabPage3 = new TabPage();
            label_cost = new Label();
            panel_btn = new Panel();
            btn_startRecog = new RoundButton();
            panel_result = new Panel();
            label_idCardNo = new Label();
            label_dept = new Label();
            label_sex = new Label();
            label_name = new Label();
            label11 = new Label();
            label7 = new Label();
            label5 = new Label();
            label4 = new Label();
            label1 = new Label();
            btn_save = new RoundButton();
            btn_lastStep32 = new RoundButton();
            btn_captureForce = new RoundButton();
            btn_captureIris = new RoundButton();
            btn_dropCollType = new Button();
            panel6 = new Panel();
            pic_imageL1 = new PictureBox();
            panel5 = new Panel();
            pic_imageR1 = new PictureBox();
            label_qualityL = new Label();
            label_qualityR = new Label();
            txt_collType = new DevComponents.DotNetBar.Controls.TextBoxX();
            comboBox_collType = new ComboBox();
            panel_vedioImage = new Panel();
            panel9 = new Panel();
            pictureBox2 = new PictureBox();
            panel8 = new Panel();
            pictureBox1 = new PictureBox();
            irisColCtrl1 = new IrisCtrl.IrisColCtrl();
            axIrisDevCtrl1 = new AxIrisDevCtrlLib.AxIrisDevCtrl();
            panel_tab = new Panel();
            btn_writeData = new RoundPanel();
            pic_writeData = new PictureBox();
            label_writeData = new Label();
            btn_setting = new RoundPanel();
            pic_setting = new PictureBox();
            label_setting = new Label();
            btn_collectList = new RoundPanel();
            pic_collList = new PictureBox();
            label_collList = new Label();
            roundPanel1 = new RoundPanel();
            btn_collectInfo = new RoundPanel();
            pic_collInfo = new PictureBox();
            label_collInfo = new Label();
            btn_recognition = new RoundPanel();
            pic_recognition = new PictureBox();
            label_recognition = new Label();
            pic_logo = new PictureBox();
            label20 = new Label();
            myTabControl1 = new MyTabControl();
            tabPage2 = new TabPage();
            tabPage4 = new TabPage();
            panel_title.SuspendLayout();
            panel4.SuspendLayout();
            tabControl_Main.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pic_IDFace).BeginInit();
            tabPage3.SuspendLayout();
            panel_btn.SuspendLayout();
            panel_result.SuspendLayout();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pic_imageL1).BeginInit();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pic_imageR1).BeginInit();
            panel_vedioImage.SuspendLayout();
            panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)axIrisDevCtrl1).BeginInit();
            panel_tab.SuspendLayout();
            btn_writeData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pic_writeData).BeginInit();
            btn_setting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pic_setting).BeginInit();
            btn_collectList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pic_collList).BeginInit();
            btn_collectInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pic_collInfo).BeginInit();
            btn_recognition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pic_recognition).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_logo).BeginInit();
            myTabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // tabControlPanel2
            // 
            tabControlPanel2.DisabledBackColor = Color.Empty;
            tabControlPanel2.Dock = DockStyle.Fill;
            tabControlPanel2.Location = new Point(0, 25);
            tabControlPanel2.Margin = new Padding(2);
            tabControlPanel2.Name = "tabControlPanel2";
            tabControlPanel2.Padding = new Padding(1);
            tabControlPanel2.Size = new Size(725, 185);
            tabControlPanel2.Style.BackColor1.Color = Color.Transparent;
            tabControlPanel2.Style.BackColor2.Color = Color.Transparent;
            tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel2.Style.BorderColor.Color = Color.Transparent;
            tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabControlPanel2.Style.BorderWidth = 0;
            tabControlPanel2.Style.GradientAngle = -90;
            tabControlPanel2.TabIndex = 2;
            tabControlPanel2.TabItem = tabItem3;
            // 
            // tabItem3
            // 
            tabItem3.BackColor = Color.Transparent;
            tabItem3.BackColor2 = Color.Transparent;
            tabItem3.Name = "tabItem3";
            tabItem3.Text = "";
            // 
            // panel_Insert
            // 
            panel_Insert.Location = new Point(100, 70);
            panel_Insert.Name = "panel_Insert";
            panel_Insert.Size = new Size(900, 560);
            panel_Insert.TabIndex = 329;
            // 
            // panel_title
            // 
            panel_title.BackColor = Color.White;
            panel_title.BackgroundImageLayout = ImageLayout.Stretch;
            panel_title.Controls.Add(label_tip4);
            panel_title.Controls.Add(label_tip3);
            panel_title.Controls.Add(label_tip2);
            panel_title.Controls.Add(label_tip1);
            panel_title.Controls.Add(btn_min);
            panel_title.Controls.Add(btn_logout);
            panel_title.Controls.Add(btn_editPassword);
            panel_title.Controls.Add(label_wellcome);
            panel_title.Controls.Add(btn_close);
            panel_title.Controls.Add(label2);
            panel_title.Location = new Point(100, 0);
            panel_title.Name = "panel_title";
            panel_title.Size = new Size(900, 70);
            panel_title.TabIndex = 7;
            panel_title.MouseDown += new MouseEventHandler(panel_title_MouseDown);
            panel_title.MouseMove += new MouseEventHandler(panel_title_MouseMove);
            panel_title.MouseUp += new MouseEventHandler(panel_title_MouseUp);
            // 
            // label_tip4
            // 
            label_tip4.AutoSize = true;
            label_tip4.BackColor = Color.Transparent;
            label_tip4.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_tip4.ForeColor = SystemColors.ControlDarkDark;
            label_tip4.Location = new Point(834, 46);
            label_tip4.Name = "label_tip4";
            label_tip4.Size = new Size(32, 17);
            label_tip4.TabIndex = 13;
            label_tip4.Text = "关闭";
            label_tip4.Visible = false;
            // 
            // label_tip3
            // 
            label_tip3.AutoSize = true;
            label_tip3.BackColor = Color.Transparent;
            label_tip3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_tip3.ForeColor = SystemColors.ControlDarkDark;
            label_tip3.Location = new Point(804, 46);
            label_tip3.Name = "label_tip3";
            label_tip3.Size = new Size(68, 17);
            label_tip3.TabIndex = 12;
            label_tip3.Text = "最小化窗口";
            label_tip3.Visible = false;
            // 
            // label_tip2
            // 
            label_tip2.AutoSize = true;
            label_tip2.BackColor = Color.Transparent;
            label_tip2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_tip2.ForeColor = SystemColors.ControlDarkDark;
            label_tip2.Location = new Point(773, 46);
            label_tip2.Name = "label_tip2";
            label_tip2.Size = new Size(56, 17);
            label_tip2.TabIndex = 11;
            label_tip2.Text = "注销登录";
            label_tip2.Visible = false;
            // 
            // label_tip1
            // 
            label_tip1.AutoSize = true;
            label_tip1.BackColor = Color.Transparent;
            label_tip1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_tip1.ForeColor = SystemColors.ControlDarkDark;
            label_tip1.Location = new Point(740, 46);
            label_tip1.Name = "label_tip1";
            label_tip1.Size = new Size(56, 17);
            label_tip1.TabIndex = 10;
            label_tip1.Text = "修改密码";
            label_tip1.Visible = false;
            // 
            // btn_min
            // 
            btn_min.BackColor = Color.Transparent;
            btn_min.BackgroundImage = Properties.Resources.最小化;
            btn_min.BackgroundImageLayout = ImageLayout.Stretch;
            btn_min.FlatAppearance.BorderColor = Color.FromArgb(192, 192, 255);
            btn_min.FlatAppearance.BorderSize = 0;
            btn_min.FlatStyle = FlatStyle.Flat;
            btn_min.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_min.ForeColor = SystemColors.ControlDarkDark;
            btn_min.Location = new Point(809, 25);
            btn_min.Margin = new Padding(0);
            btn_min.Name = "btn_min";
            btn_min.Size = new Size(17, 17);
            btn_min.TabIndex = 9;
            btn_min.UseVisualStyleBackColor = false;
            btn_min.Click += new EventHandler(btn_min_Click);
            btn_min.MouseLeave += new EventHandler(btn_min_MouseLeave);
            btn_min.MouseHover += new EventHandler(btn_min_MouseHover);
            // 
            // btn_logout
            // 
            btn_logout.BackgroundImage = Properties.Resources.退出登录;
            btn_logout.BackgroundImageLayout = ImageLayout.Stretch;
            btn_logout.FlatAppearance.BorderSize = 0;
            btn_logout.FlatStyle = FlatStyle.Flat;
            btn_logout.Font = new Font("宋体", 7.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_logout.Location = new Point(775, 24);
            btn_logout.Name = "btn_logout";
            btn_logout.Size = new Size(20, 20);
            btn_logout.TabIndex = 8;
            btn_logout.UseVisualStyleBackColor = true;
            btn_logout.Click += new EventHandler(btn_logout_Click);
            btn_logout.MouseLeave += new EventHandler(btn_logout_MouseLeave);
            btn_logout.MouseHover += new EventHandler(btn_logout_MouseHover);
            // 
            // btn_editPassword
            // 
            btn_editPassword.BackgroundImage = Properties.Resources.修改密码;
            btn_editPassword.BackgroundImageLayout = ImageLayout.Stretch;
            btn_editPassword.FlatAppearance.BorderSize = 0;
            btn_editPassword.FlatStyle = FlatStyle.Flat;
            btn_editPassword.Font = new Font("宋体", 7.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_editPassword.ForeColor = SystemColors.AppWorkspace;
            btn_editPassword.Location = new Point(743, 25);
            btn_editPassword.Name = "btn_editPassword";
            btn_editPassword.Size = new Size(23, 18);
            btn_editPassword.TabIndex = 7;
            btn_editPassword.UseVisualStyleBackColor = true;
            btn_editPassword.Click += new EventHandler(btn_editPassword_Click);
            btn_editPassword.MouseLeave += new EventHandler(btn_editPassword_MouseLeave);
            btn_editPassword.MouseHover += new EventHandler(btn_editPassword_MouseHover);
            // 
            // label_wellcome
            // 
            label_wellcome.AutoSize = true;
            label_wellcome.BackColor = Color.Transparent;
            label_wellcome.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_wellcome.ForeColor = SystemColors.ControlDarkDark;
            label_wellcome.Location = new Point(590, 25);
            label_wellcome.Name = "label_wellcome";
            label_wellcome.Size = new Size(122, 20);
            label_wellcome.TabIndex = 5;
            label_wellcome.Text = "欢迎您，admin！";
            // 
            // btn_close
            // 
            btn_close.BackColor = Color.Transparent;
            btn_close.BackgroundImage = Properties.Resources.退出;
            btn_close.BackgroundImageLayout = ImageLayout.Stretch;
            btn_close.FlatAppearance.BorderColor = Color.FromArgb(192, 192, 255);
            btn_close.FlatAppearance.BorderSize = 0;
            btn_close.FlatStyle = FlatStyle.Flat;
            btn_close.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_close.ForeColor = SystemColors.ControlDarkDark;
            btn_close.Location = new Point(838, 25);
            btn_close.Margin = new Padding(0);
            btn_close.Name = "btn_close";
            btn_close.Size = new Size(17, 17);
            btn_close.TabIndex = 6;
            btn_close.UseVisualStyleBackColor = false;
            btn_close.Click += new EventHandler(btn_close_Click);
            btn_close.MouseLeave += new EventHandler(btn_close_MouseLeave);
            btn_close.MouseHover += new EventHandler(btn_close_MouseHover);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("微软雅黑", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
            label2.ForeColor = Color.FromArgb(86, 163, 242);
            label2.Location = new Point(24, 22);
            label2.Name = "label2";
            label2.Size = new Size(183, 26);
            label2.TabIndex = 5;
            label2.Text = "离线版虹膜采集系统";
            // 
            // panel7
            // 
            panel7.BackColor = Color.White;
            panel7.Location = new Point(25, 25);
            panel7.Name = "panel7";
            panel7.Size = new Size(851, 28);
            panel7.TabIndex = 14;
            // 
            // panel4
            // 
            panel4.BackgroundImage = (Image)resources.GetObject("panel4.BackgroundImage");
            panel4.BackgroundImageLayout = ImageLayout.Stretch;
            panel4.Controls.Add(panel1);
            panel4.Controls.Add(tabControl_Main);
            panel4.Location = new Point(100, 70);
            panel4.Name = "panel4";
            panel4.Size = new Size(900, 560);
            panel4.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.Location = new Point(26, 23);
            panel1.Name = "panel1";
            panel1.Size = new Size(850, 40);
            panel1.TabIndex = 1;
            // 
            // tabControl_Main
            // 
            tabControl_Main.Appearance = TabAppearance.Buttons;
            tabControl_Main.Controls.Add(tabPage1);
            tabControl_Main.Controls.Add(tabPage3);
            tabControl_Main.Location = new Point(25, 53);
            tabControl_Main.Name = "tabControl_Main";
            tabControl_Main.Padding = new Point(0, 0);
            tabControl_Main.SelectedIndex = 0;
            tabControl_Main.Size = new Size(847, 509);
            tabControl_Main.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = Color.White;
            tabPage1.Controls.Add(btn_nextStep12);
            tabPage1.Controls.Add(btn_readCard);
            tabPage1.Controls.Add(btn_reset);
            tabPage1.Controls.Add(btn_localPhoto);
            tabPage1.Controls.Add(treeView_dept);
            tabPage1.Controls.Add(txt_staffNo);
            tabPage1.Controls.Add(txt_addr);
            tabPage1.Controls.Add(txt_remarks);
            tabPage1.Controls.Add(txt_cerAuth);
            tabPage1.Controls.Add(txt_IDCardNo);
            tabPage1.Controls.Add(txt_name);
            tabPage1.Controls.Add(label9);
            tabPage1.Controls.Add(btn_DropBirth);
            tabPage1.Controls.Add(btn_dropNation);
            tabPage1.Controls.Add(btn_dropDept);
            tabPage1.Controls.Add(radio_male);
            tabPage1.Controls.Add(label25);
            tabPage1.Controls.Add(radio_female);
            tabPage1.Controls.Add(label24);
            tabPage1.Controls.Add(label14);
            tabPage1.Controls.Add(label10);
            tabPage1.Controls.Add(label3);
            tabPage1.Controls.Add(label19);
            tabPage1.Controls.Add(label18);
            tabPage1.Controls.Add(lbGender);
            tabPage1.Controls.Add(lbName);
            tabPage1.Controls.Add(label6);
            tabPage1.Controls.Add(pic_IDFace);
            tabPage1.Controls.Add(label8);
            tabPage1.Controls.Add(txt_birthday);
            tabPage1.Controls.Add(picker_birthday);
            tabPage1.Controls.Add(txt_nation);
            tabPage1.Controls.Add(comboBox_nation);
            tabPage1.Controls.Add(txt_dept);
            tabPage1.Controls.Add(lblLastname);
            tabPage1.Location = new Point(1, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(845, 486);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "tabPage1";
            tabPage1.Click += new EventHandler(tabPage1_Click);
            // 
            // btn_nextStep12
            // 
            btn_nextStep12.EnterBackColor = Color.Blue;
            btn_nextStep12.EnterForeColor = Color.White;
            btn_nextStep12.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            btn_nextStep12.FlatAppearance.BorderSize = 0;
            btn_nextStep12.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btn_nextStep12.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn_nextStep12.FlatStyle = FlatStyle.Flat;
            btn_nextStep12.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_nextStep12.HoverBackColor = Color.FromArgb(47, 111, 198);
            btn_nextStep12.HoverForeColor = Color.White;
            btn_nextStep12.Location = new Point(454, 419);
            btn_nextStep12.Name = "btn_nextStep12";
            btn_nextStep12.PressBackColor = Color.DarkBlue;
            btn_nextStep12.PressForeColor = Color.White;
            btn_nextStep12.Radius = 5;
            btn_nextStep12.Size = new Size(150, 30);
            btn_nextStep12.TabIndex = 381;
            btn_nextStep12.Text = "下一步";
            btn_nextStep12.UseVisualStyleBackColor = true;
            btn_nextStep12.Click += new EventHandler(btn_nextStep12_Click);
            // 
            // btn_readCard
            // 
            btn_readCard.EnterBackColor = Color.Blue;
            btn_readCard.EnterForeColor = Color.White;
            btn_readCard.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            btn_readCard.FlatAppearance.BorderSize = 0;
            btn_readCard.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btn_readCard.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn_readCard.FlatStyle = FlatStyle.Flat;
            btn_readCard.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_readCard.HoverBackColor = Color.FromArgb(86, 163, 242);
            btn_readCard.HoverForeColor = Color.White;
            btn_readCard.Location = new Point(44, 262);
            btn_readCard.Name = "btn_readCard";
            btn_readCard.PressBackColor = Color.DarkBlue;
            btn_readCard.PressForeColor = Color.White;
            btn_readCard.Radius = 5;
            btn_readCard.Size = new Size(150, 30);
            btn_readCard.TabIndex = 380;
            btn_readCard.Text = "读取证件信息";
            btn_readCard.UseVisualStyleBackColor = true;
            btn_readCard.Click += new EventHandler(btn_readCard_Click);
            // 
            // btn_reset
            // 
            btn_reset.EnterBackColor = Color.Blue;
            btn_reset.EnterForeColor = Color.White;
            btn_reset.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            btn_reset.FlatAppearance.BorderSize = 0;
            btn_reset.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btn_reset.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn_reset.FlatStyle = FlatStyle.Flat;
            btn_reset.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_reset.HoverBackColor = Color.FromArgb(86, 163, 242);
            btn_reset.HoverForeColor = Color.White;
            btn_reset.Location = new Point(282, 419);
            btn_reset.Name = "btn_reset";
            btn_reset.PressBackColor = Color.DarkBlue;
            btn_reset.PressForeColor = Color.White;
            btn_reset.Radius = 5;
            btn_reset.Size = new Size(150, 30);
            btn_reset.TabIndex = 379;
            btn_reset.Text = "重置";
            btn_reset.UseVisualStyleBackColor = true;
            btn_reset.Click += new EventHandler(btn_reset_Click);
            // 
            // btn_localPhoto
            // 
            btn_localPhoto.EnterBackColor = Color.Blue;
            btn_localPhoto.EnterForeColor = Color.White;
            btn_localPhoto.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            btn_localPhoto.FlatAppearance.BorderSize = 0;
            btn_localPhoto.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btn_localPhoto.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn_localPhoto.FlatStyle = FlatStyle.Flat;
            btn_localPhoto.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_localPhoto.HoverBackColor = Color.FromArgb(47, 111, 198);
            btn_localPhoto.HoverForeColor = Color.White;
            btn_localPhoto.Location = new Point(44, 317);
            btn_localPhoto.Name = "btn_localPhoto";
            btn_localPhoto.PressBackColor = Color.DarkBlue;
            btn_localPhoto.PressForeColor = Color.White;
            btn_localPhoto.Radius = 5;
            btn_localPhoto.Size = new Size(150, 30);
            btn_localPhoto.TabIndex = 378;
            btn_localPhoto.Text = "上传本地照片";
            btn_localPhoto.UseVisualStyleBackColor = true;
            btn_localPhoto.Click += new EventHandler(btn_localPhoto_Click);
            // 
            // treeView_dept
            // 
            treeView_dept.BorderStyle = BorderStyle.FixedSingle;
            treeView_dept.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            treeView_dept.FullRowSelect = true;
            treeView_dept.LineColor = Color.DimGray;
            treeView_dept.Location = new Point(301, 122);
            treeView_dept.Name = "treeView_dept";
            treeView_dept.Size = new Size(206, 220);
            treeView_dept.TabIndex = 377;
            treeView_dept.Visible = false;
            treeView_dept.AfterSelect += new TreeViewEventHandler(treeView_dept_AfterSelect);
            treeView_dept.Leave += new EventHandler(treeView_dept_Leave);
            // 
            // txt_staffNo
            // 
            txt_staffNo.BackColor = Color.White;
            txt_staffNo.Border.BorderColor = SystemColors.ScrollBar;
            txt_staffNo.Border.Class = "TextBoxBorder";
            txt_staffNo.Border.CornerDiameter = 5;
            txt_staffNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txt_staffNo.DisabledBackColor = SystemColors.ButtonFace;
            txt_staffNo.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            txt_staffNo.Location = new Point(611, 36);
            txt_staffNo.Name = "txt_staffNo";
            txt_staffNo.PreventEnterBeep = true;
            txt_staffNo.Size = new Size(198, 30);
            txt_staffNo.TabIndex = 376;
            // 
            // txt_addr
            // 
            txt_addr.BackColor = Color.White;
            txt_addr.Border.BorderColor = SystemColors.ScrollBar;
            txt_addr.Border.Class = "TextBoxBorder";
            txt_addr.Border.CornerDiameter = 5;
            txt_addr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txt_addr.DisabledBackColor = SystemColors.ButtonFace;
            txt_addr.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            txt_addr.Location = new Point(302, 258);
            txt_addr.Name = "txt_addr";
            txt_addr.PreventEnterBeep = true;
            txt_addr.Size = new Size(507, 30);
            txt_addr.TabIndex = 362;
            // 
            // txt_remarks
            // 
            txt_remarks.BackColor = Color.White;
            txt_remarks.Border.BorderColor = SystemColors.ScrollBar;
            txt_remarks.Border.Class = "TextBoxBorder";
            txt_remarks.Border.CornerDiameter = 5;
            txt_remarks.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txt_remarks.DisabledBackColor = SystemColors.ButtonFace;
            txt_remarks.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            txt_remarks.Location = new Point(302, 312);
            txt_remarks.Name = "txt_remarks";
            txt_remarks.PreventEnterBeep = true;
            txt_remarks.Size = new Size(507, 30);
            txt_remarks.TabIndex = 361;
            // 
            // txt_cerAuth
            // 
            txt_cerAuth.BackColor = Color.White;
            txt_cerAuth.Border.BorderColor = SystemColors.ScrollBar;
            txt_cerAuth.Border.Class = "TextBoxBorder";
            txt_cerAuth.Border.CornerDiameter = 5;
            txt_cerAuth.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txt_cerAuth.DisabledBackColor = SystemColors.ButtonFace;
            txt_cerAuth.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            txt_cerAuth.Location = new Point(611, 202);
            txt_cerAuth.Name = "txt_cerAuth";
            txt_cerAuth.PreventEnterBeep = true;
            txt_cerAuth.Size = new Size(198, 30);
            txt_cerAuth.TabIndex = 360;
            // 
            // txt_IDCardNo
            // 
            txt_IDCardNo.BackColor = Color.White;
            txt_IDCardNo.Border.BorderColor = SystemColors.ScrollBar;
            txt_IDCardNo.Border.Class = "TextBoxBorder";
            txt_IDCardNo.Border.CornerDiameter = 5;
            txt_IDCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txt_IDCardNo.DisabledBackColor = SystemColors.ButtonFace;
            txt_IDCardNo.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            txt_IDCardNo.Location = new Point(611, 91);
            txt_IDCardNo.Name = "txt_IDCardNo";
            txt_IDCardNo.PreventEnterBeep = true;
            txt_IDCardNo.Size = new Size(198, 30);
            txt_IDCardNo.TabIndex = 355;
            txt_IDCardNo.TextChanged += new EventHandler(txt_IDCardNo_TextChanged);
            // 
            // txt_name
            // 
            txt_name.BackColor = SystemColors.ButtonHighlight;
            txt_name.Border.BorderColor = SystemColors.ScrollBar;
            txt_name.Border.Class = "TextBoxBorder";
            txt_name.Border.CornerDiameter = 5;
            txt_name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txt_name.DisabledBackColor = SystemColors.ButtonFace;
            txt_name.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            txt_name.Location = new Point(300, 37);
            txt_name.Name = "txt_name";
            txt_name.PreventEnterBeep = true;
            txt_name.Size = new Size(190, 30);
            txt_name.TabIndex = 354;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label9.Location = new Point(539, 42);
            label9.Margin = new Padding(2, 0, 2, 0);
            label9.Name = "label9";
            label9.Size = new Size(65, 20);
            label9.TabIndex = 375;
            label9.Text = "员工编号";
            // 
            // btn_DropBirth
            // 
            btn_DropBirth.AccessibleRole = AccessibleRole.PushButton;
            btn_DropBirth.BackColor = Color.White;
            btn_DropBirth.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            btn_DropBirth.Location = new Point(788, 150);
            btn_DropBirth.Name = "btn_DropBirth";
            btn_DropBirth.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(0, 5, 0, 5);
            btn_DropBirth.Size = new Size(18, 24);
            btn_DropBirth.SubItemsExpandWidth = 6;
            btn_DropBirth.Symbol = "\uF073";
            btn_DropBirth.SymbolColor = Color.DarkGray;
            btn_DropBirth.SymbolSize = 8f;
            btn_DropBirth.TabIndex = 371;
            btn_DropBirth.Click += new EventHandler(btn_DropBirth_Click);
            // 
            // btn_dropNation
            // 
            btn_dropNation.BackColor = Color.White;
            btn_dropNation.FlatAppearance.BorderSize = 0;
            btn_dropNation.FlatStyle = FlatStyle.Flat;
            btn_dropNation.Font = new Font("微软雅黑", 7.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_dropNation.Location = new Point(471, 204);
            btn_dropNation.Name = "btn_dropNation";
            btn_dropNation.Size = new Size(18, 26);
            btn_dropNation.TabIndex = 357;
            btn_dropNation.Text = "﹀";
            btn_dropNation.UseVisualStyleBackColor = false;
            btn_dropNation.Click += new EventHandler(btn_dropNation_Click);
            // 
            // btn_dropDept
            // 
            btn_dropDept.BackColor = Color.White;
            btn_dropDept.FlatAppearance.BorderSize = 0;
            btn_dropDept.FlatStyle = FlatStyle.Flat;
            btn_dropDept.Font = new Font("微软雅黑", 7.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_dropDept.Location = new Point(470, 94);
            btn_dropDept.Name = "btn_dropDept";
            btn_dropDept.Size = new Size(18, 26);
            btn_dropDept.TabIndex = 351;
            btn_dropDept.Text = "﹀";
            btn_dropDept.UseVisualStyleBackColor = false;
            btn_dropDept.Click += new EventHandler(btn_dropDept_Click);
            // 
            // radio_male
            // 
            radio_male.AutoSize = true;
            radio_male.BackColor = Color.Transparent;
            radio_male.Checked = true;
            radio_male.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            radio_male.Location = new Point(332, 152);
            radio_male.Margin = new Padding(2);
            radio_male.Name = "radio_male";
            radio_male.Size = new Size(41, 24);
            radio_male.TabIndex = 330;
            radio_male.TabStop = true;
            radio_male.Text = "男";
            radio_male.UseVisualStyleBackColor = false;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.BackColor = Color.Transparent;
            label25.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label25.Location = new Point(539, 207);
            label25.Margin = new Padding(2, 0, 2, 0);
            label25.Name = "label25";
            label25.Size = new Size(65, 20);
            label25.TabIndex = 341;
            label25.Text = "签发机关";
            // 
            // radio_female
            // 
            radio_female.AutoSize = true;
            radio_female.BackColor = Color.Transparent;
            radio_female.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            radio_female.Location = new Point(409, 152);
            radio_female.Margin = new Padding(2);
            radio_female.Name = "radio_female";
            radio_female.Size = new Size(41, 24);
            radio_female.TabIndex = 329;
            radio_female.Text = "女";
            radio_female.UseVisualStyleBackColor = false;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.BackColor = Color.Transparent;
            label24.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label24.Location = new Point(257, 97);
            label24.Margin = new Padding(2, 0, 2, 0);
            label24.Name = "label24";
            label24.Size = new Size(37, 20);
            label24.TabIndex = 340;
            label24.Text = "部门";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label14.Location = new Point(257, 317);
            label14.Margin = new Padding(2, 0, 2, 0);
            label14.Name = "label14";
            label14.Size = new Size(37, 20);
            label14.TabIndex = 336;
            label14.Text = "备注";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label10.Location = new Point(539, 97);
            label10.Margin = new Padding(2, 0, 2, 0);
            label10.Name = "label10";
            label10.Size = new Size(65, 20);
            label10.TabIndex = 334;
            label10.Text = "身份证号";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label3.Location = new Point(539, 152);
            label3.Margin = new Padding(2, 0, 2, 0);
            label3.Name = "label3";
            label3.Size = new Size(65, 20);
            label3.TabIndex = 333;
            label3.Text = "出生日期";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.BackColor = Color.Transparent;
            label19.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label19.Location = new Point(257, 262);
            label19.Margin = new Padding(2, 0, 2, 0);
            label19.Name = "label19";
            label19.Size = new Size(37, 20);
            label19.TabIndex = 332;
            label19.Text = "住址";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.BackColor = Color.Transparent;
            label18.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label18.Location = new Point(257, 207);
            label18.Margin = new Padding(2, 0, 2, 0);
            label18.Name = "label18";
            label18.Size = new Size(37, 20);
            label18.TabIndex = 331;
            label18.Text = "民族";
            // 
            // lbGender
            // 
            lbGender.AutoSize = true;
            lbGender.BackColor = Color.Transparent;
            lbGender.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            lbGender.Location = new Point(257, 152);
            lbGender.Margin = new Padding(2, 0, 2, 0);
            lbGender.Name = "lbGender";
            lbGender.Size = new Size(37, 20);
            lbGender.TabIndex = 328;
            lbGender.Text = "性别";
            // 
            // lbName
            // 
            lbName.AutoSize = true;
            lbName.BackColor = Color.Transparent;
            lbName.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            lbName.Location = new Point(257, 42);
            lbName.Margin = new Padding(2, 0, 2, 0);
            lbName.Name = "lbName";
            lbName.Size = new Size(37, 20);
            lbName.TabIndex = 327;
            lbName.Text = "姓名";
            // 
            // lblLastname
            // 
            lblLastname.AutoSize = true;
            lblLastname.BackColor = SystemColors.Control;
            lblLastname.Cursor = Cursors.Default;
            lblLastname.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblLastname.ForeColor = SystemColors.ControlText;
            lblLastname.Location = new Point(38, 233);
            lblLastname.Margin = new Padding(2, 0, 2, 0);
            lblLastname.Name = "lblLastname";
            lblLastname.RightToLeft = RightToLeft.No;
            lblLastname.Size = new Size(0, 13);
            lblLastname.TabIndex = 326;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label6.ForeColor = Color.OrangeRed;
            label6.Location = new Point(246, 43);
            label6.Margin = new Padding(2, 0, 2, 0);
            label6.Name = "label6";
            label6.Size = new Size(17, 21);
            label6.TabIndex = 343;
            label6.Text = "*";
            // 
            // pic_IDFace
            // 
            pic_IDFace.BackgroundImage = (Image)resources.GetObject("pic_IDFace.BackgroundImage");
            pic_IDFace.BackgroundImageLayout = ImageLayout.Stretch;
            pic_IDFace.InitialImage = null;
            pic_IDFace.Location = new Point(74, 43);
            pic_IDFace.Margin = new Padding(2);
            pic_IDFace.Name = "pic_IDFace";
            pic_IDFace.Size = new Size(120, 153);
            pic_IDFace.SizeMode = PictureBoxSizeMode.StretchImage;
            pic_IDFace.TabIndex = 337;
            pic_IDFace.TabStop = false;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label8.ForeColor = Color.OrangeRed;
            label8.Location = new Point(247, 97);
            label8.Margin = new Padding(2, 0, 2, 0);
            label8.Name = "label8";
            label8.Size = new Size(17, 21);
            label8.TabIndex = 374;
            label8.Text = "*";
            // 
            // txt_birthday
            // 
            txt_birthday.BackColor = Color.White;
            txt_birthday.Border.BorderColor = SystemColors.ScrollBar;
            txt_birthday.Border.Class = "TextBoxBorder";
            txt_birthday.Border.CornerDiameter = 5;
            txt_birthday.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txt_birthday.DisabledBackColor = SystemColors.ButtonFace;
            txt_birthday.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            txt_birthday.Location = new Point(611, 147);
            txt_birthday.Name = "txt_birthday";
            txt_birthday.PreventEnterBeep = true;
            txt_birthday.ReadOnly = true;
            txt_birthday.Size = new Size(198, 30);
            txt_birthday.TabIndex = 367;
            // 
            // picker_birthday
            // 
            picker_birthday.CalendarFont = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            picker_birthday.CustomFormat = "yyyy-MM-dd";
            picker_birthday.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            picker_birthday.Format = DateTimePickerFormat.Custom;
            picker_birthday.Location = new Point(615, 152);
            picker_birthday.Name = "picker_birthday";
            picker_birthday.Size = new Size(154, 23);
            picker_birthday.TabIndex = 368;
            picker_birthday.Value = new DateTime(2020, 6, 16, 14, 25, 0, 0);
            picker_birthday.ValueChanged += new EventHandler(picker_birthday_ValueChanged);
            // 
            // txt_nation
            // 
            txt_nation.BackColor = Color.White;
            txt_nation.Border.BorderColor = SystemColors.ScrollBar;
            txt_nation.Border.Class = "TextBoxBorder";
            txt_nation.Border.CornerDiameter = 5;
            txt_nation.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txt_nation.DisabledBackColor = SystemColors.ButtonFace;
            txt_nation.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            txt_nation.Location = new Point(301, 202);
            txt_nation.Name = "txt_nation";
            txt_nation.PreventEnterBeep = true;
            txt_nation.ReadOnly = true;
            txt_nation.Size = new Size(190, 30);
            txt_nation.TabIndex = 356;
            // 
            // comboBox_nation
            // 
            comboBox_nation.BackColor = Color.White;
            comboBox_nation.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_nation.FlatStyle = FlatStyle.Flat;
            comboBox_nation.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            comboBox_nation.FormattingEnabled = true;
            comboBox_nation.IntegralHeight = false;
            comboBox_nation.Location = new Point(301, 202);
            comboBox_nation.Margin = new Padding(2);
            comboBox_nation.MaxLength = 16;
            comboBox_nation.Name = "comboBox_nation";
            comboBox_nation.Size = new Size(189, 28);
            comboBox_nation.TabIndex = 358;
            comboBox_nation.SelectedIndexChanged += new EventHandler(comboBox_nation_SelectedIndexChanged);
            // 
            // txt_dept
            // 
            txt_dept.BackColor = Color.White;
            txt_dept.Border.BorderColor = SystemColors.ScrollBar;
            txt_dept.Border.Class = "TextBoxBorder";
            txt_dept.Border.CornerDiameter = 5;
            txt_dept.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txt_dept.DisabledBackColor = Color.White;
            txt_dept.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            txt_dept.Location = new Point(300, 92);
            txt_dept.Name = "txt_dept";
            txt_dept.PreventEnterBeep = true;
            txt_dept.ReadOnly = true;
            txt_dept.Size = new Size(190, 30);
            txt_dept.TabIndex = 350;
            txt_dept.MouseClick += new MouseEventHandler(txt_dept_MouseClick);
            txt_dept.Leave += new EventHandler(txt_dept_Leave);
            // 
            // tabPage3
            // 
            tabPage3.BackColor = Color.White;
            tabPage3.Controls.Add(label_cost);
            tabPage3.Controls.Add(panel_btn);
            tabPage3.Controls.Add(panel_result);
            tabPage3.Controls.Add(btn_save);
            tabPage3.Controls.Add(btn_lastStep32);
            tabPage3.Controls.Add(btn_captureForce);
            tabPage3.Controls.Add(btn_captureIris);
            tabPage3.Controls.Add(btn_dropCollType);
            tabPage3.Controls.Add(panel6);
            tabPage3.Controls.Add(panel5);
            tabPage3.Controls.Add(txt_collType);
            tabPage3.Controls.Add(comboBox_collType);
            tabPage3.Controls.Add(panel_vedioImage);
            tabPage3.Controls.Add(irisColCtrl1);
            tabPage3.Controls.Add(axIrisDevCtrl1);
            tabPage3.Controls.Add(label_qualityL);
            tabPage3.Controls.Add(label_qualityR);
            tabPage3.Location = new Point(1, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(845, 486);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "tabPage3";
            // 
            // label_cost
            // 
            label_cost.AutoSize = true;
            label_cost.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_cost.Location = new Point(162, 319);
            label_cost.Name = "label_cost";
            label_cost.Size = new Size(0, 20);
            label_cost.TabIndex = 385;
            // 
            // panel_btn
            // 
            panel_btn.Controls.Add(btn_startRecog);
            panel_btn.Location = new Point(75, 231);
            panel_btn.Name = "panel_btn";
            panel_btn.Size = new Size(327, 86);
            panel_btn.TabIndex = 367;
            panel_btn.Visible = false;
            // 
            // btn_startRecog
            // 
            btn_startRecog.EnterBackColor = Color.Blue;
            btn_startRecog.EnterForeColor = Color.White;
            btn_startRecog.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            btn_startRecog.FlatAppearance.BorderSize = 0;
            btn_startRecog.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btn_startRecog.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn_startRecog.FlatStyle = FlatStyle.Flat;
            btn_startRecog.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_startRecog.HoverBackColor = Color.FromArgb(47, 111, 198);
            btn_startRecog.HoverForeColor = Color.White;
            btn_startRecog.Location = new Point(84, 26);
            btn_startRecog.Name = "btn_startRecog";
            btn_startRecog.PressBackColor = Color.DarkBlue;
            btn_startRecog.PressForeColor = Color.White;
            btn_startRecog.Radius = 5;
            btn_startRecog.Size = new Size(150, 30);
            btn_startRecog.TabIndex = 383;
            btn_startRecog.Text = "开始识别";
            btn_startRecog.UseVisualStyleBackColor = true;
            btn_startRecog.Click += new EventHandler(btn_startRecog_Click);
            // 
            // panel_result
            // 
            panel_result.BorderStyle = BorderStyle.FixedSingle;
            panel_result.Controls.Add(label_idCardNo);
            panel_result.Controls.Add(label_dept);
            panel_result.Controls.Add(label_sex);
            panel_result.Controls.Add(label_name);
            panel_result.Controls.Add(label11);
            panel_result.Controls.Add(label7);
            panel_result.Controls.Add(label5);
            panel_result.Controls.Add(label4);
            panel_result.Controls.Add(label1);
            panel_result.Location = new Point(483, 47);
            panel_result.Name = "panel_result";
            panel_result.Size = new Size(344, 320);
            panel_result.TabIndex = 368;
            panel_result.Visible = false;
            // 
            // label_idCardNo
            // 
            label_idCardNo.AutoSize = true;
            label_idCardNo.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_idCardNo.Location = new Point(135, 228);
            label_idCardNo.Name = "label_idCardNo";
            label_idCardNo.Size = new Size(0, 20);
            label_idCardNo.TabIndex = 8;
            // 
            // label_dept
            // 
            label_dept.AutoSize = true;
            label_dept.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_dept.Location = new Point(135, 175);
            label_dept.Name = "label_dept";
            label_dept.Size = new Size(0, 20);
            label_dept.TabIndex = 7;
            // 
            // label_sex
            // 
            label_sex.AutoSize = true;
            label_sex.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_sex.Location = new Point(135, 124);
            label_sex.Name = "label_sex";
            label_sex.Size = new Size(0, 20);
            label_sex.TabIndex = 6;
            // 
            // label_name
            // 
            label_name.AutoSize = true;
            label_name.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_name.Location = new Point(135, 73);
            label_name.Name = "label_name";
            label_name.Size = new Size(0, 20);
            label_name.TabIndex = 5;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label11.Location = new Point(69, 175);
            label11.Name = "label11";
            label11.Size = new Size(51, 20);
            label11.TabIndex = 4;
            label11.Text = "部门：";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label7.Location = new Point(42, 228);
            label7.Name = "label7";
            label7.Size = new Size(79, 20);
            label7.TabIndex = 3;
            label7.Text = "身份证号：";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label5.Location = new Point(69, 124);
            label5.Name = "label5";
            label5.Size = new Size(51, 20);
            label5.TabIndex = 2;
            label5.Text = "性别：";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label4.Location = new Point(69, 73);
            label4.Name = "label4";
            label4.Size = new Size(51, 20);
            label4.TabIndex = 1;
            label4.Text = "姓名：";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            label1.Location = new Point(127, 10);
            label1.Name = "label1";
            label1.Size = new Size(93, 19);
            label1.TabIndex = 0;
            label1.Text = "识别验证结果";
            // 
            // btn_save
            // 
            btn_save.EnterBackColor = Color.Blue;
            btn_save.EnterForeColor = Color.White;
            btn_save.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            btn_save.FlatAppearance.BorderSize = 0;
            btn_save.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btn_save.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn_save.FlatStyle = FlatStyle.Flat;
            btn_save.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_save.HoverBackColor = Color.FromArgb(47, 111, 198);
            btn_save.HoverForeColor = Color.White;
            btn_save.Location = new Point(454, 419);
            btn_save.Name = "btn_save";
            btn_save.PressBackColor = Color.DarkBlue;
            btn_save.PressForeColor = Color.White;
            btn_save.Radius = 5;
            btn_save.Size = new Size(150, 30);
            btn_save.TabIndex = 384;
            btn_save.Text = "保存";
            btn_save.UseVisualStyleBackColor = true;
            btn_save.Click += new EventHandler(btn_save_Click);
            // 
            // btn_lastStep32
            // 
            btn_lastStep32.EnterBackColor = Color.Blue;
            btn_lastStep32.EnterForeColor = Color.White;
            btn_lastStep32.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            btn_lastStep32.FlatAppearance.BorderSize = 0;
            btn_lastStep32.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btn_lastStep32.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn_lastStep32.FlatStyle = FlatStyle.Flat;
            btn_lastStep32.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_lastStep32.HoverBackColor = Color.FromArgb(86, 163, 242);
            btn_lastStep32.HoverForeColor = Color.White;
            btn_lastStep32.Location = new Point(282, 419);
            btn_lastStep32.Name = "btn_lastStep32";
            btn_lastStep32.PressBackColor = Color.DarkBlue;
            btn_lastStep32.PressForeColor = Color.White;
            btn_lastStep32.Radius = 5;
            btn_lastStep32.Size = new Size(150, 30);
            btn_lastStep32.TabIndex = 383;
            btn_lastStep32.Text = "上一步";
            btn_lastStep32.UseVisualStyleBackColor = true;
            btn_lastStep32.Click += new EventHandler(btn_lastStep32_Click);
            // 
            // btn_captureForce
            // 
            btn_captureForce.EnterBackColor = Color.Blue;
            btn_captureForce.EnterForeColor = Color.White;
            btn_captureForce.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            btn_captureForce.FlatAppearance.BorderSize = 0;
            btn_captureForce.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btn_captureForce.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn_captureForce.FlatStyle = FlatStyle.Flat;
            btn_captureForce.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_captureForce.HoverBackColor = Color.FromArgb(86, 163, 242);
            btn_captureForce.HoverForeColor = Color.White;
            btn_captureForce.Location = new Point(75, 287);
            btn_captureForce.Name = "btn_captureForce";
            btn_captureForce.PressBackColor = Color.DarkBlue;
            btn_captureForce.PressForeColor = Color.White;
            btn_captureForce.Radius = 5;
            btn_captureForce.Size = new Size(150, 30);
            btn_captureForce.TabIndex = 382;
            btn_captureForce.Text = "强制采集";
            btn_captureForce.UseVisualStyleBackColor = true;
            btn_captureForce.Click += new EventHandler(btn_captureForce_Click);
            // 
            // btn_captureIris
            // 
            btn_captureIris.EnterBackColor = Color.Blue;
            btn_captureIris.EnterForeColor = Color.White;
            btn_captureIris.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            btn_captureIris.FlatAppearance.BorderSize = 0;
            btn_captureIris.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btn_captureIris.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn_captureIris.FlatStyle = FlatStyle.Flat;
            btn_captureIris.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_captureIris.HoverBackColor = Color.FromArgb(47, 111, 198);
            btn_captureIris.HoverForeColor = Color.White;
            btn_captureIris.Location = new Point(239, 286);
            btn_captureIris.Name = "btn_captureIris";
            btn_captureIris.PressBackColor = Color.DarkBlue;
            btn_captureIris.PressForeColor = Color.White;
            btn_captureIris.Radius = 5;
            btn_captureIris.Size = new Size(150, 30);
            btn_captureIris.TabIndex = 381;
            btn_captureIris.Text = "采集虹膜图片";
            btn_captureIris.UseVisualStyleBackColor = true;
            btn_captureIris.Click += new EventHandler(btn_captureIris_Click);
            // 
            // btn_dropCollType
            // 
            btn_dropCollType.BackColor = Color.White;
            btn_dropCollType.FlatAppearance.BorderSize = 0;
            btn_dropCollType.FlatStyle = FlatStyle.Flat;
            btn_dropCollType.Font = new Font("微软雅黑", 7.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_dropCollType.Location = new Point(306, 233);
            btn_dropCollType.Name = "btn_dropCollType";
            btn_dropCollType.Size = new Size(18, 26);
            btn_dropCollType.TabIndex = 361;
            btn_dropCollType.Text = "﹀";
            btn_dropCollType.UseVisualStyleBackColor = false;
            btn_dropCollType.Click += new EventHandler(btn_dropCollType_Click);
            // 
            // panel6
            // 
            panel6.BackgroundImage = Properties.Resources.生物特征图像;
            panel6.BackgroundImageLayout = ImageLayout.Stretch;
            panel6.Controls.Add(pic_imageL1);
            panel6.Location = new Point(667, 48);
            panel6.Name = "panel6";
            panel6.Size = new Size(160, 120);
            panel6.TabIndex = 357;
            // 
            // pic_imageL1
            // 
            pic_imageL1.BackColor = Color.Transparent;
            pic_imageL1.BackgroundImage = Properties.Resources.左眼;
            pic_imageL1.BackgroundImageLayout = ImageLayout.Stretch;
            pic_imageL1.Location = new Point(3, 3);
            pic_imageL1.Name = "pic_imageL1";
            pic_imageL1.Size = new Size(154, 114);
            pic_imageL1.SizeMode = PictureBoxSizeMode.StretchImage;
            pic_imageL1.TabIndex = 320;
            pic_imageL1.TabStop = false;
            // 
            // panel5
            // 
            panel5.BackgroundImage = Properties.Resources.生物特征图像;
            panel5.BackgroundImageLayout = ImageLayout.Stretch;
            panel5.Controls.Add(pic_imageR1);
            panel5.Location = new Point(492, 48);
            panel5.Name = "panel5";
            panel5.Size = new Size(160, 120);
            panel5.TabIndex = 356;
            // 
            // pic_imageR1
            // 
            pic_imageR1.BackColor = Color.Transparent;
            pic_imageR1.BackgroundImage = Properties.Resources.右眼;
            pic_imageR1.BackgroundImageLayout = ImageLayout.Stretch;
            pic_imageR1.Location = new Point(3, 3);
            pic_imageR1.Name = "pic_imageR1";
            pic_imageR1.Size = new Size(154, 114);
            pic_imageR1.SizeMode = PictureBoxSizeMode.StretchImage;
            pic_imageR1.TabIndex = 319;
            pic_imageR1.TabStop = false;
            // 
            // label_qualityL
            // 
            label_qualityL.AutoSize = true;
            label_qualityL.BackColor = Color.Transparent;
            label_qualityL.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_qualityL.Location = new Point(716, 184);
            label_qualityL.Name = "label_qualityL";
            label_qualityL.Size = new Size(0, 20);
            label_qualityL.TabIndex = 352;
            // 
            // label_qualityR
            // 
            label_qualityR.AutoSize = true;
            label_qualityR.BackColor = Color.Transparent;
            label_qualityR.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_qualityR.Location = new Point(551, 185);
            label_qualityR.Name = "label_qualityR";
            label_qualityR.Size = new Size(0, 20);
            label_qualityR.TabIndex = 351;
            // 
            // txt_collType
            // 
            txt_collType.BackColor = Color.White;
            txt_collType.Border.BorderColor = SystemColors.ScrollBar;
            txt_collType.Border.Class = "TextBoxBorder";
            txt_collType.Border.CornerDiameter = 5;
            txt_collType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txt_collType.DisabledBackColor = SystemColors.ButtonFace;
            txt_collType.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            txt_collType.Location = new Point(136, 231);
            txt_collType.Name = "txt_collType";
            txt_collType.PreventEnterBeep = true;
            txt_collType.ReadOnly = true;
            txt_collType.Size = new Size(190, 30);
            txt_collType.TabIndex = 360;
            // 
            // comboBox_collType
            // 
            comboBox_collType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_collType.DropDownWidth = 190;
            comboBox_collType.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            comboBox_collType.FormattingEnabled = true;
            comboBox_collType.ImeMode = ImeMode.Disable;
            comboBox_collType.IntegralHeight = false;
            comboBox_collType.Location = new Point(136, 231);
            comboBox_collType.Margin = new Padding(2);
            comboBox_collType.MaxLength = 16;
            comboBox_collType.Name = "comboBox_collType";
            comboBox_collType.Size = new Size(185, 28);
            comboBox_collType.TabIndex = 359;
            comboBox_collType.SelectedIndexChanged += new EventHandler(comboBox_collType_SelectedIndexChanged);
            // 
            // panel_vedioImage
            // 
            panel_vedioImage.BackColor = Color.White;
            panel_vedioImage.Controls.Add(panel9);
            panel_vedioImage.Controls.Add(panel8);
            panel_vedioImage.Location = new Point(22, 48);
            panel_vedioImage.Name = "panel_vedioImage";
            panel_vedioImage.Size = new Size(420, 150);
            panel_vedioImage.TabIndex = 358;
            // 
            // panel9
            // 
            panel9.BackgroundImage = Properties.Resources.生物特征图像;
            panel9.Controls.Add(pictureBox2);
            panel9.Location = new Point(220, 0);
            panel9.Name = "panel9";
            panel9.Size = new Size(200, 150);
            panel9.TabIndex = 1;
            // 
            // pictureBox2
            // 
            pictureBox2.BackgroundImage = Properties.Resources.视频;
            pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox2.Location = new Point(4, 3);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(193, 144);
            pictureBox2.TabIndex = 1;
            pictureBox2.TabStop = false;
            // 
            // panel8
            // 
            panel8.BackgroundImage = Properties.Resources.生物特征图像;
            panel8.Controls.Add(pictureBox1);
            panel8.Location = new Point(0, 0);
            panel8.Name = "panel8";
            panel8.Size = new Size(200, 150);
            panel8.TabIndex = 0;
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = Properties.Resources.视频;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Location = new Point(3, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(193, 144);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // irisColCtrl1
            // 
            irisColCtrl1.Location = new Point(22, 48);
            irisColCtrl1.Name = "irisColCtrl1";
            irisColCtrl1.Size = new Size(420, 150);
            irisColCtrl1.TabIndex = 369;
            irisColCtrl1.Visible = false;
            // 
            // axIrisDevCtrl1
            // 
            axIrisDevCtrl1.Enabled = true;
            axIrisDevCtrl1.Location = new Point(22, 48);
            axIrisDevCtrl1.Name = "axIrisDevCtrl1";
            axIrisDevCtrl1.OcxState = (AxHost.State)resources.GetObject("axIrisDevCtrl1.OcxState");
            axIrisDevCtrl1.Size = new Size(420, 150);
            axIrisDevCtrl1.TabIndex = 353;
            axIrisDevCtrl1.Visible = false;
            axIrisDevCtrl1.OnCapture += new AxIrisDevCtrlLib._DIrisDevCtrlEvents_OnCaptureEventHandler(axIrisDevCtrl1_OnCapture);
            // 
            // panel_tab
            // 
            panel_tab.BackColor = Color.FromArgb(36, 51, 81);
            panel_tab.BackgroundImage = (Image)resources.GetObject("panel_tab.BackgroundImage");
            panel_tab.Controls.Add(btn_writeData);
            panel_tab.Controls.Add(btn_setting);
            panel_tab.Controls.Add(btn_collectList);
            panel_tab.Controls.Add(roundPanel1);
            panel_tab.Controls.Add(btn_collectInfo);
            panel_tab.Controls.Add(btn_recognition);
            panel_tab.Controls.Add(pic_logo);
            panel_tab.Controls.Add(label20);
            panel_tab.Location = new Point(0, 0);
            panel_tab.Name = "panel_tab";
            panel_tab.Size = new Size(100, 630);
            panel_tab.TabIndex = 8;
            // 
            // btn_writeData
            // 
            btn_writeData.Back = Color.Transparent;
            btn_writeData.BackColor = Color.Transparent;
            btn_writeData.Controls.Add(pic_writeData);
            btn_writeData.Controls.Add(label_writeData);
            btn_writeData.Location = new Point(3, 406);
            btn_writeData.MatrixRound = 5;
            btn_writeData.Name = "btn_writeData";
            btn_writeData.Size = new Size(94, 84);
            btn_writeData.TabIndex = 305;
            btn_writeData.MouseClick += new MouseEventHandler(btn_writeData_MouseClick);
            btn_writeData.MouseLeave += new EventHandler(btn_writeData_MouseLeave);
            btn_writeData.MouseHover += new EventHandler(btn_writeData_MouseHover);
            // 
            // pic_writeData
            // 
            pic_writeData.BackColor = Color.Transparent;
            pic_writeData.BackgroundImage = Properties.Resources.recognition;
            pic_writeData.BackgroundImageLayout = ImageLayout.Stretch;
            pic_writeData.Location = new Point(25, 16);
            pic_writeData.Name = "pic_writeData";
            pic_writeData.Size = new Size(39, 38);
            pic_writeData.TabIndex = 302;
            pic_writeData.TabStop = false;
            pic_writeData.MouseClick += new MouseEventHandler(pic_writeData_MouseClick);
            pic_writeData.MouseLeave += new EventHandler(pic_writeData_MouseLeave);
            pic_writeData.MouseHover += new EventHandler(pic_writeData_MouseHover);
            // 
            // label_writeData
            // 
            label_writeData.BackColor = Color.Transparent;
            label_writeData.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_writeData.ForeColor = SystemColors.Control;
            label_writeData.Location = new Point(14, 56);
            label_writeData.Name = "label_writeData";
            label_writeData.Size = new Size(65, 20);
            label_writeData.TabIndex = 301;
            label_writeData.Text = "数据写入";
            label_writeData.MouseClick += new MouseEventHandler(label_writeData_MouseClick);
            label_writeData.MouseLeave += new EventHandler(label_writeData_MouseLeave);
            label_writeData.MouseHover += new EventHandler(label_writeData_MouseHover);
            // 
            // btn_setting
            // 
            btn_setting.Back = Color.Transparent;
            btn_setting.BackColor = Color.Transparent;
            btn_setting.Controls.Add(pic_setting);
            btn_setting.Controls.Add(label_setting);
            btn_setting.Location = new Point(3, 238);
            btn_setting.MatrixRound = 5;
            btn_setting.Name = "btn_setting";
            btn_setting.Size = new Size(94, 84);
            btn_setting.TabIndex = 304;
            btn_setting.Visible = false;
            btn_setting.MouseClick += new MouseEventHandler(btn_setting_MouseClick);
            btn_setting.MouseLeave += new EventHandler(btn_setting_MouseLeave);
            btn_setting.MouseHover += new EventHandler(btn_setting_MouseHover);
            // 
            // pic_setting
            // 
            pic_setting.BackColor = Color.Transparent;
            pic_setting.BackgroundImage = Properties.Resources.icon系统设置;
            pic_setting.BackgroundImageLayout = ImageLayout.Stretch;
            pic_setting.Location = new Point(25, 16);
            pic_setting.Name = "pic_setting";
            pic_setting.Size = new Size(39, 38);
            pic_setting.TabIndex = 302;
            pic_setting.TabStop = false;
            pic_setting.MouseClick += new MouseEventHandler(pic_setting_MouseClick);
            pic_setting.MouseLeave += new EventHandler(pic_setting_MouseLeave);
            pic_setting.MouseHover += new EventHandler(pic_setting_MouseHover);
            // 
            // label_setting
            // 
            label_setting.BackColor = Color.Transparent;
            label_setting.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_setting.ForeColor = SystemColors.Control;
            label_setting.Location = new Point(14, 56);
            label_setting.Name = "label_setting";
            label_setting.Size = new Size(65, 20);
            label_setting.TabIndex = 301;
            label_setting.Text = "系统设置";
            label_setting.MouseClick += new MouseEventHandler(label_setting_MouseClick);
            label_setting.MouseLeave += new EventHandler(label_setting_MouseLeave);
            label_setting.MouseHover += new EventHandler(label_setting_MouseHover);
            // 
            // btn_collectList
            // 
            btn_collectList.Back = Color.Transparent;
            btn_collectList.BackColor = Color.Transparent;
            btn_collectList.Controls.Add(pic_collList);
            btn_collectList.Controls.Add(label_collList);
            btn_collectList.Location = new Point(3, 154);
            btn_collectList.MatrixRound = 5;
            btn_collectList.Name = "btn_collectList";
            btn_collectList.Size = new Size(94, 84);
            btn_collectList.TabIndex = 303;
            btn_collectList.Visible = false;
            btn_collectList.MouseClick += new MouseEventHandler(btn_collectList_MouseClick);
            btn_collectList.MouseLeave += new EventHandler(btn_collectList_MouseLeave);
            btn_collectList.MouseHover += new EventHandler(btn_collectList_MouseHover);
            // 
            // pic_collList
            // 
            pic_collList.BackColor = Color.Transparent;
            pic_collList.BackgroundImage = (Image)resources.GetObject("pic_collList.BackgroundImage");
            pic_collList.BackgroundImageLayout = ImageLayout.Stretch;
            pic_collList.Location = new Point(25, 15);
            pic_collList.Name = "pic_collList";
            pic_collList.Size = new Size(39, 38);
            pic_collList.TabIndex = 302;
            pic_collList.TabStop = false;
            pic_collList.MouseClick += new MouseEventHandler(pic_collList_MouseClick);
            pic_collList.MouseLeave += new EventHandler(pic_collList_MouseLeave);
            pic_collList.MouseHover += new EventHandler(pic_collList_MouseHover);
            // 
            // label_collList
            // 
            label_collList.BackColor = Color.Transparent;
            label_collList.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_collList.ForeColor = SystemColors.Control;
            label_collList.Location = new Point(14, 55);
            label_collList.Name = "label_collList";
            label_collList.Size = new Size(65, 20);
            label_collList.TabIndex = 301;
            label_collList.Text = "采集列表";
            label_collList.MouseClick += new MouseEventHandler(label_collList_MouseClick);
            label_collList.MouseLeave += new EventHandler(label_collList_MouseLeave);
            label_collList.MouseHover += new EventHandler(label_collList_MouseHover);
            // 
            // roundPanel1
            // 
            roundPanel1.Back = Color.Empty;
            roundPanel1.Location = new Point(3, 193);
            roundPanel1.MatrixRound = 8;
            roundPanel1.Name = "roundPanel1";
            roundPanel1.Size = new Size(55, 100);
            roundPanel1.TabIndex = 378;
            // 
            // btn_collectInfo
            // 
            btn_collectInfo.Back = Color.Transparent;
            btn_collectInfo.BackColor = Color.Transparent;
            btn_collectInfo.Controls.Add(pic_collInfo);
            btn_collectInfo.Controls.Add(label_collInfo);
            btn_collectInfo.Location = new Point(3, 70);
            btn_collectInfo.MatrixRound = 5;
            btn_collectInfo.Name = "btn_collectInfo";
            btn_collectInfo.Size = new Size(94, 84);
            btn_collectInfo.TabIndex = 11;
            btn_collectInfo.Visible = false;
            btn_collectInfo.MouseClick += new MouseEventHandler(btn_collectInfo_MouseClick);
            btn_collectInfo.MouseLeave += new EventHandler(btn_collectInfo_MouseLeave);
            btn_collectInfo.MouseHover += new EventHandler(btn_collectInfo_MouseHover);
            // 
            // pic_collInfo
            // 
            pic_collInfo.BackColor = Color.Transparent;
            pic_collInfo.BackgroundImage = (Image)resources.GetObject("pic_collInfo.BackgroundImage");
            pic_collInfo.BackgroundImageLayout = ImageLayout.Stretch;
            pic_collInfo.Location = new Point(25, 14);
            pic_collInfo.Name = "pic_collInfo";
            pic_collInfo.Size = new Size(39, 38);
            pic_collInfo.TabIndex = 302;
            pic_collInfo.TabStop = false;
            pic_collInfo.MouseClick += new MouseEventHandler(pic_collInfo_MouseClick);
            pic_collInfo.MouseLeave += new EventHandler(pic_collInfo_MouseLeave);
            pic_collInfo.MouseHover += new EventHandler(pic_collInfo_MouseHover);
            // 
            // label_collInfo
            // 
            label_collInfo.BackColor = Color.Transparent;
            label_collInfo.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_collInfo.ForeColor = SystemColors.Control;
            label_collInfo.Location = new Point(14, 54);
            label_collInfo.Name = "label_collInfo";
            label_collInfo.Size = new Size(65, 20);
            label_collInfo.TabIndex = 301;
            label_collInfo.Text = "信息采集";
            label_collInfo.Click += new EventHandler(label_collInfo_Click);
            label_collInfo.MouseClick += new MouseEventHandler(label_collInfo_MouseClick);
            label_collInfo.MouseLeave += new EventHandler(label_collInfo_MouseLeave);
            label_collInfo.MouseHover += new EventHandler(label_collInfo_MouseHover);
            // 
            // btn_recognition
            // 
            btn_recognition.Back = Color.Transparent;
            btn_recognition.BackColor = Color.Transparent;
            btn_recognition.Controls.Add(pic_recognition);
            btn_recognition.Controls.Add(label_recognition);
            btn_recognition.Location = new Point(3, 322);
            btn_recognition.MatrixRound = 5;
            btn_recognition.Name = "btn_recognition";
            btn_recognition.Size = new Size(94, 84);
            btn_recognition.TabIndex = 304;
            btn_recognition.Visible = false;
            btn_recognition.MouseClick += new MouseEventHandler(btn_recognition_MouseClick);
            btn_recognition.MouseLeave += new EventHandler(btn_recognition_MouseLeave);
            btn_recognition.MouseHover += new EventHandler(btn_recognition_MouseHover);
            // 
            // pic_recognition
            // 
            pic_recognition.BackColor = Color.Transparent;
            pic_recognition.BackgroundImage = Properties.Resources.recognition;
            pic_recognition.BackgroundImageLayout = ImageLayout.Stretch;
            pic_recognition.Location = new Point(25, 16);
            pic_recognition.Name = "pic_recognition";
            pic_recognition.Size = new Size(39, 38);
            pic_recognition.TabIndex = 302;
            pic_recognition.TabStop = false;
            pic_recognition.MouseClick += new MouseEventHandler(pic_recognition_MouseClick);
            pic_recognition.MouseLeave += new EventHandler(pic_recognition_MouseLeave);
            pic_recognition.MouseHover += new EventHandler(pic_recognition_MouseHover);
            // 
            // label_recognition
            // 
            label_recognition.BackColor = Color.Transparent;
            label_recognition.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_recognition.ForeColor = SystemColors.Control;
            label_recognition.Location = new Point(14, 56);
            label_recognition.Name = "label_recognition";
            label_recognition.Size = new Size(65, 20);
            label_recognition.TabIndex = 301;
            label_recognition.Text = "识别验证";
            label_recognition.MouseClick += new MouseEventHandler(label_recognition_MouseClick);
            label_recognition.MouseLeave += new EventHandler(label_recognition_MouseLeave);
            label_recognition.MouseHover += new EventHandler(label_recognition_MouseHover);
            // 
            // pic_logo
            // 
            pic_logo.BackColor = Color.Transparent;
            pic_logo.BackgroundImage = Properties.Resources.logo;
            pic_logo.BackgroundImageLayout = ImageLayout.Zoom;
            pic_logo.Location = new Point(0, 0);
            pic_logo.Name = "pic_logo";
            pic_logo.Size = new Size(100, 70);
            pic_logo.TabIndex = 306;
            pic_logo.TabStop = false;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.BackColor = Color.Transparent;
            label20.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label20.ForeColor = SystemColors.ControlLightLight;
            label20.Location = new Point(29, 604);
            label20.Margin = new Padding(2, 0, 2, 0);
            label20.Name = "label20";
            label20.Size = new Size(48, 20);
            label20.TabIndex = 288;
            label20.Text = "V1.1.0";
            // 
            // myTabControl1
            // 
            myTabControl1.Controls.Add(tabPage2);
            myTabControl1.Controls.Add(tabPage4);
            myTabControl1.Location = new Point(103, 58);
            myTabControl1.Name = "myTabControl1";
            myTabControl1.SelectedIndex = 0;
            myTabControl1.Size = new Size(340, 135);
            myTabControl1.TabIndex = 0;
            // 
            // tabPage2
            // 
            tabPage2.Location = new Point(1, 19);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(338, 115);
            tabPage2.TabIndex = 0;
            tabPage2.Text = "tabPage2";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            tabPage4.Location = new Point(1, 19);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(338, 115);
            tabPage4.TabIndex = 1;
            tabPage4.Text = "tabPage4";
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // FormMain
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.FromArgb(236, 238, 242);
            ClientSize = new Size(1000, 630);
            ControlBox = false;
            Controls.Add(panel4);
            Controls.Add(panel_title);
            Controls.Add(panel_tab);
            Controls.Add(panel_Insert);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FormMain";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(FormMain_Load);
            Shown += new EventHandler(FormMain_Shown);
            panel_title.ResumeLayout(false);
            panel_title.PerformLayout();
            panel4.ResumeLayout(false);
            tabControl_Main.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pic_IDFace).EndInit();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            panel_btn.ResumeLayout(false);
            panel_result.ResumeLayout(false);
            panel_result.PerformLayout();
            panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pic_imageL1).EndInit();
            panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pic_imageR1).EndInit();
            panel_vedioImage.ResumeLayout(false);
            panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)axIrisDevCtrl1).EndInit();
            panel_tab.ResumeLayout(false);
            panel_tab.PerformLayout();
            btn_writeData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pic_writeData).EndInit();
            btn_setting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pic_setting).EndInit();
            btn_collectList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pic_collList).EndInit();
            btn_collectInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pic_collInfo).EndInit();
            btn_recognition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pic_recognition).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_logo).EndInit();
            myTabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
