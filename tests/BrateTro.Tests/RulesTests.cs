using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using BrateTro;
using BrateTro.insertForm.sysSetting;
using Xunit;

/// <summary>
/// The rules the jobs rest on: the ID number and name checks of step 1 and the edit page, the iris code list that
/// saving and recognition match against, and the server address tab.
/// </summary>
public class RulesTests
{
    [Fact]
    public void IdNumberCheckTakesRealDatesAndTheCheckCharacter()
    {
        Assert.True(Validation.CheckIDCard("110101199003072615"));
        Assert.True(Validation.CheckIDCard("11010119900307002X"));
        Assert.True(Validation.CheckIDCard("11010119900307002x"));
        Assert.True(Validation.CheckIDCard("110101900307261"));
        Assert.False(Validation.CheckIDCard("110101199003072614"));
        Assert.False(Validation.CheckIDCard("110101199002302613"));
        Assert.False(Validation.CheckIDCard("110101900230261"));
        Assert.False(Validation.CheckIDCard("110101" + DateTime.Now.AddYears(1).ToString("yyyy") + "01010000"));
        Assert.False(Validation.CheckIDCard("11010119900307261"));
        Assert.False(Validation.CheckIDCard("1101011990030A2615"));
    }

    [Fact]
    public void NameCheckTakesChineseNamesOnly()
    {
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
        list.CreateList(codes);
        list.MatchOneEye(Raw(eyes, "eye1"), out distance, out first);
        list.MatchOneEye(Raw(eyes, "eye2"), out distance, out second);
        codes.Rows.Add(101L, first, first, DBNull.Value, DBNull.Value);
        codes.Rows.Add(202L, DBNull.Value, DBNull.Value, second, second);
        list.CreateList(codes);

        int index = list.MatchOneEye(Raw(eyes, "eye2"), out distance, out second);
        Assert.Equal("202", list.GetUserForIndex(index));
        Assert.Equal("101", list.GetUserForIndex(list.MatchOneEye(Raw(eyes, "eye1"), out distance, out first)));
        Assert.Equal(0, list.MatchOneEye(Raw(eyes, "eye3"), out distance, out unknown));
        Directory.Delete(eyes, true);
    }

    [Fact]
    public void ServerAddressIsCheckedAndSaved()
    {
        Assert.True(CtrlServer.IsIPAddress("192.168.1.254"));
        Assert.False(CtrlServer.IsIPAddress("192.168.1.256"));
        Assert.False(CtrlServer.IsIPAddress("192.168.1"));
        Assert.True(CtrlServer.IsIPPort("65535"));
        Assert.False(CtrlServer.IsIPPort("65536"));
        Assert.False(CtrlServer.IsIPPort("80a"));

        string oldIp = ConfigHelper.GetAppConfig("ServerIp");
        string oldPort = ConfigHelper.GetAppConfig("ServerPort");
        TestUi.Login();
        TestUi.TakeMessages();
        TestUi.Run(() =>
        {
            FormMain.insertService.setToFirst(FormMain.formMain.panel_Insert);
            FormMain.insertService.SetPanelControl(FormMain.formMain.panel_Insert, "sys");
            CtrlSysForm sys = (CtrlSysForm)FormMain.formMain.panel_Insert.Controls[0];
            TestUi.Call(sys, "click3");
            CtrlServer server = TestUi.Find<CtrlServer>(sys, "CtrlServer");
            Assert.Equal(oldIp, TestUi.Find<TextBox>(server, "textBoxServerIp").Text);
            TestUi.Find<TextBox>(server, "textBoxServerIp").Text = "10.0.0";
            TestUi.Find<Button>(server, "btn_save").PerformClick();
            TestUi.Find<TextBox>(server, "textBoxServerIp").Text = "10.0.0.9";
            TestUi.Find<TextBox>(server, "textBoxServerPort").Text = "70000";
            TestUi.Find<Button>(server, "btn_save").PerformClick();
            TestUi.Find<TextBox>(server, "textBoxServerPort").Text = "9090";
            TestUi.Answers.Enqueue(DialogResult.Yes);
            TestUi.Find<Button>(server, "btn_save").PerformClick();
        });
        Assert.Equal(new[] { "请输入正确的IP", "请输入正确的端口", "确定保存修改？", "保存成功" }, TestUi.TakeMessages());
        Assert.Equal("10.0.0.9", ConfigHelper.GetAppConfig("ServerIp"));
        Assert.Equal("9090", ConfigHelper.GetAppConfig("ServerPort"));
        ConfigHelper.UpdateAppConfig("ServerIp", oldIp);
        ConfigHelper.UpdateAppConfig("ServerPort", oldPort);
    }

    private static byte[] Raw(string folder, string name)
    {
        int width = 0, height = 0;
        using (Bitmap image = new Bitmap(Path.Combine(folder, name + ".png")))
            return ImageFormatter.BitmapFactory.ImageToRaw8BitByteArray(image, ref width, ref height);
    }
}
