/*
 * Checks the rules the screens rest on: services that turn database failures into return values
 * and messages, ID-number and name validation, IrisCodeListMgr matching, and the server address
 * tab. The failure tests log in and then break the connection from outside, either with an
 * exclusive SQLite transaction on a second connection or with a KILL of the MySQL server thread.
 * Each puts the connection back in a finally block. The validation and matching tests call the
 * code directly, without the window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using BrateTro;
using BrateTro.insertForm.sysSetting;
using BrateTro.irisDb;
using BrateTro.irisDb.model;
using BrateTro.irisDb.service;
using MySql.Data.MySqlClient;
using Xunit;

/// <summary>
/// The rules the screens rest on: the ID number and name checks of step 1 and the edit page, the iris code list that
/// saving and recognition match against, the server address tab, and the services' answers when the database
/// fails.
/// </summary>
public class RulesTests
{
    [Fact]
    public void LockedDatabaseIsAnsweredAsAnErrorByTheServicesAndNotThrown()
    {
        TestUi.Login();
        TestUi.TakeMessages();
        SQLiteConnection connection = _SqliteHelper.sqliteConnection;
        // Saved so the finally block can put back the connection's own timeout.
        int timeout = connection.DefaultTimeout;
        // Another program holds the database file, e.g. a second copy writing to it.
        using (SQLiteConnection other = new SQLiteConnection("Data Source=" + connection.FileName))
        {
            other.Open();
            using (SQLiteCommand begin = new SQLiteCommand("BEGIN EXCLUSIVE", other))
                begin.ExecuteNonQuery();
            // One second, so each blocked service call gives up quickly.
            connection.DefaultTimeout = 1;
            try
            {
                TestUi.Run(() =>
                {
                    IPersonService persons = (IPersonService)DbService.getEntity("IPersonService");
                    IRecognitionService recognition = (IRecognitionService)DbService.getEntity("IRecognitionService");
                    // Writes answer -1, counts and tables answer 0 and empty, and the last two
                    // calls answer non-zero. None of them throws.
                    Assert.Equal(-1, ((IDeptService)DbService.getEntity("IDeptService")).AddDept(new Dept { Id = "7", Pid = "0", Simplename = "锁定" }));
                    Assert.Equal(-1, ((IDeviceService)DbService.getEntity("IDeviceService")).AddDevice(new Device { DeviceCode = "锁定", Ip = "127.0.0.1", Port = "1" }));
                    Assert.Equal(-1, persons.AddIrisData(new IrisData { id = 7, personId = 7 }));
                    Assert.Equal(0, persons.GetCountOfPerson());
                    Assert.Equal(0, recognition.getAllIrisCodeLocal().Rows.Count);
                    string deptName = "";
                    Person person = new Person();
                    Assert.NotEqual(0, recognition.GetInfoById(7, ref deptName, ref person));
                    Assert.NotEqual(0, ((IIrisDataCollService)DbService.getEntity("IIrisDataCollService")).UpdateColldata(7, "1", "admin", ""));
                });
            }
            finally
            {
                // The timeout is put back before the lock is released.
                connection.DefaultTimeout = timeout;
                using (SQLiteCommand rollback = new SQLiteCommand("ROLLBACK", other))
                    rollback.ExecuteNonQuery();
            }
        }
        // One message from each service.
        Assert.Equal(7, TestUi.TakeMessages().Count);
    }

    [Fact]
    public void LostMySqlConnectionIsAnsweredAsAnErrorByTheUserService()
    {
        TestUi.Login();
        TestUi.TakeMessages();
        TestUi.SqlType("mysql");
        try
        {
            IUserService users = (IUserService)DbService.getEntity("IUserService");
            // The connection is killed before each call, so every call meets a dead connection.
            LoseMySqlConnection();
            Assert.Equal(-1, TestUi.Run(() => users.AddUser(new User { UserId = "lost", Name = "断开", Password = "1", Active = 1, CreatTime = DateTime.Now })));
            LoseMySqlConnection();
            Assert.Equal(0, TestUi.Run(() => users.GetUserCountByUserId("admin")));
            LoseMySqlConnection();
            Assert.Equal(0, TestUi.Run(() => users.GetCount()));
            List<string> messages = TestUi.TakeMessages();
            // One message for each call. The first and third are the "connection lost, restart"
            // text.
            Assert.Equal(3, messages.Count);
            Assert.Equal("数据库连接断开，请重启软件！", messages[0]);
            Assert.Equal("数据库连接断开，请重启软件！", messages[2]);
        }
        finally
        {
            // Reopens the connection the last kill left dead before switching back to sqlite.
            _MySqlHelper.OpenDB();
            TestUi.SqlType("sqlite");
        }
    }

    /// <summary>The server ends the program's MySQL connection, as on a restart or a network fault.</summary>
    private static void LoseMySqlConnection()
    {
        // A previous kill may have closed the connection. It is reopened so ServerThread names a
        // live thread.
        if (_MySqlHelper.mySqlConnection.State != ConnectionState.Open)
            _MySqlHelper.OpenDB();
        // A second connection built from the same config keys, without naming a database, issues
        // the KILL.
        string connStr = "server=" + ConfigHelper.GetAppConfig("server") + ";port=" + ConfigHelper.GetAppConfig("databasePort") + ";user=" + ConfigHelper.GetAppConfig("databaseUser") + ";password=" + ConfigHelper.GetAppConfig("databasePassword");
        using (MySqlConnection server = new MySqlConnection(connStr))
        {
            server.Open();
            using (MySqlCommand kill = new MySqlCommand("KILL " + _MySqlHelper.mySqlConnection.ServerThread, server))
                kill.ExecuteNonQuery();
        }
    }

    [Fact]
    public void IdNumberCheckTakesRealDatesAndTheCheckCharacter()
    {
        // Under the mod 11-2 check, weights 7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2 over the first 17
        // digits of ...2615 sum to 194. 194 mod 11 = 7, which maps to 5, so ending 2614 fails. For
        // ...002X the sum is 156, 156 mod 11 = 2, which maps to X in either case.
        Assert.True(Validation.CheckIDCard("110101199003072615"));
        Assert.True(Validation.CheckIDCard("11010119900307002X"));
        Assert.True(Validation.CheckIDCard("11010119900307002x"));
        // A 15-digit number with a two-digit year and no check character passes if its date is
        // real.
        Assert.True(Validation.CheckIDCard("110101900307261"));
        Assert.False(Validation.CheckIDCard("110101199003072614"));
        // February 30 is refused in both the 18-digit and the 15-digit form, as is a birth year
        // after the current one.
        Assert.False(Validation.CheckIDCard("110101199002302613"));
        Assert.False(Validation.CheckIDCard("110101900230261"));
        Assert.False(Validation.CheckIDCard("110101" + DateTime.Now.AddYears(1).ToString("yyyy") + "01010000"));
        Assert.False(Validation.CheckIDCard("11010119900307261"));
        Assert.False(Validation.CheckIDCard("1101011990030A2615"));
    }

    [Fact]
    public void NameCheckTakesChineseNamesOnly()
    {
        // Two or more Chinese characters, with a middle dot allowed between parts. A single
        // character, Latin letters, digits or a leading dot are refused.
        Assert.True(Validation.CheckName("张三"));
        Assert.True(Validation.CheckName("阿依古丽·买买提"));
        Assert.False(Validation.CheckName("张"));
        Assert.False(Validation.CheckName("Tom"));
        Assert.False(Validation.CheckName("张3"));
        Assert.False(Validation.CheckName("·张三"));
    }

    [Fact]
    public void CodeListFindsTheSecondPersonAndNotAnUnknownEye()
    {
        string eyes = Path.Combine(Path.GetTempPath(), "bratetro-rules-" + Guid.NewGuid().ToString("N"));
        IrisCodeListMgr list = new IrisCodeListMgr();
        DataTable codes = new DataTable();
        codes.Columns.Add("PERSON_ID", typeof(long));
        foreach (string column in new[] { "IRIS_L1", "IRIS_L2", "IRIS_R1", "IRIS_R2" })
            codes.Columns.Add(column, typeof(byte[]));
        for (int seed = 1; seed <= 3; seed++)
            TestUi.WriteEye(eyes, "eye" + seed, seed);
        object first, second, unknown;
        float distance;
        // The list is first built from the empty table only so MatchOneEye can hand back each
        // image's code through its last out parameter.
        list.CreateList(codes);
        list.MatchOneEye(Raw(eyes, "eye1"), out distance, out first);
        list.MatchOneEye(Raw(eyes, "eye2"), out distance, out second);
        // Person 101 has only left templates and person 202 only right ones, so each match shows
        // which columns the list reads.
        codes.Rows.Add(101L, first, first, DBNull.Value, DBNull.Value);
        codes.Rows.Add(202L, DBNull.Value, DBNull.Value, second, second);
        list.CreateList(codes);

        int index = list.MatchOneEye(Raw(eyes, "eye2"), out distance, out second);
        // The matched index maps back to the person id as text.
        Assert.Equal("202", list.GetUserForIndex(index));
        Assert.Equal("101", list.GetUserForIndex(list.MatchOneEye(Raw(eyes, "eye1"), out distance, out first)));
        // The unknown eye gives index 0, the value the test treats as no match.
        Assert.Equal(0, list.MatchOneEye(Raw(eyes, "eye3"), out distance, out unknown));
        Directory.Delete(eyes, true);
    }

    [Fact]
    public void ServerAddressIsCheckedAndSaved()
    {
        // Four dot-separated parts, each from 0 to 255. Ports are digits only, up to 65535.
        Assert.True(CtrlServer.IsIPAddress("192.168.1.254"));
        Assert.False(CtrlServer.IsIPAddress("192.168.1.256"));
        Assert.False(CtrlServer.IsIPAddress("192.168.1"));
        Assert.True(CtrlServer.IsIPPort("65535"));
        Assert.False(CtrlServer.IsIPPort("65536"));
        Assert.False(CtrlServer.IsIPPort("80a"));

        // Kept so the settings can be put back after the save.
        string oldIp = ConfigHelper.GetAppConfig("ServerIp");
        string oldPort = ConfigHelper.GetAppConfig("ServerPort");
        TestUi.Login();
        TestUi.TakeMessages();
        TestUi.Run(() =>
        {
            FormMain.insertService.setToFirst(FormMain.formMain.panel_Insert);
            FormMain.insertService.SetPanelControl(FormMain.formMain.panel_Insert, "sys");
            CtrlSysForm sys = (CtrlSysForm)FormMain.formMain.panel_Insert.Controls[0];
            // click3 opens the server tab inside the system panel.
            TestUi.Call(sys, "click3");
            CtrlServer server = TestUi.Find<CtrlServer>(sys, "CtrlServer");
            Assert.Equal(oldIp, TestUi.Find<TextBox>(server, "textBoxServerIp").Text);
            // First a three-part IP is refused, then port 70000, then valid values saved after Yes
            // to the confirm question.
            TestUi.Find<TextBox>(server, "textBoxServerIp").Text = "10.0.0";
            TestUi.Find<Button>(server, "btn_save").PerformClick();
            TestUi.Find<TextBox>(server, "textBoxServerIp").Text = "10.0.0.9";
            TestUi.Find<TextBox>(server, "textBoxServerPort").Text = "70000";
            TestUi.Find<Button>(server, "btn_save").PerformClick();
            TestUi.Find<TextBox>(server, "textBoxServerPort").Text = "9090";
            TestUi.Answers.Enqueue(DialogResult.Yes);
            TestUi.Find<Button>(server, "btn_save").PerformClick();
        });
        // The confirm question is recorded among the messages, between the two refusals and the
        // success.
        Assert.Equal(new[] { "请输入正确的IP", "请输入正确的端口", "确定保存修改？", "保存成功" }, TestUi.TakeMessages());
        Assert.Equal("10.0.0.9", ConfigHelper.GetAppConfig("ServerIp"));
        Assert.Equal("9090", ConfigHelper.GetAppConfig("ServerPort"));
        ConfigHelper.UpdateAppConfig("ServerIp", oldIp);
        ConfigHelper.UpdateAppConfig("ServerPort", oldPort);
    }

    private static byte[] Raw(string folder, string name)
    {
        int width = 0, height = 0;
        // Loads the PNG that TestUi.WriteEye wrote and turns it into 8-bit raw bytes for
        // MatchOneEye.
        using (Bitmap image = new Bitmap(Path.Combine(folder, name + ".png")))
            return ImageFormatter.BitmapFactory.ImageToRaw8BitByteArray(image, ref width, ref height);
    }
}
