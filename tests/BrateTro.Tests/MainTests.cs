/*
 * Drives the logged-in main window through login, step 1 of collection, capture, save with the
 * duplicate-iris question, recognition, ID-card reading, local photo choice and password change,
 * and checks each result on screen and in the SQLite tables. Each test gets a fresh instance: the
 * constructor points BRATETRO_EYES at its own temp folder, logs in and makes sure one department
 * exists. Dispose undoes what the tests change. The helpers chain in a fixed order: FillStep1 must
 * move the tab to page 1, then Capture, then save, and recognition reads label_name only after its
 * button is enabled again. Dialog answers are queued in TestUi.Answers before the click that asks
 * them, and TakeMessages returns the message texts shown since the last take.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BrateTro;
using BrateTro.irisDb;
using BrateTro.irisDb.model;
using BrateTro.irisDb.service;
using Xunit;

/// <summary>
/// The main window as the program joins it: login, step 1 of collection, capture, save with the
/// duplicate-iris check, recognition, the ID card, the password change.
/// </summary>
public class MainTests : IDisposable
{
    /// <summary>
    /// A GUID in the folder name keeps each instance's eye images apart from other runs.
    /// TestUi.WriteEye writes images into this folder, and Dispose deletes it.
    /// </summary>
    private readonly string eyes = Path.Combine(Path.GetTempPath(), "bratetro-main-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// One static generator serves every instance, so instances built close together draw different
    /// department ids.
    /// </summary>
    private static readonly Random random = new Random();
    /// <summary>
    /// The main window from TestUi.Login; every helper finds its controls on it by name.
    /// </summary>
    private readonly FormMain form;

    public MainTests()
    {
        // Set before the window is used, so each capture in this instance reads its eye images
        // from this instance's folder.
        Environment.SetEnvironmentVariable("BRATETRO_EYES", eyes);
        form = TestUi.Login();
        // FillStep1 picks tree.Nodes[0], so at least one department must exist. The count check
        // keeps Id "1" from being added twice.
        if (Scalar("SELECT COUNT(*) FROM sys_dept") == 0)
        {
            IDeptService depts = (IDeptService)DbService.getEntity("IDeptService");
            depts.AddDept(new Dept { Id = "1", Pid = "0", Simplename = "刑侦大队", Fullname = "刑侦大队", Pids = "0", Version = "1", Num = 1, Tips = "" });
        }
        // Drops the messages raised by login and seeding, so each test's asserted list starts
        // empty.
        TestUi.TakeMessages();
    }

    public void Dispose()
    {
        // Runs the window's click1 handler and drops its messages before the settings below are
        // undone.
        TestUi.Run(() => TestUi.Call(form, "click1"));
        TestUi.TakeMessages();
        // deviceType is static and outlives the instance; the second-device test sets "2", so it
        // is put back to "1" for later tests.
        FormMain.deviceType = "1";
        Environment.SetEnvironmentVariable("BRATETRO_EYES", null);
        Environment.SetEnvironmentVariable("BRATETRO_IDCARD", null);
        if (Directory.Exists(eyes))
            Directory.Delete(eyes, true);
    }

    /// <summary>
    /// Runs once per database type. The finally block returns to sqlite, because the other tests
    /// and Scalar read the SQLite connection.
    /// </summary>
    [Theory]
    [InlineData("sqlite")]
    [InlineData("mysql")]
    public void LoginRefusesEmptyAndWrongPasswordAndOpensMainWindow(string sqlType)
    {
        TestUi.SqlType(sqlType);
        try
        {
            // An account stored without a password takes none.
            string noPassword = "np" + Environment.TickCount;
            ((IUserService)DbService.getEntity("IUserService")).AddUser(new User { UserId = noPassword, Name = "无密码", Active = 1, CreatTime = DateTime.Now });
            // Four tries in order: the password-less account given a password is refused; admin
            // with an empty password is stopped by the empty check; admin with a wrong password is
            // refused; 123456 succeeds and hides the login form.
            TestUi.Run(() =>
            {
                FormLogin login = new FormLogin();
                login.Show();
                Button ok = TestUi.Find<Button>(login, "btn_login");
                TestUi.Find<TextBox>(login, "txt_userId").Text = noPassword;
                TestUi.Find<TextBox>(login, "txt_password").Text = "654321";
                ok.PerformClick();
                Assert.True(login.Visible);
                TestUi.Find<TextBox>(login, "txt_userId").Text = "admin";
                TestUi.Find<TextBox>(login, "txt_password").Text = "";
                ok.PerformClick();
                TestUi.Find<TextBox>(login, "txt_password").Text = "654321";
                ok.PerformClick();
                Assert.True(login.Visible);
                TestUi.Find<TextBox>(login, "txt_password").Text = "123456";
                ok.PerformClick();
                Assert.False(login.Visible);
            });
            // One message for each refused try, in click order; the successful login adds none.
            Assert.Equal(new[] { "账号或密码错误！", "账号和密码不能为空！", "账号或密码错误！" }, TestUi.TakeMessages());
            // A successful login builds a new main window, so FormMain.formMain stops being this
            // instance's form. WaitFor waits for it to become visible.
            Assert.True(TestUi.WaitFor(() => FormMain.formMain != form && FormMain.formMain.Visible));
            Assert.Equal("欢迎您，管理员！", TestUi.Run(() => TestUi.Find<Label>(FormMain.formMain, "label_wellcome").Text));
        }
        finally
        {
            TestUi.SqlType("sqlite");
        }
    }

    [Fact]
    public void NextStepRefusesEmptyNameBadIdNumberAndStoredNumbers()
    {
        // This stored person supplies both a taken ID number and a taken staff number. The Ticks
        // id keeps it apart from rows left by earlier runs.
        IPersonService persons = (IPersonService)DbService.getEntity("IPersonService");
        persons.AddPerson(new Person { id = DateTime.Now.Ticks, name = "周八", idCardNo = "11010119900307002X", staffNo = "DUP001", deptId = 1 });
        // Each click is stopped by a different rule: empty name; ID ending 1234, which fails the
        // check character; ending 002X, valid but already stored; empty ID with the stored staff
        // number DUP001. The last case shows an empty ID number passes the ID checks.
        TestUi.Run(() =>
        {
            Button next = TestUi.Find<Button>(form, "btn_nextStep12");
            next.PerformClick();
            TestUi.Find<TextBox>(form, "txt_name").Text = "张三";
            TestUi.Find<TextBox>(form, "txt_dept").Text = "刑侦大队";
            TestUi.Find<TextBox>(form, "txt_IDCardNo").Text = "110101199003071234";
            next.PerformClick();
            TestUi.Find<TextBox>(form, "txt_IDCardNo").Text = "11010119900307002X";
            next.PerformClick();
            TestUi.Find<TextBox>(form, "txt_IDCardNo").Text = "";
            TestUi.Find<TextBox>(form, "txt_staffNo").Text = "DUP001";
            next.PerformClick();
        });
        Assert.Equal(new[] { "姓名不能为空！", "请输入正确的身份证号！", "已存在该证件号码！", "已存在该员工编号！" }, TestUi.TakeMessages());
        // No click got past step 1, so the tab is still at index 0.
        Assert.Equal(0, TestUi.Run(() => TestUi.Find<TabControl>(form, "tabControl_Main").SelectedIndex));
    }

    [Fact]
    public void SavedIrisIsFoundAgainAndRecognised()
    {
        // A random middle character makes the name unlikely to repeat, because SavePerson finds
        // the new row by name.
        string name = "李" + "四五六七八九"[new Random().Next(6)] + "明";
        // Seeds 11 and 12 give the left and right images that both captures in this test read.
        TestUi.WriteEye(eyes, "left", 11);
        TestUi.WriteEye(eyes, "right", 12);
        long personId = SavePerson(name, "110101199003072615");
        // Both first templates, left and right, were stored for the new person.
        Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM iris_data WHERE PERSON_ID=@p0 AND IRIS_L1 IS NOT NULL AND IRIS_R1 IS NOT NULL", personId));

        // The same eyes again: the duplicate is found, and "No" keeps the stored person.
        FillStep1("王五");
        // The eye files are unchanged, so this capture reads the same eyes that were just saved.
        Capture();
        TestUi.Answers.Enqueue(DialogResult.No);
        TestUi.Run(() => TestUi.Find<Button>(form, "btn_save").PerformClick());
        Assert.Contains("已存在此虹膜信息，是否继续保存，将之前的人员信息及虹膜信息覆盖？", TestUi.TakeMessages());
        // Answering No to the overwrite question stores nothing under the new name.
        Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM sys_person WHERE NAME=@p0", "王五"));
        TestUi.Run(() => TestUi.Call(form, "click1"));
        // Queued before recognition for whichever prompt the following steps raise.
        TestUi.Answers.Enqueue(DialogResult.Yes);

        // Recognition names the saved person, and refuses an unknown eye.
        TestUi.Run(() => TestUi.Call(form, "click4"));
        Assert.Equal(name, Recognise());
        Assert.Equal("110101199003072615", TestUi.Run(() => TestUi.Find<Label>(form, "label_idCardNo").Text));
        Assert.Equal("男", TestUi.Run(() => TestUi.Find<Label>(form, "label_sex").Text));
        // Seeds 21 and 22 give eyes that were never stored, so recognition reports an unknown
        // person.
        TestUi.WriteEye(eyes, "left", 21);
        TestUi.WriteEye(eyes, "right", 22);
        Assert.Equal("识别失败，未知人员！", Recognise());
    }

    [Fact]
    public void FirstPersonKeepsTheShownNationAndTheClickedChildDepartment()
    {
        IDeptService depts = (IDeptService)DbService.getEntity("IDeptService");
        // The two ranges do not overlap, so parent and child ids differ from each other and from
        // the seeded "1".
        string parentId = random.Next(1000000, 2000000).ToString();
        string childId = random.Next(2000000, 3000000).ToString();
        depts.AddDept(new Dept { Id = parentId, Pid = "0", Simplename = "上级" + parentId, Fullname = "上级单位" + parentId, Pids = "0", Version = "1", Num = 9, Tips = "" });
        // The child's Pids holds its parent path, "0," followed by the parent id.
        depts.AddDept(new Dept { Id = childId, Pid = parentId, Simplename = "下级" + childId, Fullname = "下级单位" + childId, Pids = "0," + parentId, Version = "1", Num = 1, Tips = "" });
        TestUi.WriteEye(eyes, "left", 61);
        TestUi.WriteEye(eyes, "right", 62);
        TestUi.Run(() =>
        {
            // The window opens.
            typeof(FormMain).GetMethod("FormMain_Shown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
            Assert.Equal("汉族", TestUi.Find<TextBox>(form, "txt_nation").Text);
            TestUi.Find<TextBox>(form, "txt_name").Text = "钱一";
            TestUi.Click(TestUi.Find<Button>(form, "btn_dropNation"));
            ComboBox nations = TestUi.Find<ComboBox>(form, "comboBox_nation");
            Assert.True(nations.DroppedDown);
            nations.DroppedDown = false;

            // The open tree lies above the boxes below it. Opening a [+] focuses the tree, which selects its
            // top node by itself: no pick. The child clicked is.
            TestUi.Click(TestUi.Find<Button>(form, "btn_dropDept"));
            TreeView tree = TestUi.Find<TreeView>(form, "treeView_dept");
            TextBox nation = TestUi.Find<TextBox>(form, "txt_nation");
            // The control under the middle of the nation box is the tree, so the open tree is
            // drawn over the box.
            Assert.Same(tree, TestUi.ControlAt(nation, TestUi.Middle(nation.ClientRectangle)));
            TreeNode parent = null;
            // The parent is found by its Tag id, not by position, because other departments may
            // come before it.
            foreach (TreeNode node in tree.Nodes)
                if ((string)node.Tag == parentId)
                    parent = node;
            parent.EnsureVisible();
            // A click 10 pixels left of the node's text lands on its expand glyph. This opens the
            // node without picking it, so txt_dept stays empty.
            TestUi.Click(tree, new Point(parent.Bounds.Left - 10, parent.Bounds.Top + parent.Bounds.Height / 2));
            Assert.True(parent.IsExpanded && tree.Visible);
            Assert.Equal("", TestUi.Find<TextBox>(form, "txt_dept").Text);
            parent.Nodes[0].EnsureVisible();
            // Clicking the middle of the child picks it. The tree closes and txt_dept shows the
            // child's full name.
            TestUi.Click(tree, TestUi.Middle(parent.Nodes[0].Bounds));
            Assert.False(tree.Visible);
            Assert.Equal("下级单位" + childId, TestUi.Find<TextBox>(form, "txt_dept").Text);
            TestUi.Find<Button>(form, "btn_nextStep12").PerformClick();
        });
        Capture();
        TestUi.Answers.Enqueue(DialogResult.Yes);
        TestUi.Run(() => TestUi.Find<Button>(form, "btn_save").PerformClick());
        Assert.Contains("保存成功！\n是否继续添加人员？", TestUi.TakeMessages());
        // The nation is stored as the enum value's number written as text, taken from the shown
        // default rather than from a pick.
        Assert.Equal(((int)nation.汉族).ToString(), Scalar<string>("SELECT NATION FROM sys_person WHERE NAME=@p0", "钱一"));
        Assert.Equal(Convert.ToInt64(childId), Scalar("SELECT DEPTID FROM sys_person WHERE NAME=@p0", "钱一"));
    }

    [Fact]
    public void OverwriteByTheLeftEyeKeepsTheRightEyeTemplate()
    {
        // Seeds 41 and 42 are used by both saves, so the second save meets the first person's
        // eyes.
        TestUi.WriteEye(eyes, "left", 41);
        TestUi.WriteEye(eyes, "right", 42);
        long first = SavePerson("孙甲", "");
        FillStep1("孙乙");
        Capture();
        // Two Yes answers: the first for the overwrite question, the second for the "add another
        // person?" prompt after the save.
        TestUi.Answers.Enqueue(DialogResult.Yes);
        TestUi.Answers.Enqueue(DialogResult.Yes);
        TestUi.Run(() => TestUi.Find<Button>(form, "btn_save").PerformClick());
        Assert.Equal(new[] { "已存在此虹膜信息，是否继续保存，将之前的人员信息及虹膜信息覆盖？", "保存成功！\n是否继续添加人员？" }, TestUi.TakeMessages());
        // The overwrite removed the first person's row.
        Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM sys_person WHERE ID=@p0", first));

        // An unknown left eye: the right one alone names the new person.
        TestUi.WriteEye(eyes, "left", 43);
        // Seed 43 was never stored, so only the right-eye template kept from the first save can
        // give the match.
        TestUi.Run(() => TestUi.Call(form, "click4"));
        Assert.Equal("孙乙", Recognise());
    }

    [Fact]
    public void RightEyeCollectionIsRecognised()
    {
        TestUi.WriteEye(eyes, "left", 51);
        TestUi.WriteEye(eyes, "right", 52);
        FillStep1("周丙");
        TestUi.Run(() =>
        {
            TestUi.Click(TestUi.Find<Button>(form, "btn_dropCollType"));
            ComboBox collTypes = TestUi.Find<ComboBox>(form, "comboBox_collType");
            Assert.True(collTypes.DroppedDown);
            // Choosing the right eye makes the save store no left template, as the IRIS_L1 IS NULL
            // check below shows.
            collTypes.SelectedItem = collType.右眼;
            collTypes.DroppedDown = false;
        });
        Capture();
        TestUi.Answers.Enqueue(DialogResult.Yes);
        TestUi.Run(() => TestUi.Find<Button>(form, "btn_save").PerformClick());
        Assert.Contains("保存成功！\n是否继续添加人员？", TestUi.TakeMessages());
        Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM sys_person p JOIN iris_data d ON d.PERSON_ID=p.ID WHERE p.NAME=@p0 AND d.IRIS_L1 IS NULL", "周丙"));

        TestUi.Run(() => TestUi.Call(form, "click4"));
        Assert.Equal("周丙", Recognise());
    }

    [Fact]
    public void SecondDeviceCapturesOneEyeAndForceCaptures()
    {
        TestUi.WriteEye(eyes, "left", 31);
        // deviceType is static. Dispose puts it back to "1", so the second-device capture path
        // holds only for this test.
        FormMain.deviceType = "2";
        FillStep1("赵六");
        TestUi.Run(() =>
        {
            // Only the left image was written, so the left eye is chosen.
            TestUi.Find<ComboBox>(form, "comboBox_collType").SelectedItem = collType.左眼;
            TestUi.Find<Button>(form, "btn_captureIris").PerformClick();
        });
        // Capture finishes after the click returns, so the test waits for the left picture. The
        // right picture stays empty.
        Assert.True(TestUi.WaitFor(() => TestUi.Find<PictureBox>(form, "pic_imageL1").Image != null));
        Assert.Null(TestUi.Run(() => TestUi.Find<PictureBox>(form, "pic_imageR1").Image));
        Assert.StartsWith("质量：", TestUi.Run(() => TestUi.Find<Label>(form, "label_qualityL").Text));

        TestUi.Run(() => TestUi.Find<Button>(form, "btn_captureForce").PerformClick());
        // Forced capture is done once the left picture is set and the capture button is enabled
        // again.
        Assert.True(TestUi.WaitFor(() => TestUi.Find<PictureBox>(form, "pic_imageL1").Image != null && TestUi.Find<Button>(form, "btn_captureIris").Enabled));
        TestUi.Answers.Enqueue(DialogResult.Yes);
        TestUi.Run(() => TestUi.Find<Button>(form, "btn_save").PerformClick());
        Assert.Contains("保存成功！\n是否继续添加人员？", TestUi.TakeMessages());
        // The saved row has COLL_TYPE "2" for the left-eye choice and no right template.
        Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM sys_person p JOIN iris_data d ON d.PERSON_ID=p.ID WHERE p.NAME=@p0 AND p.COLL_TYPE=@p1 AND d.IRIS_R1 IS NULL", "赵六", "2"));
    }

    [Fact]
    public void IdCardFillsStepOne()
    {
        // The card is a text file of key=value lines. Its photo entry is a file name in the same
        // folder.
        string card = Path.Combine(eyes, "card.txt");
        Directory.CreateDirectory(eyes);
        using (System.Drawing.Bitmap photo = new System.Drawing.Bitmap(30, 32, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            photo.Save(Path.Combine(eyes, "photo.bmp"), System.Drawing.Imaging.ImageFormat.Bmp);
        // The asserts below trace the mapping: sex=2 checks the female radio button, nation=03
        // picks 回族, and birth 19850512 is shown as 1985-05-12.
        File.WriteAllText(card, "name=孙七\nsex=2\nnation=03\nbirth=19850512\naddress=北京市东城区\nid=110101198505120029\nauthority=东城分局\nstart=20100101\nend=20300101\nphoto=photo.bmp\n");
        Environment.SetEnvironmentVariable("BRATETRO_IDCARD", card);
        TestUi.Run(() => TestUi.Find<Button>(form, "btn_readCard").PerformClick());
        Assert.Empty(TestUi.TakeMessages());
        TestUi.Run(() =>
        {
            Assert.Equal("孙七", TestUi.Find<TextBox>(form, "txt_name").Text);
            Assert.True(TestUi.Find<RadioButton>(form, "radio_female").Checked);
            Assert.Equal(nation.回族, TestUi.Find<ComboBox>(form, "comboBox_nation").SelectedItem);
            Assert.Equal("1985-05-12", TestUi.Find<TextBox>(form, "txt_birthday").Text);
            Assert.Equal("110101198505120029", TestUi.Find<TextBox>(form, "txt_IDCardNo").Text);
            Assert.NotNull(TestUi.Find<PictureBox>(form, "pic_IDFace").Image);
        });

        // No card on the reader.
        Environment.SetEnvironmentVariable("BRATETRO_IDCARD", Path.Combine(eyes, "none.txt"));
        TestUi.Run(() => TestUi.Find<Button>(form, "btn_readCard").PerformClick());
        Assert.Equal(new[] { "读卡失败，请检查卡片放置位置。" }, TestUi.TakeMessages());
        Assert.Equal("", TestUi.Run(() => TestUi.Find<TextBox>(form, "txt_name").Text));
    }

    [Fact]
    public void LocalPhotoOver200KBIsRefused()
    {
        Directory.CreateDirectory(eyes);
        string big = Path.Combine(eyes, "big.bmp");
        string small = Path.Combine(eyes, "small.bmp");
        // A 300×300 24-bit BMP has 900-byte rows, so 270000 pixel bytes plus a 54-byte header make
        // 270054 bytes, above 200 KB (204800). A 60×80 BMP has 180-byte rows and comes to 14454
        // bytes.
        using (System.Drawing.Bitmap photo = new System.Drawing.Bitmap(300, 300, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            photo.Save(big, System.Drawing.Imaging.ImageFormat.Bmp);
        using (System.Drawing.Bitmap photo = new System.Drawing.Bitmap(60, 80, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            photo.Save(small, System.Drawing.Imaging.ImageFormat.Bmp);
        TestUi.FileToOpen = big;
        TestUi.Run(() => TestUi.Find<Button>(form, "btn_localPhoto").PerformClick());
        Assert.Equal(new[] { "请选择小于200KB的图片" }, TestUi.TakeMessages());
        // The refused file leaves the photo box empty.
        Assert.Null(TestUi.Run(() => TestUi.Find<PictureBox>(form, "pic_IDFace").Image));
        TestUi.FileToOpen = small;
        TestUi.Run(() => TestUi.Find<Button>(form, "btn_localPhoto").PerformClick());
        // A height of 80 shows the small file was the one loaded.
        Assert.Equal(80, TestUi.Run(() => TestUi.Find<PictureBox>(form, "pic_IDFace").Image.Height));
    }

    [Fact]
    public void PasswordChangedIsTakenAtNextLogin()
    {
        IUserService users = (IUserService)DbService.getEntity("IUserService");
        // The TickCount suffix gives a new account id on each run.
        users.AddUser(new User { UserId = "pw" + Environment.TickCount, Name = "测试", Password = "123456", Active = 1, CreatTime = DateTime.Now });
        // Many runs add users named 测试, so the newest id is taken.
        User user = users.login(new User { UserId = Scalar<string>("SELECT user_id FROM sys_user WHERE name=@p0 ORDER BY id DESC LIMIT 1", "测试"), Password = "123456" });
        TestUi.Run(() =>
        {
            var edit = new BrateTro.insertForm.sysSetting.EditPassWord(user);
            edit.Show();
            // The first save has confirm text that does not match and is refused; the second, with
            // matching text, succeeds.
            TestUi.Find<TextBox>(edit, "txt_newPassword").Text = "abc";
            TestUi.Find<TextBox>(edit, "txt_confirmPassword").Text = "abd";
            TestUi.Find<Button>(edit, "btn_save").PerformClick();
            TestUi.Find<TextBox>(edit, "txt_confirmPassword").Text = "abc";
            TestUi.Find<Button>(edit, "btn_save").PerformClick();
        });
        Assert.Equal(new[] { "两次输入的密码不一致！", "修改密码成功！" }, TestUi.TakeMessages());
        // After the change the old password no longer logs in and the new one does.
        Assert.Null(users.login(new User { UserId = user.UserId, Password = "123456" }));
        Assert.NotNull(users.login(new User { UserId = user.UserId, Password = "abc" }));
    }

    /// <summary>
    /// Picks the first department node, then asserts the tab moved to page 1, which fails the test
    /// if any step-1 rule refused the input. SavePerson sets the ID number before calling this.
    /// </summary>
    private void FillStep1(string name)
    {
        TestUi.Run(() =>
        {
            TestUi.Find<TextBox>(form, "txt_name").Text = name;
            TestUi.Click(TestUi.Find<Button>(form, "btn_dropDept"));
            TreeView tree = TestUi.Find<TreeView>(form, "treeView_dept");
            TestUi.Click(tree, TestUi.Middle(tree.Nodes[0].Bounds));
            Assert.Equal(tree.Nodes[0].Text, TestUi.Find<TextBox>(form, "txt_dept").Text);
            TestUi.Find<Button>(form, "btn_nextStep12").PerformClick();
            Assert.Equal(1, TestUi.Find<TabControl>(form, "tabControl_Main").SelectedIndex);
        });
    }

    /// <summary>
    /// The capture button is enabled again when capture ends, so waiting for it means the images
    /// are ready for saving.
    /// </summary>
    private void Capture()
    {
        TestUi.Run(() => TestUi.Find<Button>(form, "btn_captureIris").PerformClick());
        Assert.True(TestUi.WaitFor(() => TestUi.Find<Button>(form, "btn_captureIris").Enabled));
    }

    /// <summary>
    /// Fills step 1 with the given ID number, captures, saves and answers Yes to the "add another?"
    /// prompt. It returns the new row's ID found by name, so names must be unique in sys_person.
    /// </summary>
    private long SavePerson(string name, string idCardNo)
    {
        TestUi.Run(() => TestUi.Find<TextBox>(form, "txt_IDCardNo").Text = idCardNo);
        FillStep1(name);
        Capture();
        TestUi.Answers.Enqueue(DialogResult.Yes);
        TestUi.Run(() => TestUi.Find<Button>(form, "btn_save").PerformClick());
        Assert.Contains("保存成功！\n是否继续添加人员？", TestUi.TakeMessages());
        return Scalar("SELECT ID FROM sys_person WHERE NAME=@p0", name);
    }

    /// <summary>
    /// Starts recognition, waits for its button to be enabled again, and returns the name label,
    /// which holds either the matched name or the failure text.
    /// </summary>
    private string Recognise()
    {
        TestUi.Run(() => TestUi.Find<Button>(form, "btn_startRecog").PerformClick());
        Assert.True(TestUi.WaitFor(() => TestUi.Find<Button>(form, "btn_startRecog").Enabled));
        return TestUi.Run(() => TestUi.Find<Label>(form, "label_name").Text);
    }

    /// <summary>
    /// Convert.ToInt64 accepts the boxed integer SQLite returns for COUNT and ID columns.
    /// </summary>
    private static long Scalar(string sql, params object[] values)
    {
        return Convert.ToInt64(Scalar<object>(sql, values));
    }

    private static T Scalar<T>(string sql, params object[] values)
    {
        using (SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection))
        {
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            // ExecuteScalar gives the first column of the first row.
            return (T)cmd.ExecuteScalar();
        }
    }
}
