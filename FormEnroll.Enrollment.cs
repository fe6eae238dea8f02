/*
 * Drives iris enrollment and matching on the form. On load, the user grid is filled, and
 * CreateList packs every stored template into the base64 string strIrisData; m_htblUsers maps each
 * grid position to a user Id. The three register buttons only start a capture on
 * axMiveNixIrisCtrl1. The result comes back later in the matching enroll event. That event decodes
 * the images, builds long iris codes with m_iCamIrisClass, shows 640x480 copies and keeps the
 * templates in fields. btnSaveCode_Click reads those fields, so a successful capture must come
 * before a save. Matching sends strIrisData to the control, and its match event selects the
 * recognised user's row.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using ImageFormatter;
using System.Drawing.Imaging;
using System.Collections;
using System.Drawing;
using System.Data.OleDb;
using System.Reflection;
using System.Net.NetworkInformation;


namespace BrateTro
{
    public partial class FormEnroll : Office2007Form
    {
        /// <summary>
        /// The eye being enrolled, "Left", "Right" or "Both"; btnSaveCode_Click stores that eye.
        /// </summary>
        private string eyeMode;
        /// <summary>
        /// Set at each capture start to localEndPointSN, a dash, then the selected row's first
        /// cell; for example "X" and Id 7 give "X-7".
        /// </summary>
        private string _UserID;
        /// <summary>
        /// Enrollment images are written under the program's own folder.
        /// </summary>
        private string m_EnrollImagePath = Application.StartupPath;
        /// <summary>
        /// Filled through the out parameter of CreateLongIrisCode in the capture events and cast to
        /// byte[] when saved. The left pair is written by the left and both events, the right pair
        /// by the right and both events. A pair keeps its last value until the next capture of that
        /// eye.
        /// </summary>
        private object leftIrisCode1, leftIrisCode2, rightIrisCode1, rightIrisCode2;
        /// <summary>
        /// A single instance creates every long iris code in all three capture events.
        /// </summary>
        private IAiCamIrisLib.iCamIrisClass m_iCamIrisClass = new IAiCamIrisLib.iCamIrisClass();
        /// <summary>
        /// Set by CreateList to the number of user rows; it sizes the packed match buffer at 2048
        /// bytes per user.
        /// </summary>
        private int m_UserCount;
        /// <summary>
        /// Row position in the match list to user Id, filled by CreateList.
        /// </summary>
        private Hashtable m_htblUsers;

        /// <summary>
        /// Lists the collected people and builds the match list from their stored templates.
        /// </summary>
        private void FormEnroll_Load(object sender, EventArgs e)
        {
            // SetCtrStateInit sits after the catch, so the buttons are set to their idle state
            // even when loading the users or the match list fails.
            try
            {
                curDataTable = UserIrisDB.GetAllUsers();
                dataGridView1.DataSource = curDataTable;
                // Runs after the grid is bound. match_Click refuses to start until this has
                // produced a non-empty strIrisData.
                CreateList(UserIrisDB.GetAllUserCodesSY());
            }
            catch (Exception ex)
            {
                MessageBox.Show("人员列表加载失败：" + ex.Message);
            }
            SetCtrStateInit();
        }

        /// <summary>
        /// Starts a left-eye capture for the selected grid row. The result does not come back here;
        /// it arrives later in axMiveNixIrisCtrl1_StringEnrollLeftIrisEvent.
        /// </summary>
        private void btnRegLeftIris_Click(object sender, EventArgs e)
        {            
            try{
                eyeMode = "Left";
                // The working state is set before the row is read. If no row is selected,
                // SelectedRows[0] throws, and the catch returns the form to the idle state through
                // OnIrisCpatureFailure.
                SetCtrStateWorking();
                // The first cell of the selected row is taken as the user Id.
                DataGridViewCell cell = dataGridView1.SelectedRows[0].Cells[0];                _UserID = localEndPointSN + "-" + Convert.ToString(cell.Value);
                                int retVal = 0;

                // The step count is set again before every capture start, because all three
                // register buttons share the control.
                axMiveNixIrisCtrl1.EnrollSteps = 2;

                // A return of 1 means the capture started. Any other value is shown to the user as
                // a number, and the form goes back to idle.
                retVal = axMiveNixIrisCtrl1.BioIDEnrollLeftIris();
                if (retVal != 1)
                {
                    System.Media.SoundPlayer player = new System.Media.SoundPlayer("StartEnrollFailure.wav");
                    // The failure sound plays without blocking, the controls are reset through
                    // Invoke, and then the message box shows the code.
                    player.Play();                    OnIrisCpatureFailure();
                    MessageBox.Show("启动采集失败：" + retVal.ToString());                }
            }catch (Exception ex)
            {
                System.Media.SoundPlayer player = new System.Media.SoundPlayer("StartEnrollFailure.wav");
                player.Play();                OnIrisCpatureFailure();
                MessageBox.Show("启动采集失败：" + ex.Message);            }
        }


        /// <summary>
        /// Same flow as the left-eye handler; the result arrives in
        /// axMiveNixIrisCtrl1_StringEnrollRightIrisEvent.
        /// </summary>
        private void btnRegRightIris_Click(object sender, EventArgs e)
        {            
            try{
                // Same order as the left-eye handler: mode, working state, row Id, step count,
                // then the start call.
                eyeMode = "Right";
                SetCtrStateWorking();
                DataGridViewCell cell = dataGridView1.SelectedRows[0].Cells[0];                _UserID = localEndPointSN + "-" + Convert.ToString(cell.Value);
                                int retVal = 0;

                axMiveNixIrisCtrl1.EnrollSteps = 2;

                // A return of 1 means started; the images arrive later in
                // axMiveNixIrisCtrl1_StringEnrollRightIrisEvent.
                retVal = axMiveNixIrisCtrl1.BioIDEnrollRightIris();
                if (retVal != 1)
                {
                    System.Media.SoundPlayer player = new System.Media.SoundPlayer("StartEnrollFailure.wav");
                    player.Play();                    OnIrisCpatureFailure();
                    MessageBox.Show("启动采集失败：" + retVal.ToString());                }
            }catch (Exception ex)
            {
                System.Media.SoundPlayer player = new System.Media.SoundPlayer("StartEnrollFailure.wav");
                player.Play();                OnIrisCpatureFailure();
                MessageBox.Show("启动采集失败：" + ex.Message);            }
        }

        /// <summary>
        /// Same flow for both eyes at once; the result arrives in
        /// axMiveNixIrisCtrl1_StringEnrollBothIrisEvent.
        /// </summary>
        private void btnRegIris_Click(object sender, EventArgs e)
        {
            try{
                // "Both" makes btnSaveCode_Click write the left and right data in one save.
                eyeMode = "Both";
                SetCtrStateWorking();
                DataGridViewCell cell = dataGridView1.SelectedRows[0].Cells[0];                _UserID = localEndPointSN + "-" + Convert.ToString(cell.Value);
                                int retVal = 0;

                axMiveNixIrisCtrl1.EnrollSteps = 2;

                // A return of 1 means started; all four images arrive in
                // axMiveNixIrisCtrl1_StringEnrollBothIrisEvent.
                retVal = axMiveNixIrisCtrl1.BioIDEnrollBothIris();
                if (retVal != 1)
                {
                    System.Media.SoundPlayer player = new System.Media.SoundPlayer("StartEnrollFailure.wav");
                    player.Play();                    OnIrisCpatureFailure();
                    MessageBox.Show("启动采集失败：" + retVal.ToString());                }
            }catch (Exception ex)
            {
                System.Media.SoundPlayer player = new System.Media.SoundPlayer("StartEnrollFailure.wav");
                player.Play();                OnIrisCpatureFailure();
                MessageBox.Show("启动采集失败：" + ex.Message);            }
        }

        /// <summary>
        /// Cancels a running capture and returns the form to idle. It then shows again the iris
        /// images already stored for the selected user, because SetCtrStateInit clears every
        /// picture box.
        /// </summary>
        private void btnStopCapturing_Click(object sender, EventArgs e)
        {
            axMiveNixIrisCtrl1.BioIDCancel();
            // Errors while reloading the images are only logged, because the cancel and reset have
            // already run.
            SetCtrStateInit();                        try
            {
                int currRow = dataGridView1.CurrentCell.RowIndex;
                DataGridViewCell cell = dataGridView1.SelectedRows[0].Cells[0];
                string ID = Convert.ToString(cell.Value);
                // Reselects the first cell of the current row, so SelectedRows stays on the user
                // whose images are loaded.
                dataGridView1[0, currRow].Selected = true;
                string sLiftEye1ImagePath = ""; string sLiftEye2ImagePath = "";
                string sRightEye1ImagePath = ""; string sRightEye2ImagePath = "";
                picLeft.Visible = true; picRight.Visible = true;
                // A return of 1 means the user has a left-eye record; the two stored image paths
                // come back through the ref arguments.
                int retLval = UserIrisDB.GetLeftIrisImageSY(ID, ref sLiftEye1ImagePath, ref sLiftEye2ImagePath);
                int retRval = UserIrisDB.GetRightIrisImageSY(ID, ref sRightEye1ImagePath, ref sRightEye2ImagePath);
                if (retLval == 1)
                {
                    if (File.Exists(sLiftEye1ImagePath))
                    {
                        lbLN.Visible = false;
                        // Image.FromFile keeps the file locked while the image lives. Copying into
                        // a new Bitmap and disposing the original releases the file, so a later
                        // save can overwrite the same path.
                        Image fullSizeImg = Image.FromFile(sLiftEye1ImagePath);
                        Image thumbImg = new Bitmap(fullSizeImg);
                        fullSizeImg.Dispose();
                        picLeft.Image = thumbImg;
                    }
                    else
                    {
                        // The label is set by each path check in turn, so the second check
                        // decides. For example, if image 1 is missing and image 2 exists, lbLN
                        // ends up hidden.
                        lbLN.Visible = true;
                        picLeft.Image = null;
                    }
                    if (File.Exists(sLiftEye2ImagePath))
                    {
                        lbLN.Visible = false;
                        Image fullSizeImg = Image.FromFile(sLiftEye2ImagePath);
                        Image thumbImg = new Bitmap(fullSizeImg);
                        fullSizeImg.Dispose();
                        picLeft2.Image = thumbImg;
                    }
                    else
                    {
                        lbLN.Visible = true;
                        picLeft2.Image = null;
                    }
                }
                else
                {
                    // With no left record the label stays hidden and both left boxes are emptied,
                    // so the "missing" hint appears only when a record points to absent files.
                    lbLN.Visible = false;
                    picLeft.Image = null;
                    picLeft2.Image = null;
                }
                if (retRval == 1)
                {
                    if (File.Exists(sRightEye1ImagePath))
                    {
                        lbRN.Visible = false;
                        Image fullSizeImg = Image.FromFile(sRightEye1ImagePath);
                        Image thumbImg = new Bitmap(fullSizeImg);
                        fullSizeImg.Dispose();
                        picRight.Image = thumbImg;
                    }
                    else
                    {
                        lbRN.Visible = true;
                        picRight.Image = null;
                    }
                    if (File.Exists(sRightEye2ImagePath))
                    {
                        lbRN.Visible = false;
                        Image fullSizeImg = Image.FromFile(sRightEye2ImagePath);
                        Image thumbImg = new Bitmap(fullSizeImg);
                        fullSizeImg.Dispose();
                        picRight2.Image = thumbImg;
                    }
                    else
                    {
                        lbRN.Visible = true;
                        picRight2.Image = null;
                    }
                }
                else
                {
                    // Mirrors the left side: with no right record lbRN is hidden and both right
                    // boxes are emptied.
                    lbRN.Visible = false;
                    picRight.Image = null;
                    picRight2.Image = null;                }
            }
            catch (Exception ex)
            {
                string strErr = "GetImageError:" + ex.Message;
                // The failure is logged against the declaring type; the user sees no message.
                LogHelper.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType, strErr);
            }
        }

        /// <summary>
        /// Stores the images and codes of the last successful capture for the selected user. Only
        /// the eyes named by eyeMode are written. It then rebuilds the match list and shows the
        /// stored images again.
        /// </summary>
        private void btnSaveCode_Click(object sender, EventArgs e)
        {
            // Disabled at once so a second click cannot start another save. Both the success path
            // and the failure path end in SetCtrStateInit, which keeps it disabled until the next
            // successful capture.
            btnSaveCode.Enabled = false;
            // The row index is read before the save, so the row can be reselected afterwards.
            int currRow=dataGridView1.CurrentCell.RowIndex;
            DataGridViewCell cell = dataGridView1.SelectedRows[0].Cells[0];
            string ID = Convert.ToString(cell.Value);
            // For example, a start folder C:\App gives C:\App\IrisEnrollmentFiles\; the folder is
            // created on first use.
            string irisBasePath = m_EnrollImagePath + "\\IrisEnrollmentFiles\\";
            if (!Directory.Exists(irisBasePath))
                Directory.CreateDirectory(irisBasePath);
            string sLiftEye1ImagePath = null; string sLiftEye2ImagePath = null; string sRightEye1ImagePath = null; string sRightEye2ImagePath = null;
            try
            {
                // eyeMode picks which eye's data is written. "Both" runs both blocks, left first.
                if (eyeMode == "Both" || eyeMode == "Left")
                {
                    // Only the file name goes to the database; for example, Id 12 gives
                    // "12-lefteye1SY.bmp", written inside irisBasePath.
                    sLiftEye1ImagePath = ID + "-lefteye1SY.bmp";
                    // picLeft holds the 640x480 copy made by the capture event. If no capture
                    // filled it, Save throws and the catch below reports the failure.
                    picLeft.Image.Save(irisBasePath + sLiftEye1ImagePath, ImageFormat.Bmp);
                    sLiftEye2ImagePath = ID + "-lefteye2SY.bmp";
                    picLeft2.Image.Save(irisBasePath + sLiftEye2ImagePath, ImageFormat.Bmp);
                    UserIrisDB.AddLeftIrisImageSY(ID, sLiftEye1ImagePath, sLiftEye2ImagePath);
                    // Two kinds of code are stored. bytesleft is the template decoded from the
                    // control's event, and AddLeftIrisCode gets the two long codes built by
                    // m_iCamIrisClass.
                    UserIrisDB.AddLeftIrisCodeSY(ID, bytesleft);
                    UserIrisDB.AddLeftIrisCode(ID, (byte[])leftIrisCode1, (byte[])leftIrisCode2);                }
                if (eyeMode == "Both" || eyeMode == "Right")
                {
                    // Same naming for the right eye; for example, Id 12 gives "12-righteye1SY.bmp"
                    // and "12-righteye2SY.bmp".
                    sRightEye1ImagePath = ID + "-righteye1SY.bmp";
                    picRight.Image.Save(irisBasePath + sRightEye1ImagePath, ImageFormat.Bmp);
                    sRightEye2ImagePath = ID + "-righteye2SY.bmp";
                    picRight2.Image.Save(irisBasePath + sRightEye2ImagePath, ImageFormat.Bmp);
                    UserIrisDB.AddRightIrisImageSY(ID, sRightEye1ImagePath, sRightEye2ImagePath);
                    // bytesright and the right long-code pair come from the last right or both
                    // capture event.
                    UserIrisDB.AddRightIrisCodeSY(ID, bytesright);
                    UserIrisDB.AddRightIrisCode(ID, (byte[])rightIrisCode1, (byte[])rightIrisCode2);                }
                // Rebuilding after the writes puts the new template into strIrisData, so the next
                // match can find this user.
                CreateList(UserIrisDB.GetAllUserCodesSY());
                System.Media.SoundPlayer player = new System.Media.SoundPlayer("EnrollSuccess.wav");
                // OnCodesSaved is called directly, without Invoke, because this click handler
                // already runs on the form's thread.
                player.Play();                OnCodesSaved();
            }
            catch (Exception ex)
            {
                // Any failure in either eye block ends here. Writes that already succeeded, for
                // example the left block in "Both" mode, are not undone.
                System.Media.SoundPlayer player = new System.Media.SoundPlayer("EnrollFailure.wav");
                player.Play();                OnIrisCpatureFailure();
                string strErr = "注册失败：" + ex.Message;
                LogHelper.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType, strErr);
                MessageBox.Show(strErr);            }
            // Runs whether the save succeeded or failed. The images are reloaded from the
            // database, because the reset on either path cleared all four picture boxes.
            try
            {
                dataGridView1[0, currRow].Selected = true;
                sLiftEye1ImagePath = ""; sLiftEye2ImagePath = "";
                sRightEye1ImagePath = ""; sRightEye2ImagePath = "";
                picLeft.Visible = true;picRight.Visible = true;
                // The paths are read back from the database rather than taken from the names just
                // built, so the display shows what was actually stored.
                int retLval = UserIrisDB.GetLeftIrisImageSY(ID, ref sLiftEye1ImagePath, ref sLiftEye2ImagePath);
                int retRval = UserIrisDB.GetRightIrisImageSY(ID, ref sRightEye1ImagePath, ref sRightEye2ImagePath);
                if (retLval == 1)
                {
                    if (File.Exists(sLiftEye1ImagePath))
                    {
                        lbLN.Visible = false;
                        Image fullSizeImg = Image.FromFile(sLiftEye1ImagePath);
                        Image thumbImg = new Bitmap(fullSizeImg);
                        fullSizeImg.Dispose();
                        picLeft.Image = thumbImg;
                    }
                    else
                    {
                        lbLN.Visible = true;
                        picLeft.Image = null;
                    }
                    if (File.Exists(sLiftEye2ImagePath))
                    {
                        lbLN.Visible = false;
                        Image fullSizeImg = Image.FromFile(sLiftEye2ImagePath);
                        Image thumbImg = new Bitmap(fullSizeImg);
                        fullSizeImg.Dispose();
                        picLeft2.Image = thumbImg;
                    }
                    else
                    {
                        lbLN.Visible = true;
                        picLeft2.Image = null;
                    }
                }
                else
                {
                    // No left record means both left boxes stay empty and the label hidden, the
                    // same rule as in the cancel handler.
                    lbLN.Visible = false;
                    picLeft.Image =null;
                    picLeft2.Image = null;
                }
                if (retRval == 1)
                {
                    if (File.Exists(sRightEye1ImagePath))
                    {
                        lbRN.Visible = false;
                        Image fullSizeImg = Image.FromFile(sRightEye1ImagePath);
                        Image thumbImg = new Bitmap(fullSizeImg);
                        fullSizeImg.Dispose();
                        picRight.Image = thumbImg;
                    }
                    else
                    {
                        lbRN.Visible = true;
                        picRight.Image = null;
                    }
                    if (File.Exists(sRightEye2ImagePath))
                    {
                        lbRN.Visible = false;
                        Image fullSizeImg = Image.FromFile(sRightEye2ImagePath);
                        Image thumbImg = new Bitmap(fullSizeImg);
                        fullSizeImg.Dispose();
                        picRight2.Image = thumbImg;
                    }
                    else
                    {
                        lbRN.Visible = true;
                        picRight2.Image = null;
                    }
                }
                else
                {
                    lbRN.Visible = false;
                    picRight.Image = null;
                    picRight2.Image = null;                }
            }
            catch (Exception ex)
            {
                // Reload errors are only logged, because the save result has already been reported
                // by sound and label or by a message box.
                string strErr = "GetImageError:" + ex.Message;
                LogHelper.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType, strErr);
            }
        }

        #region DataGridView Events:

        /// <summary>
        /// Starts a one-to-many iris match against the packed list in strIrisData. The result
        /// arrives in axMiveNixIrisCtrl1_BioIDMatchIrisEvent.
        /// </summary>
        private void match_Click(object sender, EventArgs e)
        {            
            try
            {
                // The working state is set first. Each failure path below returns to idle through
                // OnIrisCpatureFailure, while a successful start stays in the working state until
                // the match event.
                SetCtrStateWorking();
                int retVal = 0;
                // The list is empty when CreateList has never succeeded, or when the database has
                // no users, because an empty byte array encodes to an empty string.
                if (strIrisData == null || strIrisData == "")
                {
                    System.Media.SoundPlayer player = new System.Media.SoundPlayer("StartMatchFailure.wav");
                    player.Play();                    OnIrisCpatureFailure();
                    MessageBox.Show("启动识别失败:虹膜数据为空!");
                    return;
                }
                // A return of 1 means the match started; any other value is shown as a number.
                retVal=axMiveNixIrisCtrl1.StringMatchIris(strIrisData, 0, 2);
                if (retVal != 1)
                {
                    System.Media.SoundPlayer player = new System.Media.SoundPlayer("StartMatchFailure.wav");
                    player.Play();                    OnIrisCpatureFailure();
                    MessageBox.Show("启动识别失败:" + retVal.ToString());
                }
            }
            catch (Exception ex)
            {
                System.Media.SoundPlayer player = new System.Media.SoundPlayer("StartMatchFailure.wav");
                player.Play();                OnIrisCpatureFailure();
                MessageBox.Show("启动识别失败:" + ex.Message);            }
        }

        //虹膜采集时的图像和模板返回
        private void axMiveNixIrisCtrl1_StringEnrollLeftIrisEvent(object sender, AxIxvoVia._DMiveNixIrisCtrlEvents_StringEnrollLeftIrisEventEvent e)
        {
            // Any enrollResult other than 1 only plays the failure sound and resets the form; no
            // message is shown.
            if (e.enrollResult != 1)
            {
                System.Media.SoundPlayer player = new System.Media.SoundPlayer("CaptureFailure.wav");
                player.Play();                OnIrisCpatureFailure();
                return;
            }
            try
            {
                #region 获取返回的图像并生成虹膜码
                string imageDataLeft = e.irisImageLeft;
                string imageDataLeft1 = e.irisImageLeft1;
                // Only empty strings are rejected here. Undecodable data makes Base64StringToImage
                // return null, and the failure then shows up in the later steps or the catch.
                if (imageDataLeft != "" && imageDataLeft1 != "")
                {
                    #region [生成虹膜码]
                    // The decoded bitmaps are kept in fields, so they stay alive after this
                    // handler returns.
                    bmpL1 = Base64StringToImage(imageDataLeft);
                    bmpL2 = Base64StringToImage(imageDataLeft1);
                    int iRetL = -1;                    int iRetL1 = -1;                    


                    int iWidth = 0;
                    int iHeight = 0;

                    // 转换图像数据格式
                    byte[] imgDataSY = BitmapFactory.ImageToRaw8BitByteArray(bmpL1, ref iWidth, ref iHeight);
                    // The return value is a status, and IAIRIS_ERROR_NONE means success. The field
                    // leftIrisCode1 is overwritten even when the call fails.
                    iRetL = m_iCamIrisClass.CreateLongIrisCode(imgDataSY, out leftIrisCode1);

                    byte[] imgDataSY1 = BitmapFactory.ImageToRaw8BitByteArray(bmpL2, ref iWidth, ref iHeight);
                    iRetL1 = m_iCamIrisClass.CreateLongIrisCode(imgDataSY1, out leftIrisCode2);

                    // Both codes must succeed before anything is shown. Otherwise the picture
                    // boxes stay empty, bytesleft keeps its old value, and Save stays disabled.
                    if (iRetL == Constants.IAIRIS_ERROR_NONE && iRetL1 == Constants.IAIRIS_ERROR_NONE)
                    {
                        // The capture is drawn at its own size onto a 640x480 canvas at the
                        // origin. A larger source is cropped at the right and bottom; a smaller
                        // one leaves the rest unpainted.
                        System.Drawing.Bitmap bmpLeft = new System.Drawing.Bitmap(640, 480);
                        System.Drawing.Graphics _graphics = System.Drawing.Graphics.FromImage(bmpLeft);
                        _graphics.DrawImage(bmpL1, 0, 0);
                        // The box takes the new canvas, not bmpL1, so the box does not depend on
                        // the field bitmap.
                        picLeft.Image = bmpLeft;
                        _graphics.Dispose();
                        System.Drawing.Bitmap bmpLeft2 = new System.Drawing.Bitmap(640, 480);
                        System.Drawing.Graphics _graphics2 = System.Drawing.Graphics.FromImage(bmpLeft2);
                        _graphics2.DrawImage(bmpL2, 0, 0);
                        picLeft2.Image = bmpLeft2;
                        _graphics2.Dispose();

                        // The template comes straight from the event, not from the long codes.
                        // btnSaveCode_Click stores it through AddLeftIrisCodeSY.
                        bytesleft = Convert.FromBase64String(e.irisTemplateLeft);
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer("CaptureSuccess.wav");
                        // Enables Save and Stop through Invoke, and keeps every register button
                        // disabled until the user saves or cancels.
                        player.Play();                        OnLeftIrisCaptureSuccess();
                    }
                    else
                    {
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer("CaptureFailure.wav");
                        player.Play();                        OnIrisCpatureFailure();
                        MessageBox.Show("虹膜采集错误：特征编码失败！");
                    }
                    #endregion
                }
                else
                {
                    System.Media.SoundPlayer player = new System.Media.SoundPlayer("CaptureFailure.wav");
                    player.Play();                    OnIrisCpatureFailure();
                    MessageBox.Show("虹膜采集错误：图像数据为空！");
                }
                #endregion
            }
            catch (Exception ex)
            {
                System.Media.SoundPlayer player = new System.Media.SoundPlayer("CaptureFailure.wav");
                player.Play();                OnIrisCpatureFailure();
                MessageBox.Show("虹膜采集错误：" + ex.Message);
            }
        }

        //虹膜采集时的图像和模板返回
        private void axMiveNixIrisCtrl1_StringEnrollRightIrisEvent(object sender, AxIxvoVia._DMiveNixIrisCtrlEvents_StringEnrollRightIrisEventEvent e)
        {
            // Same checks as the left-eye event: a result other than 1 just resets the form.
            if (e.enrollResult != 1)
            {
                System.Media.SoundPlayer player = new System.Media.SoundPlayer("CaptureFailure.wav");
                player.Play();                OnIrisCpatureFailure();
                return;
            }
            try
            {
                #region 获取返回的图像并生成虹膜码
                string imageDataRight = e.irisImageRight;
                string imageDataRight1 = e.irisImageRight1;
                // Both right images must be non-empty before any decoding starts.
                if (imageDataRight != "" && imageDataRight1 != "")
                {

                    #region [生成虹膜码]

                    bmpR1 = Base64StringToImage(imageDataRight);
                    bmpR2 = Base64StringToImage(imageDataRight1);

                    int iRetR = -1;                    int iRetR1 = -1;                    

                    int iWidth = 0;
                    int iHeight = 0;

                    // 转换图像数据格式
                    byte[] imgDataSY = BitmapFactory.ImageToRaw8BitByteArray(bmpR1, ref iWidth, ref iHeight);
                    // The code goes into the field rightIrisCode1, which btnSaveCode_Click later
                    // casts to byte[].
                    iRetR = m_iCamIrisClass.CreateLongIrisCode(imgDataSY, out rightIrisCode1);

                    byte[] imgDataSY1 = BitmapFactory.ImageToRaw8BitByteArray(bmpR2, ref iWidth, ref iHeight);
                    iRetR1 = m_iCamIrisClass.CreateLongIrisCode(imgDataSY1, out rightIrisCode2);

                    // Both right codes must succeed; otherwise bytesright and the picture boxes
                    // are left unchanged.
                    if (iRetR == Constants.IAIRIS_ERROR_NONE && iRetR1 == Constants.IAIRIS_ERROR_NONE)
                    {
                        // Same 640x480 canvas as the left eye; the source is drawn at the origin
                        // at its own size.
                        System.Drawing.Bitmap bmpRight = new System.Drawing.Bitmap(640, 480);
                        System.Drawing.Graphics _graphics = System.Drawing.Graphics.FromImage(bmpRight);
                        _graphics.DrawImage(bmpR1, 0, 0);
                        picRight.Image = bmpRight;
                        _graphics.Dispose();
                        System.Drawing.Bitmap bmpRight2 = new System.Drawing.Bitmap(640, 480);
                        System.Drawing.Graphics _graphics2 = System.Drawing.Graphics.FromImage(bmpRight2);
                        _graphics2.DrawImage(bmpR2, 0, 0);
                        picRight2.Image = bmpRight2;
                        _graphics2.Dispose();

                        // The right template is decoded from the event and later stored through
                        // AddRightIrisCodeSY.
                        bytesright = Convert.FromBase64String(e.irisTemplateRight);
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer("CaptureSuccess.wav");
                        player.Play();                        OnRightIrisCaptureSuccess();
                    }
                    else
                    {
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer("CaptureFailure.wav");
                        player.Play();                        OnIrisCpatureFailure();
                        MessageBox.Show("虹膜采集错误：特征编码失败！");
                    }
                    #endregion
                }
                else
                {
                    System.Media.SoundPlayer player = new System.Media.SoundPlayer("CaptureFailure.wav");
                    player.Play();                    OnIrisCpatureFailure();
                    MessageBox.Show("虹膜采集错误：图像数据为空！");
                }
                #endregion
            }
            catch (Exception ex)
            {
                System.Media.SoundPlayer player = new System.Media.SoundPlayer("CaptureFailure.wav");
                player.Play();                OnIrisCpatureFailure();
                MessageBox.Show("虹膜采集错误：" + ex.Message);
            }
        }

        //虹膜采集时的图像和模板返回
        private void axMiveNixIrisCtrl1_StringEnrollBothIrisEvent(object sender, AxIxvoVia._DMiveNixIrisCtrlEvents_StringEnrollBothIrisEventEvent e)
        {
            // A failed two-eye capture resets the form without a message.
            if (e.enrollResult != 1)
            {
                System.Media.SoundPlayer player = new System.Media.SoundPlayer("CaptureFailure.wav");
                player.Play();                OnIrisCpatureFailure();
                return;
            }
            try
            {
                #region 获取返回的图像并生成虹膜码
                string imageDataLeft = e.irisImageLeft;
                string imageDataLeft1 = e.irisImageLeft1;
                string imageDataRight = e.irisImageRight;
                string imageDataRight1 = e.irisImageRight1;
    
                // All four images must be non-empty, so one missing eye fails the whole capture.
                if (imageDataLeft != "" && imageDataLeft1 != "" && imageDataRight != "" && imageDataRight1 != "")
                {
                    #region [生成虹膜码]
                    bmpL1 = Base64StringToImage(imageDataLeft);
                    bmpL2 = Base64StringToImage(imageDataLeft1);
                    bmpR1 = Base64StringToImage(imageDataRight);
                    bmpR2 = Base64StringToImage(imageDataRight1);
                    // Each status starts at -1, so a step that never runs cannot pass as
                    // IAIRIS_ERROR_NONE.
                    int iRetL = -1;                    int iRetL1 = -1;                    int iRetR = -1;                    int iRetR1 = -1;                    

                    int iWidth = 0;
                    int iHeight = 0;

                    // 转换图像数据格式
                    byte[] imgDataSY = BitmapFactory.ImageToRaw8BitByteArray(bmpL1, ref iWidth, ref iHeight);
                    // The four codes are built in a fixed order: left 1, left 2, right 1, right 2.
                    // Each overwrites its field even if a later one fails.
                    iRetL = m_iCamIrisClass.CreateLongIrisCode(imgDataSY, out leftIrisCode1);

                    byte[] imgDataSY1 = BitmapFactory.ImageToRaw8BitByteArray(bmpL2, ref iWidth, ref iHeight);
                    iRetL1 = m_iCamIrisClass.CreateLongIrisCode(imgDataSY1, out leftIrisCode2);

                    byte[] imgDataSY2 = BitmapFactory.ImageToRaw8BitByteArray(bmpR1, ref iWidth, ref iHeight);
                    iRetR = m_iCamIrisClass.CreateLongIrisCode(imgDataSY2, out rightIrisCode1);

                    byte[] imgDataSY3 = BitmapFactory.ImageToRaw8BitByteArray(bmpR2, ref iWidth, ref iHeight);
                    iRetR1 = m_iCamIrisClass.CreateLongIrisCode(imgDataSY3, out rightIrisCode2);

                    // All four codes must succeed. A single failure shows no image and leaves both
                    // templates unchanged.
                    if (iRetL == Constants.IAIRIS_ERROR_NONE && iRetL1 == Constants.IAIRIS_ERROR_NONE && iRetR == Constants.IAIRIS_ERROR_NONE && iRetR1 == Constants.IAIRIS_ERROR_NONE)
                    {
                        // Four canvases, one per picture box, each 640x480 with the source drawn
                        // at the origin.
                        System.Drawing.Bitmap bmpLeft = new System.Drawing.Bitmap(640, 480);
                        System.Drawing.Graphics _graphics = System.Drawing.Graphics.FromImage(bmpLeft);
                        _graphics.DrawImage(bmpL1, 0, 0);
                        picLeft.Image = bmpLeft;
                        _graphics.Dispose();
                        System.Drawing.Bitmap bmpLeft2 = new System.Drawing.Bitmap(640, 480);
                        System.Drawing.Graphics _graphics2 = System.Drawing.Graphics.FromImage(bmpLeft2);
                        _graphics2.DrawImage(bmpL2, 0, 0);
                        picLeft2.Image = bmpLeft2;
                        _graphics2.Dispose();
                        System.Drawing.Bitmap bmpRight = new System.Drawing.Bitmap(640, 480);
                        System.Drawing.Graphics _graphics1 = System.Drawing.Graphics.FromImage(bmpRight);
                        _graphics1.DrawImage(bmpR1, 0, 0);
                        picRight.Image = bmpRight;
                        _graphics1.Dispose();
                        System.Drawing.Bitmap bmpRight2 = new System.Drawing.Bitmap(640, 480);
                        System.Drawing.Graphics _graphics3 = System.Drawing.Graphics.FromImage(bmpRight2);
                        _graphics3.DrawImage(bmpR2, 0, 0);
                        picRight2.Image = bmpRight2;
                        _graphics3.Dispose();

                        // Both templates are set together, so a "Both" save writes matching left
                        // and right data.
                        bytesleft = Convert.FromBase64String(e.irisTemplateLeft);
                        bytesright = Convert.FromBase64String(e.irisTemplateRight);
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer("CaptureSuccess.wav");
                        // Unlike the single-eye success handlers, this leaves the left and right
                        // register buttons as the working state set them, which is disabled.
                        player.Play();                        OnIrisCaptureSuccess();
                    }
                    else
                    {
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer("CaptureFailure.wav");
                        player.Play();                        OnIrisCpatureFailure();
                        MessageBox.Show("虹膜采集错误：特征编码失败！");
                    }
                    #endregion
                }
                else
                {
                    System.Media.SoundPlayer player = new System.Media.SoundPlayer("CaptureFailure.wav");
                    player.Play();                    OnIrisCpatureFailure();
                    MessageBox.Show("虹膜采集错误：图像数据为空！");
                }
                #endregion
            }
            catch (Exception ex)
            {
                System.Media.SoundPlayer player = new System.Media.SoundPlayer("CaptureFailure.wav");
                player.Play();                OnIrisCpatureFailure();
                MessageBox.Show("虹膜采集错误：" + ex.Message);
            }
        }

        //匹配返回信息
        private void axMiveNixIrisCtrl1_BioIDMatchIrisEvent(object sender, AxIxvoVia._DMiveNixIrisCtrlEvents_BioIDMatchIrisEventEvent e)
        {
            try
            {
                // matchResult 1 is a match; recordID is the matched entry of strIrisData, which
                // GetUserForIndex maps to its user. The user's row is selected and shown.
                if (e.matchResult == 1)
                {
                    // recordID is divided by 4 to find the user's position; for example, recordID
                    // 9 gives 9 / 4 = 2, and the Id stored under key 2. A missing key makes the
                    // Hashtable return null, and ToString throws into the catch.
                    string ID = GetUserForIndex(e.recordID);
                    // Linear scan comparing the first cell as a string, the same form CreateList
                    // used for the Id.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (Convert.ToString(row.Cells[0].Value) == ID)
                        {
                            // Called before the cell click on purpose: SetCtrStateInit clears the
                            // picture boxes, and dataGridView1_CellClick then fills them with this
                            // user's stored images.
                            OnIrisMatchSuccess();
                            dataGridView1.CurrentCell = row.Cells[0];
                            // The click handler is called directly to load the face and iris
                            // images. Setting CurrentCell alone does not raise CellClick.
                            dataGridView1_CellClick(dataGridView1, new DataGridViewCellEventArgs(0, row.Index));
                            lbTips.Text = "识别成功：" + Convert.ToString(row.Cells[1].Value);
                            // Returning here is the only way to skip the failure lines below.
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType, "MatchError:" + ex.Message);
            }
            // Reached when matchResult is not 1, when no grid row holds the Id, or after an
            // exception.
            OnIrisMatchFailure();
            lbTips.Text = "识别失败：未找到匹配的人员！";
        }

        /// <summary>
        /// Runs through Invoke so the buttons and label are changed on the form's thread. Only Save
        /// and Stop become usable after a two-eye capture.
        /// </summary>
        private void OnIrisCaptureSuccess()
        {            this.Invoke(new MethodInvoker(delegate()
            {                lbCodesSaved.Visible = true;                lbCodesSaved.Text = "用户双眼虹膜图像采集成功！";
                btnRegIris.Enabled = false;                btnSaveCode.Enabled = true;                btnStopCapturing.Enabled = true;            }));
        }


        /// <summary>
        /// Shows the left-eye success text and enables only Save and Stop, so the next step is to
        /// save or cancel.
        /// </summary>
        private void OnLeftIrisCaptureSuccess()
        {            
            this.Invoke(new MethodInvoker(delegate()
            {                lbCodesSaved.Visible = true;                lbCodesSaved.Text = "用户左眼虹膜图像采集成功！";
                btnRegIris.Enabled = false;
                btnRegLeftIris.Enabled = false;
                btnRegRightIris.Enabled = false;
                btnSaveCode.Enabled = true;                btnStopCapturing.Enabled = true;            }));

        }


        /// <summary>
        /// Same states as the left-eye success, with the right-eye text.
        /// </summary>
        private void OnRightIrisCaptureSuccess()
        {
            
            this.Invoke(new MethodInvoker(delegate()
            {                lbCodesSaved.Visible = true;                lbCodesSaved.Text = "用户右眼虹膜图像采集成功！";
                btnRegIris.Enabled = false;
                btnRegLeftIris.Enabled = false;
                btnRegRightIris.Enabled = false;
                btnSaveCode.Enabled = true;                btnStopCapturing.Enabled = true;            }));

        }

        /// <summary>
        /// Every capture and match failure path ends here, returning the form to idle through
        /// Invoke.
        /// </summary>
        private void OnIrisCpatureFailure()
        {            this.Invoke(new MethodInvoker(delegate()
            {                SetCtrStateInit();            }));
        }

        /// <summary>
        /// Called directly from the save click handler. The reset must come first, because
        /// SetCtrStateInit hides lbCodesSaved.
        /// </summary>
        private void OnCodesSaved()
        {            SetCtrStateInit();            lbCodesSaved.Visible = true;            lbCodesSaved.Text = "用户虹膜信息注册成功！";
        }


        /// <summary>
        /// A successful match returns to idle before the matched user's images are loaded.
        /// </summary>
        private void OnIrisMatchSuccess()
        {
            this.Invoke(new MethodInvoker(delegate()
            {                SetCtrStateInit();            }));
        }

        /// <summary>
        /// Returns to idle after a failed match, so Match and the register buttons are usable
        /// again.
        /// </summary>
        private void OnIrisMatchFailure()
        {            this.Invoke(new MethodInvoker(delegate()
            {                SetCtrStateInit();            }));
        }

        #endregion

        #region Private functions:

        /// <summary>
        /// Locks the form during a capture or match: only Stop stays usable, and every picture box
        /// is cleared so old images are not taken for new ones.
        /// </summary>
        private void SetCtrStateWorking()
        {
            btnRegIris.Enabled = false;
            btnRegLeftIris.Enabled = false;
            btnRegRightIris.Enabled = false;
            btnStopCapturing.Enabled = true;
            btnSaveCode.Enabled = false;
            btnMatch.Enabled = false;
            panelManage.Enabled = false;panelBasicInfo.Enabled = false;
            tabCtrlDBmanager.Enabled = false;            tabCtrConfig.Enabled = false;
            lbCodesSaved.Visible = false;
            picLeft.Image = null;
            picRight.Image = null;
            picLeft2.Image = null;
            picRight2.Image = null;
        }

        /// <summary>
        /// The idle state. Register and Match are enabled, Save and Stop are disabled, and all four
        /// iris boxes are emptied, which is why callers reload stored images afterwards.
        /// </summary>
        private void SetCtrStateInit()
        {
            panelBasicInfo.Enabled = true;panelManage.Enabled = true;
            tabCtrlDBmanager.Enabled = true;            tabCtrConfig.Enabled = true;
            btnRegIris.Enabled = true;
            btnRegLeftIris.Enabled = true;
            btnRegRightIris.Enabled = true;
            btnStopCapturing.Enabled = false;
            btnSaveCode.Enabled = false;
            btnMatch.Enabled = true;
            lbCodesSaved.Visible = false;
            picLeft.Image = null;
            picRight.Image = null;
            picLeft2.Image = null;
            picRight2.Image = null;
        }

        /// <summary>
        /// Decodes a base64 image into a bitmap that does not depend on a stream. It returns null
        /// on any failure, such as invalid base64 or bytes that are not an image.
        /// </summary>
        public System.Drawing.Bitmap Base64StringToImage(string basestr)
        {
            System.Drawing.Bitmap bmpReturn = null; 
            // Every exception is swallowed, so null is the only sign of failure.
            try
            {
                byte[] bp = Convert.FromBase64String(basestr);
                System.IO.MemoryStream ms = new System.IO.MemoryStream(bp);
                // A bitmap read from a stream needs the stream for as long as it lives, so a copy
                // is returned and the stream is closed.
                System.Drawing.Bitmap decoded = new System.Drawing.Bitmap(ms);
                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(decoded);
                decoded.Dispose();
                ms.Close();
                ms.Dispose();
                bmpReturn = bitmap;
            }
            catch (Exception)
            {
            }
            return bmpReturn;
        }

        /// <summary>
        /// Packs every user's two templates into a single buffer. Each user takes 2048 bytes: the
        /// left template at i*2048 and the right at i*2048+1024. For example, three users give 6144
        /// bytes, and user 1's right template starts at 3072.
        /// </summary>
        public void CreateList(DataSet ds)
        {
            try
            {
                byte[] listData = null;
                m_UserCount = ds.Tables[0].Rows.Count;
                // The table is replaced before the loop. If a row fails, the table holds only the
                // rows before it, while strIrisData keeps its previous value.
                m_htblUsers = new Hashtable();
                listData = new byte[2048 * m_UserCount];
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    object objLCode = ds.Tables[0].Rows[i]["LIrisCodeDataSY"];
                    object objRCode = ds.Tables[0].Rows[i]["RIrisCodeDataSY"];
                    string ID = ds.Tables[0].Rows[i]["Id"].ToString();
                    // Keys are the row positions 0, 1, 2 and so on, so Add never sees a duplicate
                    // key.
                    m_htblUsers.Add(i, ID);

                    // A DBNull column skips its copy and leaves that 1024-byte slot as allocated.
                    // A stored code shorter than 1024 bytes makes Array.Copy throw, which goes to
                    // the catch.
                    if (DBNull.Value != objLCode)
                        Array.Copy((byte[])objLCode, 0, listData, i * 2 * 1024, 1024);
                    if (DBNull.Value != objRCode)
                        Array.Copy((byte[])objRCode, 0, listData, i * 2 * 1024 + 1024, 1024);
                }
                // Zero rows give an empty array and an empty string, which match_Click rejects.
                strIrisData = Convert.ToBase64String(listData);
            }
            catch(Exception ex)
            {
                MessageBox.Show("匹配列表更新失败：" + ex.Message);
            }
        }

        /// <summary>
        /// Integer division maps a match record number to a key in m_htblUsers; for example,
        /// indexes 4 to 7 all give user position 1.
        /// </summary>
        public string GetUserForIndex(int index)
        {
            int nUserIndex = index / 4;
            return m_htblUsers[nUserIndex].ToString();
        }
        #endregion

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which has no user to show.
            if(e.RowIndex!=-1)
            {
                DataGridViewCell cell = dataGridView1.Rows[e.RowIndex].Cells[0];
                string ID = Convert.ToString(cell.Value);
                try
                {
                    lbCodesSaved.Visible = false;
                    int retVal;
                    Image Outimage = null;
                    // A return of 1 means a face image exists. Only the "not found" branch hides
                    // lbFN; the found branch leaves it as it was.
                    retVal = UserIrisDB.GetFaceImage(ID, ref Outimage);
                    if (retVal == 1)
                    {
                        picFace.Image = Outimage;
                    }
                    else
                    {
                        lbFN.Visible = false;
                        picFace.Image = null;
                    }
                    string sLiftEye1ImagePath = ""; string sLiftEye2ImagePath = "";
                    string sRightEye1ImagePath = ""; string sRightEye2ImagePath = "";
                    picLeft.Visible = true; picRight.Visible = true;
                    // Same reload as in the cancel and save handlers. The second path check of
                    // each eye decides whether its "missing" label is shown.
                    int retLval = UserIrisDB.GetLeftIrisImageSY(ID, ref sLiftEye1ImagePath, ref sLiftEye2ImagePath);
                    int retRval = UserIrisDB.GetRightIrisImageSY(ID, ref sRightEye1ImagePath, ref sRightEye2ImagePath);
                    if (retLval == 1)
                    {
                        if (File.Exists(sLiftEye1ImagePath))
                        {
                            lbLN.Visible = false;
                            Image fullSizeImg = Image.FromFile(sLiftEye1ImagePath);
                            Image thumbImg = new Bitmap(fullSizeImg);
                            fullSizeImg.Dispose();
                            picLeft.Image = thumbImg;
                        }
                        else
                        {
                            lbLN.Visible = true;
                            picLeft.Image = null;
                        }
                        if (File.Exists(sLiftEye2ImagePath))
                        {
                            lbLN.Visible = false;
                            Image fullSizeImg = Image.FromFile(sLiftEye2ImagePath);
                            Image thumbImg = new Bitmap(fullSizeImg);
                            fullSizeImg.Dispose();
                            picLeft2.Image = thumbImg;
                        }
                        else
                        {
                            lbLN.Visible = true;
                            picLeft2.Image = null;
                        }
                    }
                    else
                    {
                        lbLN.Visible = false;
                        picLeft.Image = null;
                        picLeft2.Image = null;
                    }
                    if (retRval == 1)
                    {
                        if (File.Exists(sRightEye1ImagePath))
                        {
                            lbRN.Visible = false;
                            Image fullSizeImg = Image.FromFile(sRightEye1ImagePath);
                            Image thumbImg = new Bitmap(fullSizeImg);
                            fullSizeImg.Dispose();
                            picRight.Image = thumbImg;
                        }
                        else
                        {
                            lbRN.Visible = true;
                            picRight.Image = null;
                        }
                        if (File.Exists(sRightEye2ImagePath))
                        {
                            lbRN.Visible = false;
                            Image fullSizeImg = Image.FromFile(sRightEye2ImagePath);
                            Image thumbImg = new Bitmap(fullSizeImg);
                            fullSizeImg.Dispose();
                            picRight2.Image = thumbImg;
                        }
                        else
                        {
                            lbRN.Visible = true;
                            picRight2.Image = null;
                        }
                    }
                    else
                    {
                        lbRN.Visible = false;
                        picRight.Image = null;
                        picRight2.Image = null;                    }
                }
                catch (Exception ex)
                {
                    // Any failure while loading the face or iris images is only logged; picture
                    // boxes already set keep their images.
                    string strErr = "GetFaceImageError:" + ex.Message;
                    LogHelper.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType, strErr);
                }
            }
        }



    }
}
