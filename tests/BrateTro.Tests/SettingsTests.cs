/*
 * Drives the settings page of the running program end to end on TestUi's shared UI thread. Each
 * test logs in, places CtrlSysForm in FormMain's panel_Insert, opens a tab and clicks its buttons.
 * It then checks the message-box texts TestUi collected, the grids, and the rows the program's
 * services stored. The department and device tests start an OrgServer process on a free loopback
 * port and point the ServerIp/ServerPort settings at it; those settings are restored afterwards.
 * Modal edit dialogs are filled by a WinForms timer that ticks inside the dialog's own modal loop.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BrateTro;
using BrateTro.insertForm.sysSetting;
using BrateTro.irisDb;
using BrateTro.irisDb.model;
using BrateTro.irisDb.service;
using Xunit;

/// <summary>
/// Settings (CtrlSysForm placed in FormMain's panel_Insert by InsertImpl): departments fetched from the stand-in
/// organisation server (stubs/OrgServer), users, devices and sending the stored templates to a device.
/// </summary>
public class SettingsTests
{
    /// <summary>
    /// One Random for the whole class; it varies account names, device codes and department ids so
    /// they are unlikely to clash with rows other tests or earlier runs left in the database.
    /// </summary>
    private static readonly Random random = new Random();

    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test. Login returns at
    /// once when the main window is already visible. TakeMessages drops messages left by earlier
    /// tests, so the assertions see only their own.
    /// </summary>
    public SettingsTests()
    {
        TestUi.Login();
        TestUi.TakeMessages();
    }

    [Fact]
    public void DepartmentsFetchedFromServerFillTableTreeAndSearchNarrowsGrid()
    {
        // 市局 has a child with a child of its own (both listed under it); 外协单位's PID names no department.
        string json = "[{\"Id\":\"11\",\"Pid\":\"0\",\"Simplename\":\"市局\",\"Fullname\":\"某市公安局\",\"Num\":1}," +
            "{\"Id\":\"12\",\"Pid\":\"11\",\"Simplename\":\"刑侦支队\",\"Fullname\":\"刑事侦查支队\",\"Num\":1}," +
            "{\"Id\":\"13\",\"Pid\":\"12\",\"Simplename\":\"一大队\",\"Fullname\":\"刑侦一大队\",\"Num\":1}," +
            "{\"Id\":\"14\",\"Pid\":\"99\",\"Simplename\":\"外协单位\",\"Fullname\":\"外协单位\",\"Num\":2}]";
        // The port passed in goes unused here, since WithServer has already pointed the ServerPort
        // setting at it.
        WithServer(json, port =>
        {
            CtrlSysForm sys = OpenSettings("click1");
            TestUi.Run(() => TestUi.Find<Button>(sys, "btn_getDeptList").PerformClick());
            // Exactly one message, and its count is 4: the department whose parent is missing is
            // stored too.
            Assert.Equal(new[] { "获取组织机构成功，共4条" }, TestUi.TakeMessages());
            // The rows are read back through the program's own service, to show they were written
            // and not only displayed.
            DataTable stored = ((IDeptService)DbService.getEntity("IDeptService")).GetDepts();
            Assert.Equal(4, stored.Rows.Count);
            Assert.Equal("刑侦一大队", stored.Select("ID = 13")[0]["FULLNAME"]);

            TestUi.Run(() =>
            {
                // Roots get "∨ " and descendants the full-width indent with "＞ ". The grandchild
                // 一大队 sits at the same depth as its parent. 外协单位 is a root because its PID 99
                // matches no department.
                Assert.Equal(new[] { "∨ 市局", "　　＞ 刑侦支队", "　　＞ 一大队", "∨ 外协单位" }, GridColumn(CtrlDept.ctrlDept.dataGridView1, 1));
                // The handler is private, so it is invoked through reflection with a null sender.
                MethodInfo drop = typeof(FormMain).GetMethod("btn_dropDept_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                drop.Invoke(FormMain.formMain, new object[] { null, EventArgs.Empty });
                TreeView tree = TestUi.Find<TreeView>(FormMain.formMain, "treeView_dept");
                tree.Visible = false;
                // The tree shows full names and keeps the id in Tag. Like the grid, it lists the
                // grandchild directly under the first root, after its parent.
                Assert.Equal(2, tree.Nodes.Count);
                Assert.Equal("某市公安局", tree.Nodes[0].Text);
                Assert.Equal("11", tree.Nodes[0].Tag);
                Assert.Equal("刑事侦查支队", tree.Nodes[0].Nodes[0].Text);
                Assert.Equal("刑侦一大队", tree.Nodes[0].Nodes[1].Text);
                Assert.Equal("外协单位", tree.Nodes[1].Text);

                // The search matches part of the simple name: "支队" matches only 刑侦支队 of the four,
                // and the row keeps its indent. An empty search then brings back all four rows.
                TestUi.Find<TextBox>(sys, "txt_simpleName").Text = "支队";
                TestUi.Find<Button>(sys, "btn_searchDept").PerformClick();
                Assert.Equal(new[] { "　　＞ 刑侦支队" }, GridColumn(CtrlDept.ctrlDept.dataGridView1, 1));
                TestUi.Find<TextBox>(sys, "txt_simpleName").Text = "";
                TestUi.Find<Button>(sys, "btn_searchDept").PerformClick();
                Assert.Equal(4, CtrlDept.ctrlDept.dataGridView1.Rows.Count);
            });

            // Nothing listens on a fresh port: a message, and the table stays as it was.
            ConfigHelper.UpdateAppConfig("ServerPort", FreePort().ToString());
            // FreePort has released the port again, so the connection fails and the handler shows
            // the failure prefix followed by the error.
            TestUi.Run(() => TestUi.Find<Button>(sys, "btn_getDeptList").PerformClick());
            Assert.StartsWith("获取组织机构失败：", Assert.Single(TestUi.TakeMessages()));
            // A failed fetch leaves the stored rows in place instead of clearing them.
            Assert.Equal(4, ((IDeptService)DbService.getEntity("IDeptService")).GetDepts().Rows.Count);
        });
    }

    [Theory]
    [InlineData("sqlite")]
    [InlineData("mysql")]
    public void UserAddedRefusedWhenTakenEditedResetAndDeleted(string sqlType)
    {
        // The finally block switches back to sqlite whatever happens, so later tests run against
        // the fresh sqlite file.
        TestUi.SqlType(sqlType);
        try
        {
            ManageUser(sqlType);
        }
        finally
        {
            TestUi.SqlType("sqlite");
        }
    }

    private static void ManageUser(string sqlType)
    {
        IUserService userService = (IUserService)DbService.getEntity("IUserService");
        string account = "user" + random.Next(100000);
        CtrlSysForm sys = OpenSettings("click2");
        // The first save uses the existing account admin. It is refused and the dialog stays open
        // (DialogResult None). The second fill changes the account and adds the police and user
        // numbers, keeping the name and password typed before.
        WithDialog<FormUserEdit>(() => TestUi.Find<Button>(sys, "btn_add").PerformClick(), form =>
        {
            Fill(form, "txt_userId", "admin", "txt_name", "张三", "txt_password", "abc");
            TestUi.Find<Button>(form, "btn_save").PerformClick();
            Assert.Equal(DialogResult.None, form.DialogResult);
            Fill(form, "txt_userId", account, "txt_policeId", "J001", "txt_userNumber", "N001");
            TestUi.Find<Button>(form, "btn_save").PerformClick();
        });
        Assert.Equal(new[] { "该账号已存在！", "添加成功" }, TestUi.TakeMessages());
        // login returns the user's record when id and password match, so its Name proves the row
        // was stored.
        Assert.Equal("张三", userService.login(new User { UserId = account, Password = "abc" }).Name);

        TestUi.Run(() => CtrlUser.ctrlUser.dataGridView1.ClearSelection());
        TestUi.Run(() => TestUi.Find<Button>(sys, "btn_edit").PerformClick());
        Assert.Equal(new[] { "请先选择一个用户！" }, TestUi.TakeMessages());

        // Column 1 of the user grid holds the account; SelectRow asserts that exactly one row
        // matched.
        SelectRow(CtrlUser.ctrlUser.dataGridView1, account);
        WithDialog<FormUserEdit>(() => TestUi.Find<Button>(sys, "btn_edit").PerformClick(), form =>
        {
            // The edit dialog opens filled from the selected user's stored fields.
            Assert.Equal("J001", TestUi.Find<TextBox>(form, "txt_policeId").Text);
            Fill(form, "txt_name", "张三丰");
            TestUi.Find<Button>(form, "btn_save").PerformClick();
        });
        Assert.Equal(new[] { "修改成功" }, TestUi.TakeMessages());
        Assert.Contains("张三丰", TestUi.Run(() => GridColumn(CtrlUser.ctrlUser.dataGridView1, 2)));

        SelectRow(CtrlUser.ctrlUser.dataGridView1, account);
        // The Yes answer is queued before the click. The confirmation box blocks inside the click
        // handler, and AnswerMessageBoxes dequeues the answer there. Its text is recorded before
        // the result message.
        TestUi.Answers.Enqueue(DialogResult.Yes);
        TestUi.Run(() => TestUi.Find<Button>(sys, "btn_reset").PerformClick());
        Assert.Equal(new[] { "确定将用户" + account + "的密码重置为123456？", "密码重置成功" }, TestUi.TakeMessages());
        Assert.NotNull(userService.login(new User { UserId = account, Password = "123456" }));

        SelectRow(CtrlUser.ctrlUser.dataGridView1, account);
        TestUi.Answers.Enqueue(DialogResult.Yes);
        // Here the button is pressed and released through the X server at its middle, as a mouse
        // would, instead of through PerformClick.
        TestUi.Run(() => TestUi.Click(TestUi.Find<Button>(sys, "btn_del")));
        Assert.Equal(new[] { "确定删除用户" + account + "？", "删除成功" }, TestUi.TakeMessages());
        Assert.DoesNotContain(account, TestUi.Run(() => GridColumn(CtrlUser.ctrlUser.dataGridView1, 1)));
        // After deletion, login with the reset password returns null.
        Assert.Null(userService.login(new User { UserId = account, Password = "123456" }));
        // The account was written where sqlType points (deleting only marks it inactive), and nowhere else.
        Assert.Equal(1L, UserRows(sqlType, account));
        // With mysql, the sqlite file must hold no row for the account.
        if (sqlType == "mysql")
            Assert.Equal(0L, UserRows("sqlite", account));
    }

    /// <summary>
    /// Counts rows with plain SQL on the program's open connection for that backend, bypassing the
    /// services, so a row marked inactive still counts.
    /// </summary>
    private static long UserRows(string sqlType, string account)
    {
        string sql = "SELECT COUNT(*) FROM sys_user WHERE user_id=@account";
        if (sqlType == "mysql")
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql, _MySqlHelper.mySqlConnection);
            cmd.Parameters.AddWithValue("@account", account);
            return Convert.ToInt64(cmd.ExecuteScalar());
        }
        System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
        command.Parameters.AddWithValue("@account", account);
        return Convert.ToInt64(command.ExecuteScalar());
    }

    [Fact]
    public void DeviceAddedRefusedForBadIpAndSentTheStoredTemplates()
    {
        // Both ids are the first 8 bytes of a new GUID. All four iris fields share one 1024-byte
        // array of random bytes.
        IrisData irisData = new IrisData();
        irisData.id = BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0);
        irisData.personId = BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0);
        irisData.irisL1 = irisData.irisL2 = irisData.irisR1 = irisData.irisR2 = new byte[1024];
        random.NextBytes(irisData.irisL1);
        // AddIrisData returns 0 here for the added record.
        Assert.Equal(0, ((IPersonService)DbService.getEntity("IPersonService")).AddIrisData(irisData));
        // The count covers every local iris code, including those stored by other tests; the
        // initialisation message must report that same number.
        int stored = ((IRecognitionService)DbService.getEntity("IRecognitionService")).getAllIrisCodeLocal().Rows.Count;

        // The new device gets the port the OrgServer process listens on, so sending the templates
        // goes to that process.
        WithServer("[]", port =>
        {
            string code = "DEV" + random.Next(100000);
            CtrlSysForm sys = OpenSettings("click4");
            WithDialog<FormDeviceEdit>(() => TestUi.Find<Button>(sys, "btn_add").PerformClick(), form =>
            {
                // The last octet 256 is over 255, so the first save is refused with the IP message
                // and the dialog stays open. The second save changes only the IP.
                Fill(form, "txt_deviceCode", code, "txt_ip", "127.0.0.256", "txt_port", port.ToString());
                TestUi.Find<Button>(form, "btn_save").PerformClick();
                Fill(form, "txt_ip", "127.0.0.1");
                TestUi.Find<Button>(form, "btn_save").PerformClick();
            });
            Assert.Equal(new[] { "请输入正确的IP", "添加成功" }, TestUi.TakeMessages());

            SelectRow(CtrlDevice.ctrlDevice.dataGridView1, code);
            TestUi.Run(() => TestUi.Find<Button>(sys, "btn_initDevData").PerformClick());
            Assert.Equal(new[] { "初始化设备数据成功，共" + stored + "条" }, TestUi.TakeMessages());

            SelectRow(CtrlDevice.ctrlDevice.dataGridView1, code);
            TestUi.Answers.Enqueue(DialogResult.Yes);
            TestUi.Run(() => TestUi.Click(TestUi.Find<Button>(sys, "btn_del")));
            Assert.Equal(new[] { "确定删除设备" + code + "？", "删除成功" }, TestUi.TakeMessages());
            Assert.DoesNotContain(code, TestUi.Run(() => GridColumn(CtrlDevice.ctrlDevice.dataGridView1, 1)));
        });
    }

    /// <summary>
    /// Checks that nothing covers or clips a visible button or grid, and that each grid draws text
    /// in its first row.
    /// </summary>
    [Fact]
    public void EveryTabShowsItsButtonsAndItsGridWithItsTextsInsideTheWindow()
    {
        ((IDeptService)DbService.getEntity("IDeptService")).AddDept(new Dept { Id = random.Next(100000, 999999).ToString(), Pid = "0", Simplename = "显示单位", Fullname = "显示单位", Pids = "0", Version = "1", Num = 1, Tips = "" });
        ((IDeviceService)DbService.getEntity("IDeviceService")).AddDevice(new Device { DeviceCode = "SHOW" + random.Next(100000), Ip = "127.0.0.1", Port = "8090", Remarks = "" });
        // The department and device added above give those grids a first row to draw.
        CtrlSysForm sys = OpenSettings("click3");
        foreach (string tab in new[] { "label_device", "label_dept", "label_user", "label_sys" })
        {
            TestUi.Run(() =>
            {
                TestUi.Click(TestUi.Find<Label>(sys, tab));
                foreach (Control control in Descendants(sys))
                {
                    if (!control.Visible)
                        continue;
                    if (control is Button)
                    {
                        // Each corner is probed one pixel inside the border, e.g. x 1 and Width-2.
                        foreach (Point corner in new[] { new Point(1, 1), new Point(control.Width - 2, 1), new Point(1, control.Height - 2), new Point(control.Width - 2, control.Height - 2) })
                            Assert.Same(control, Shown(control, corner));
                    }
                    DataGridView grid = control as DataGridView;
                    if (grid == null)
                        continue;
                    // right sums the widths of the visible columns, so each probe lies just inside
                    // that column's right edge. For columns of 100 and 80 pixels, the probes are
                    // at x 98 and 178.
                    int right = 0;
                    foreach (DataGridViewColumn column in grid.Columns)
                    {
                        if (!column.Visible)
                            continue;
                        right += column.Width;
                        Assert.Same(grid, Shown(grid, new Point(right - 2, 2)));
                    }
                    Assert.Same(grid, Shown(grid, new Point(1, grid.Height - 2)));
                    // The first row's texts are drawn.
                    grid.ClearSelection();
                    // The selection is cleared first, so a highlight colour is not counted as
                    // text. The rectangle covers only the displayed part of row 0.
                    Rectangle row = grid.GetRowDisplayRectangle(0, true);
                    int dark = 0;
                    using (Bitmap bitmap = new Bitmap(grid.Width, grid.Height))
                    {
                        grid.DrawToBitmap(bitmap, new Rectangle(0, 0, grid.Width, grid.Height));
                        for (int y = row.Top; y < row.Bottom; y++)
                            for (int x = row.Left; x < row.Right; x++)
                                if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f)
                                    dark++;
                    }
                    Assert.True(dark > 50, grid.Parent.Name + " draws no text");
                }
            });
        }
    }

    /// <summary>The control, when the X server shows it (or one of its parts) at this point of it; else null.</summary>
    private static Control Shown(Control control, Point point)
    {
        // ControlAt gives the deepest control at that point. Walking up through Parent reaches
        // control when the hit is control itself or one of its children, such as a grid's scroll
        // bar; otherwise it ends at null.
        Control hit = TestUi.ControlAt(control, point);
        while (hit != null && hit != control)
            hit = hit.Parent;
        return hit;
    }

    private static System.Collections.Generic.List<Control> Descendants(Control parent)
    {
        // Depth-first: each control is listed before its own children.
        System.Collections.Generic.List<Control> all = new System.Collections.Generic.List<Control>();
        foreach (Control child in parent.Controls)
        {
            all.Add(child);
            all.AddRange(Descendants(child));
        }
        return all;
    }

    /// <summary>Places the settings page in panel_Insert as FormMain's 系统设置 does and opens a tab (clickN).</summary>
    private static CtrlSysForm OpenSettings(string tab)
    {
        return TestUi.Run(() =>
        {
            // setToFirst followed by SetPanelControl with "sys" leaves CtrlSysForm as
            // panel_Insert's first control, which the cast below relies on.
            FormMain.insertService.setToFirst(FormMain.formMain.panel_Insert);
            FormMain.insertService.SetPanelControl(FormMain.formMain.panel_Insert, "sys");
            CtrlSysForm sys = (CtrlSysForm)FormMain.formMain.panel_Insert.Controls[0];
            // tab names a private handler of CtrlSysForm, called through reflection.
            TestUi.Call(sys, tab);
            return sys;
        });
    }

    /// <summary>Runs open, which shows the modal dialog T, and fill on the dialog once it is up; the dialog is
    /// closed afterwards if fill left it open.</summary>
    private static void WithDialog<T>(Action open, Action<T> fill) where T : Form
    {
        Exception error = null;
        bool shown = false;
        TestUi.Run(() =>
        {
            // This is the WinForms timer, created on the UI thread. open blocks in the dialog's
            // modal loop, which still dispatches its ticks, so fill runs while the dialog is up.
            // The timer stops before fill so no later tick re-enters it. An exception is kept
            // rather than thrown out of the tick, and closing the form lets open return.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!(form is T) || !form.Visible)
                        continue;
                    timer.Stop();
                    shown = true;
                    try { fill((T)form); }
                    catch (Exception ex) { error = ex; }
                    if (form.Visible)
                        form.Close();
                    return;
                }
            };
            timer.Start();
            open();
            timer.Stop();
            timer.Dispose();
        });
        if (error != null)
            throw new Exception(error.Message, error);
        // If the dialog never appeared, open returned without any tick finding it and shown is
        // still false.
        Assert.True(shown);
    }

    private static void Fill(Form form, params string[] namesAndTexts)
    {
        for (int i = 0; i < namesAndTexts.Length; i += 2)
            TestUi.Find<TextBox>(form, namesAndTexts[i]).Text = namesAndTexts[i + 1];
    }

    /// <summary>
    /// Convert.ToString turns a null cell into "". The grid is read directly, so callers run this
    /// on the UI thread.
    /// </summary>
    private static string[] GridColumn(DataGridView grid, int column)
    {
        string[] values = new string[grid.Rows.Count];
        for (int i = 0; i < values.Length; i++)
            values[i] = Convert.ToString(grid.Rows[i].Cells[column].Value);
        return values;
    }

    private static void SelectRow(DataGridView grid, string column1Value)
    {
        TestUi.Run(() =>
        {
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
                if (Convert.ToString(row.Cells[1].Value) == column1Value)
                    row.Selected = true;
            Assert.Single(grid.SelectedRows);
        });
    }

    /// <summary>Starts stubs/OrgServer on a free loopback port with the given departments, points ServerIp/ServerPort
    /// at it for the body, then stops it and puts the settings back.</summary>
    private static void WithServer(string deptsJson, Action<int> body)
    {
        string oldIp = ConfigHelper.GetAppConfig("ServerIp");
        string oldPort = ConfigHelper.GetAppConfig("ServerPort");
        // The departments JSON goes to a temporary UTF-8 file whose path is passed to the server.
        string deptsFile = Path.GetTempFileName();
        File.WriteAllText(deptsFile, deptsJson, Encoding.UTF8);
        int port = FreePort();
        string args = "\"" + OrgServerExe() + "\" --port " + port + " --depts \"" + deptsFile + "\"";
        // Under Mono the exe is started through the mono command with the full argument string.
        // Otherwise the exe runs directly, and the arguments are cut to start at " --port",
        // dropping the quoted exe path.
        ProcessStartInfo info = Type.GetType("Mono.Runtime") != null ? new ProcessStartInfo("mono", args) : new ProcessStartInfo(OrgServerExe(), args.Substring(args.IndexOf(" --port")));
        info.UseShellExecute = false;
        info.RedirectStandardOutput = true;
        Process server = Process.Start(info);
        try
        {
            // ReadLine blocks until the server prints its first line, so it is listening before
            // the settings are changed and body runs.
            Assert.StartsWith("OrgServer listening", server.StandardOutput.ReadLine());
            ConfigHelper.UpdateAppConfig("ServerIp", "127.0.0.1");
            ConfigHelper.UpdateAppConfig("ServerPort", port.ToString());
            body(port);
        }
        finally
        {
            // The server is killed even when body fails; the old settings and the temporary file
            // are then restored and removed.
            server.Kill();
            server.WaitForExit();
            ConfigHelper.UpdateAppConfig("ServerIp", oldIp);
            ConfigHelper.UpdateAppConfig("ServerPort", oldPort);
            File.Delete(deptsFile);
        }
    }

    private static int FreePort()
    {
        // Binding to port 0 lets the system pick a free port. Stopping the listener frees it again
        // for the caller.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>The stand-in's exe as built under stubs/OrgServer/bin.</summary>
    private static string OrgServerExe()
    {
        // Walks up from the base directory to the first folder containing stubs/OrgServer/bin. It
        // takes the first OrgServer.exe found anywhere below that bin.
        for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
        {
            string bin = Path.Combine(dir.FullName, "stubs", "OrgServer", "bin");
            if (Directory.Exists(bin))
                return Directory.GetFiles(bin, "OrgServer.exe", SearchOption.AllDirectories)[0];
        }
        throw new FileNotFoundException("stubs/OrgServer/bin/.../OrgServer.exe not found: build stubs/OrgServer/OrgServer.csproj");
    }
}
