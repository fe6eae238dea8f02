/*
 * Declares the state of an enrollment form built on a DevComponents Office2007Form. Its controls
 * cover tabbed pages for capture, a paged and searchable record grid, a person's basic details,
 * database backup, restore and distribution, and list-based settings. Alongside the controls it
 * keeps byte buffers for face and iris data and iris codes, plus connection and backup settings
 * held as strings. It also declares native entry points for eye capture, iris quality assessment,
 * an ID card reader, a photo decoder and Windows network connections. The constructor builds the
 * controls through InitializeComponent, and Dispose releases the components container before the
 * base form cleans up.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;


using System.Threading;
using System.Runtime.InteropServices;  //引用该命名空间使用 Dllimport属性
using System.Data.SqlClient;

namespace BrateTro
{
    public partial class FormEnroll : Office2007Form
    {
        private TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        /// <summary>
        /// Public fields such as lblLastname, txtSearch, btnSaveCode, panelBasicInfo and the date
        /// text boxes can be read and changed by any class holding a reference to the form; the
        /// private ones are reachable only inside FormEnroll.
        /// </summary>
        public Label lblLastname;
        private LabelX lbTips;
        private TabItem tabItem1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem2;
        private System.Windows.Forms.Panel panelIrisCapture;
        public System.Windows.Forms.Button btnSaveCode;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnStopCapturing;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private System.Windows.Forms.PictureBox picLeft;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.PictureBox picRight;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn genderDataGridViewTextBoxColumn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.PictureBox picFace;
        private System.Windows.Forms.Button buttonModify;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonSearch;
        private TabItem tabItem4;
        private LabelX lbCodesSaved;
        public TextBox txtSearch;
        private System.Windows.Forms.ComboBox cbSearchKey;
        private System.Windows.Forms.Label lbCurrentPage;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtGoToPage;
        private System.Windows.Forms.Button btnEndPage;
        private System.Windows.Forms.Button btnNextPage;
        private System.Windows.Forms.Button btnLastPage;
        private System.Windows.Forms.Button btnFirstPage;
        private System.Windows.Forms.Label lbAllPages;
        private System.Windows.Forms.Label lbRN;
        private System.Windows.Forms.Label lbLN;
        private System.Windows.Forms.Label lbFN;
        private System.Windows.Forms.ComboBox cbSearch;
        private AxIxvoVia.AxMiveNixIrisCtrl axMiveNixIrisCtrl1;

        private System.Windows.Forms.Panel panelManage;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private TabItem tabItem5;

        private TabControl tabCtrlDBmanager;
        private TabControlPanel tabControlPanel5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdoManualBackup;
        private System.Windows.Forms.RadioButton rdoAutoBackup;
        private System.Windows.Forms.Label label20;
        private TabItem tabItem6;
        private TabControlPanel tabControlPanel6;
        private TabItem tabItem7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.TextBox txtPathBackup;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnSelRestoreFile;
        private System.Windows.Forms.TextBox txtRestoreFile;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbTimeInterval;
        private System.Windows.Forms.Label lbTimeInterval;
        private TabControlPanel tabControlPanel7;
        private System.Windows.Forms.Button btnSendDB;
        private System.Windows.Forms.ListBox cbDstPoints;
        private TabItem tabItem8;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label24;
        private TabControlPanel tabControlPanel8;
        
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtNewPassword;
        private System.Windows.Forms.Button btnAlterPsd;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtName;
        private TabItem tabItem9;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Label lbLastRestoreTime;        
        private System.Windows.Forms.Label lbLastRestoreFile;
        private System.Windows.Forms.Label lbLastBackupTime;
        private System.Windows.Forms.Label lbBackupMode;
        private System.Windows.Forms.Label lbLastBackupTimeAuto;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lbUpdateDB;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ListBox lbEntryList;
        private System.Windows.Forms.Button button1;
        private TabControlPanel tabControlPanel3;
        private TabControl tabCtrConfig;
        private TabControlPanel tabControlPanel9;
        private TabItem tabItem10;

        /// <summary>
        /// Static, so one value is shared by every FormEnroll instance and outlives a closed form
        /// when another is opened; with no initializer it starts as null.
        /// </summary>
        private static string strIrisData;

        private TabControlPanel tabControlPanel12;
        private System.Windows.Forms.Label label42;
        private TabItem tabItem13;
        private TabItem tabItem3;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.ListBox lbSBPoint;
        private System.Windows.Forms.Button btnSaveItemSB;
        private System.Windows.Forms.Button btnDeleteItem;
        private System.Windows.Forms.Button btnDeleteItem2;
        private System.Windows.Forms.ListBox lbDepartment;
        private System.Windows.Forms.Button btnSaveItemDep;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnAddItem2;
        private System.Windows.Forms.PictureBox picWait;
        private System.Windows.Forms.PictureBox picWaitBackup;
        private System.Windows.Forms.PictureBox picWaitRestore;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnRegIris;
        private System.Windows.Forms.Button btnMatch;
        private System.Windows.Forms.PictureBox picLeft2;
        private System.Windows.Forms.PictureBox picRight2;
        private DevComponents.DotNetBar.Controls.GroupPanel panelCapture;
        private TabControlPanel tabControlPanel10;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ListBox lbDstKQ;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private TabItem tabItem11;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ListBox cbDstKQ;
        private System.Windows.Forms.Button btnRegRightIris;
        private System.Windows.Forms.Button btnRegLeftIris;
        public System.Windows.Forms.GroupBox panelBasicInfo;
        private System.Windows.Forms.CheckBox checkBoxLeader;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.RadioButton rdoOTN;
        private System.Windows.Forms.RadioButton rdoOTY;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.RadioButton rdoZhuanWuN;
        private System.Windows.Forms.RadioButton rdoZhuanWuY;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.RadioButton rdoKaoQinN;
        private System.Windows.Forms.RadioButton rdoKaoQinY;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button btnLoadFace;
        private System.Windows.Forms.ComboBox cbDepartment;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox picIDFace;
        public System.Windows.Forms.TextBox txtEndTime;
        public System.Windows.Forms.TextBox txtStartTime;
        public System.Windows.Forms.TextBox txtBirthDate;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtAuthority;
        private System.Windows.Forms.DateTimePicker endTimePicker;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker startTimePicker;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.DateTimePicker birthDateTimePicker;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnReadCard;
        private System.Windows.Forms.TextBox txtIDCardNo;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rdoSexMale;
        private System.Windows.Forms.RadioButton rdoSexFemale;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbNation;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lbGender;
        private System.Windows.Forms.Label lbName;

        public System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.ComboBox cBox_ARin;
        private System.Windows.Forms.Label label1;

        FormConnect tempForm;
        private string serverName;
        private string  userName;
        private string password;
        protected Thread m_EyeFinderThread;     //设定眼睛检测线程
        /// <summary>
        /// Held beside m_EyeFinderThread; both references are null until a Thread is assigned, so a
        /// null check is needed before joining or stopping either one.
        /// </summary>
        protected Thread m_AssessThread;
        protected byte[] FaceBuffer;        //设置人脸数据缓冲区
        protected byte[] IrisBuffer;        //设置虹膜数据缓冲区
        protected int[]  IrisPosBuffer;      //坐标点
        /// <summary>
        /// The left eye has four buffers indexed 0 to 3 and the right eye a matching set of four,
        /// so each eye can hold four images side by side; all are null until arrays are assigned.
        /// </summary>
        protected byte[] LQualifiedIrisBuffer1;          //设置高质量虹膜缓冲区
        protected byte[] LQualifiedIrisBuffer2;          //设置高质量虹膜缓冲区
        protected byte[] LQualifiedIrisBuffer3;          //设置高质量虹膜缓冲区
        protected byte[] LQualifiedIrisBuffer0;          //设置高质量虹膜缓冲区

        protected byte[] RQualifiedIrisBuffer1;          //设置高质量虹膜缓冲区
        protected byte[] RQualifiedIrisBuffer2;          //设置高质量虹膜缓冲区
        protected byte[] RQualifiedIrisBuffer3;          //设置高质量虹膜缓冲区
        protected byte[] RQualifiedIrisBuffer0;          //设置高质量虹膜缓冲区

        /// <summary>
        /// One code buffer per eye, kept apart from the image buffers above so an eye's code can be
        /// held without overwriting its images.
        /// </summary>
        protected byte[] LIrisCode;         //虹膜编码缓冲区
        protected byte[] RIrisCode;         //虹膜编码缓冲区
        /// <summary>
        /// Reference-type field with no initializer, so it is null until a format is chosen.
        /// </summary>
        private System.Drawing.Imaging.ImageFormat faceImageLoadFormat;

        private string mId0;      
        private DataTable curDataTable;

        /// <summary>
        /// Public and static, so any code can read or change it without a FormEnroll instance, and
        /// every instance sees the same value.
        /// </summary>
        public static  string localEndPointSN;
        private string localDBname;
        private string remoteDBname;
        private string lastUpdateTime;

        //备份
        private string pathBackup;
        private string lastBackupTime;

        //自动备份
        private string pathBackupAuto;
        private string lastBackupTimeAuto;
        /// <summary>
        /// The auto-backup flag and interval are strings, so using them as an on/off switch or a
        /// number takes a comparison or a parse first, and a null value has to be handled before
        /// parsing.
        /// </summary>
        private string backupAuto;
        private string backupIntervalAuto;
        //恢复
        private string restoreFile;
        private string lastRestoreTime;


        /// <summary>
        /// Declared unsafe because pos is a raw int pointer: callers need an unsafe context and
        /// must pin the coordinate array with fixed, and Data must point at memory that stays valid
        /// for the whole call. AssessQuality_IrisKey below takes the same kind of data pointer but
        /// an int[], which the marshaler pins for the call, so it needs no unsafe code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("CaptureEye_IrisKey.dll", EntryPoint = "CaptureEye_IrisKey")]
        public unsafe static extern int CaptureEye_IrisKey(IntPtr Data, int* pos);

        //质量检测函数，输入数据包结构
        [System.Runtime.InteropServices.DllImport("AssessQuality_IrisKey.dll", EntryPoint = "AssessQuality_IrisKey")]
        public static extern int AssessQuality_IrisKey(IntPtr Data, int[] Pos);

        /// <summary>
        /// The sdtapi functions are declared with an explicit StdCall convention, and each one
        /// takes the port as its first int argument.
        /// </summary>
        [DllImport("sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SDT_OpenPort(int iPort);
        [DllImport("sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SDT_ClosePort(int iPort);
        /// <summary>
        /// A byte[] is blittable, so the marshaler pins it and passes a pointer to its first
        /// element. Whatever the native side writes lands directly in the managed array, which must
        /// already be large enough before the call.
        /// </summary>
        [DllImport("sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SDT_StartFindIDCard(int iPort, byte[] pucManaInfo, int iIfOpen);
        [DllImport("sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SDT_SelectIDCard(int iPort, byte[] pucManaMsg, int iIfOpen);
        /// <summary>
        /// puiCHMsgLen and puiPHMsgLen are passed by ref, so the native side receives their
        /// addresses and can write new values back. Those values are visible in the caller's
        /// variables once the call returns, while the two byte arrays stay sized by the caller.
        /// </summary>
        [DllImport("sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SDT_ReadBaseMsg(int iPort, byte[] pucCHMsg, ref uint puiCHMsgLen,
            byte[] pucPHMsg, ref uint puiPHMsgLen, int iIfOpen);
        /// <summary>
        /// No CharSet is given, so Wlt_File is marshaled with the default ANSI rules as a
        /// null-terminated string.
        /// </summary>
        [DllImport("WltRS.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int GetBmp(string Wlt_File, int intf);

        
        /// <summary>
        /// Public arrays, two per eye, that other classes holding the form can read or replace.
        /// </summary>
        public byte[] imgleft1;
        public byte[] imgright1;
        public byte[] imgleft2;
        public byte[] imgright2;
        /// <summary>
        /// Four Bitmap fields, two per eye; each one holds GDI+ resources until it is disposed.
        /// </summary>
        private Bitmap bmpL1,bmpL2,bmpR1,bmpR2;
        private byte[] bytesleft;
        private byte[] bytesright;

        /// <summary>
        /// With no CharSet set, default ANSI marshaling applies, and the runtime can bind to the
        /// ANSI-suffixed export of this name. The password comes before the user name, as in the
        /// Win32 signature; a zero result means success, and any other value is a Win32 error code.
        /// </summary>
        [DllImport("mpr.dll")]
        public static extern uint WNetAddConnection2([In]NETRESOURCE lpNetResource, string lpPassword, string lpUsername, uint dwFlags);  //返回uint，注意和DLL函数声明不同

        /// <summary>
        /// Cancels a connection by its local or remote name. With fForce true it is closed even
        /// while files on it are still open, and the uint result follows the same zero-on-success
        /// rule.
        /// </summary>
        [DllImport("mpr.dll")]
        public static extern uint WNetCancelConnection2(string lpName, uint dwFlags, bool fForce);

        /// <summary>
        /// None of the fields above has an initializer, so every one of them is null before
        /// InitializeComponent runs.
        /// </summary>
        public FormEnroll()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Standard disposal pattern: disposing is true when reached through Dispose() and false
        /// when reached from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are only touched when disposing is true, because from a finalizer
            // they may already be finalized. The null check covers a form whose components
            // container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs last, after the container, so the form's own handle and child
            // controls are released even when components is null.
            base.Dispose(disposing);
        }
    }
}
