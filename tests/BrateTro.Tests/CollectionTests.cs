/*
 * Tests the collection list and the detail page as they sit in FormMain.formMain.panel_Insert.
 * Each test first stores a department and a person with iris data through the services. OpenList
 * then puts the list in the panel, FindRow looks up the person's row by name, and OpenDetail
 * clicks that row's 详情 cell with simulated mouse input. The tests check the labels shown, read the
 * saved person back with Stored through personService.GetDetail, and compare the message boxes
 * raised with what TestUi.TakeMessages returns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BrateTro;
using BrateTro.insertForm;
using BrateTro.insertForm.collection;
using BrateTro.irisDb;
using BrateTro.irisDb.model;
using BrateTro.irisDb.service;
using Xunit;

/// <summary>
/// Collection list (CtrlCollectionFrom) and detail page (CtrlDetail), placed in FormMain's panel_Insert by InsertImpl.
/// </summary>
public class CollectionTests
{
    /// <summary>
    /// Shared by the static helpers: department ids come from 100000-999999, and the numbers added
    /// to department names make them vary from run to run on the same database.
    /// </summary>
    private static readonly Random random = new Random();
    private readonly IPersonService personService;

    public CollectionTests()
    {
        TestUi.Login();
        personService = (IPersonService)DbService.getEntity("IPersonService");
        // Takes any messages left from earlier work, so each test's TakeMessages checks cover only
        // its own dialogs.
        TestUi.TakeMessages();
    }

    [Fact]
    public void SavedPersonIsListedAndOpensOnDetailThenBack()
    {
        string dept = "采集单位" + random.Next(1000);
        long personId = AddPerson("李秀英", "2", AddDept(dept));
        CtrlCollectionFrom list = OpenList();
        DataGridViewRow row = TestUi.Run(() => FindRow(list, "李秀英"));
        // Sex "2" from AddPerson is shown as 女, and a newly added person as 未上传.
        Assert.Equal("女", TestUi.Run(() => row.Cells["Column_sex"].Value));
        Assert.Equal("未上传", TestUi.Run(() => row.Cells["Column_flagUpload"].Value));
        Assert.Equal(dept, TestUi.Run(() => row.Cells["Column_dept"].Value));
        // The longest upload state is shown whole.
        using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("UPDATE sys_person SET FLAG_UPLOAD='3' WHERE ID=@id", _SqliteHelper.sqliteConnection))
        {
            // FLAG_UPLOAD is written straight into sys_person, without the service; the list is
            // opened again just below so that the grid shows the new state.
            cmd.Parameters.AddWithValue("@id", personId);
            cmd.ExecuteNonQuery();
        }
        list = OpenList();
        TestUi.Run(() =>
        {
            DataGridViewCell state = FindRow(list, "李秀英").Cells["Column_flagUpload"];
            Assert.Equal("上传失败，部门不存在", state.Value);
            // The text measured in the cell's inherited font must be narrower than the column, so
            // the longest state is not cut off.
            Assert.True(TextRenderer.MeasureText((string)state.Value, state.InheritedStyle.Font).Width < state.OwningColumn.Width);
        });

        CtrlDetail detail = OpenDetail(list, "李秀英");
        TestUi.Run(() =>
        {
            // Opening the detail page makes FormMain.person the chosen person; the edit tests read
            // FormMain.person.id for this reason.
            Assert.Equal(personId, FormMain.person.id);
            Assert.Equal("李秀英", TestUi.Find<Label>(detail, "label_det_name").Text);
            Assert.Equal("女", TestUi.Find<Label>(detail, "label_det_sex").Text);
            Assert.Equal("汉族", TestUi.Find<Label>(detail, "label_det_nation").Text);
            Assert.Equal(dept, TestUi.Find<Label>(detail, "label_det_dept").Text);
            // The two quality labels show qL1 "80" and qR1 "75" from AddPerson, with 质量： in front.
            Assert.Equal("质量：80", TestUi.Find<Label>(detail, "label_det_qL").Text);
            Assert.Equal("质量：75", TestUi.Find<Label>(detail, "label_det_qR").Text);
            Assert.NotNull(TestUi.Find<PictureBox>(detail, "pic_det_photo").Image);
            Assert.NotNull(TestUi.Find<PictureBox>(detail, "pic_det_imageL1").Image);
            Assert.NotNull(TestUi.Find<PictureBox>(detail, "pic_det_imageR1").Image);
            TestUi.Find<Button>(detail, "btn_back").PerformClick();
            // After the back button, the control at index 0 of panel_Insert is a list again.
            Assert.IsType<CtrlCollectionFrom>(FormMain.formMain.panel_Insert.Controls[0]);
        });
        // The whole run through list, detail and back raises no message box.
        Assert.Empty(TestUi.TakeMessages());
    }

    [Fact]
    public void EditSavedChangesNameNationAndDepartment()
    {
        // A person whose department is no longer stored is not saved until one is picked.
        AddPerson("王国庆", "1", "0");
        CtrlDetail orphan = OpenDetail(OpenList(), "王国庆");
        TestUi.Run(() =>
        {
            TestUi.Find<Button>(orphan, "btn_edit").PerformClick();
            TestUi.Find<Button>(orphan, "btn_saveEdit").PerformClick();
        });
        // Saving with department id "0" and no department picked gives exactly one message.
        Assert.Equal(new[] { "部门信息不能为空" }, TestUi.TakeMessages());

        AddPerson("王建国", "1", AddDept("原单位" + random.Next(1000)));
        // Listed last, so that it is not the node the tree selects by itself.
        string newDeptId = AddDept("新单位" + random.Next(1000), 99);
        CtrlDetail detail = OpenDetail(OpenList(), "王建国");
        TestUi.Run(() =>
        {
            TestUi.Find<Button>(detail, "btn_edit").PerformClick();
            TestUi.Find<TextBox>(detail, "txt_edit_name").Text = "王建军";
            // 回族 is stored as nation "3", as checked after saving; AddPerson stores nation "1",
            // which the first test shows as 汉族.
            TestUi.Find<ComboBox>(detail, "comboBox_edit_nation").SelectedItem = nation.回族;
            // Opens the department tree, then clicks the new department's node in the middle of
            // its bounds. EnsureVisible scrolls it into view first, so those bounds lie inside the
            // tree. Only root nodes are searched, which is enough because AddDept always gives Pid
            // "0".
            TestUi.Click(TestUi.Find<Button>(detail, "btn_dropDept"));
            TreeView tree = TestUi.Find<TreeView>(detail, "treeView_dept");
            foreach (TreeNode node in tree.Nodes)
            {
                if ((string)node.Tag != newDeptId)
                    continue;
                node.EnsureVisible();
                TestUi.Click(tree, TestUi.Middle(node.Bounds));
                break;
            }
            TestUi.Find<Button>(detail, "btn_saveEdit").PerformClick();
            // The name label changes right after the save, without reopening the page.
            Assert.Equal("王建军", TestUi.Find<Label>(detail, "label_det_name").Text);
        });
        Assert.Equal(new[] { "保存成功" }, TestUi.TakeMessages());
        Person stored = Stored(FormMain.person.id);
        Assert.Equal("王建军", stored.name);
        Assert.Equal("3", stored.nation);
        // The tree Tag holds the id as a string, while Person.deptId is a long.
        Assert.Equal(Convert.ToInt64(newDeptId), stored.deptId);
    }

    [Fact]
    public void FifteenDigitIdWithItsBirthdayIsAcceptedOnEdit()
    {
        AddPerson("赵一曼", "2", AddDept("证件单位" + random.Next(1000)));
        // 12 fixed digits plus 3 random ones (100-999) make a 15-digit number. In the old 15-digit
        // ID format its 7th to 12th digits, 900101, are the birth date as yymmdd, which is
        // 1990-01-01 and matches the birthday typed below.
        string idCardNo = "110105900101" + random.Next(100, 1000);
        CtrlDetail detail = OpenDetail(OpenList(), "赵一曼");
        TestUi.Run(() =>
        {
            TestUi.Find<Button>(detail, "btn_edit").PerformClick();
            TestUi.Find<TextBox>(detail, "txt_edit_idCardNo").Text = idCardNo;
            TestUi.Find<TextBox>(detail, "txt_edit_birthday").Text = "1990-01-01";
            TestUi.Find<Button>(detail, "btn_saveEdit").PerformClick();
        });
        Assert.Equal(new[] { "保存成功" }, TestUi.TakeMessages());
        Person stored = Stored(FormMain.person.id);
        Assert.Equal(idCardNo, stored.idCardNo);
        // Only the date part is compared, not the time of day.
        Assert.Equal(new DateTime(1990, 1, 1), stored.birthday.Date);
    }

    [Fact]
    public void DeleteRemovesPersonAndIrisesAndReturnsToList()
    {
        long personId = AddPerson("孙立人", "1", AddDept("删除单位" + random.Next(1000)));
        CtrlDetail detail = OpenDetail(OpenList(), "孙立人");
        // One Yes is queued for the confirmation box, so the messages are the question and then
        // the success notice.
        TestUi.Answers.Enqueue(DialogResult.Yes);
        TestUi.Run(() => TestUi.Find<Button>(detail, "btn_delete").PerformClick());
        Assert.Equal(new[] { "确认删除此人员信息？", "删除成功！" }, TestUi.TakeMessages());
        // After deletion, panel_Insert shows the list again, and the person is no longer in it.
        CtrlCollectionFrom list = TestUi.Run(() => (CtrlCollectionFrom)FormMain.formMain.panel_Insert.Controls[0]);
        Assert.Null(TestUi.Run(() => FindRow(list, "孙立人")));
        // A removed person reads back from GetDetail with id 0.
        Assert.Equal(0, Stored(personId).id);
        DataTable codes = new DataTable();
        personService.GetAllIrisCode(ref codes);
        // No iris code rows are left for the person.
        Assert.Empty(codes.Select("PERSON_ID = " + personId));
    }

    private static CtrlCollectionFrom OpenList()
    {
        return TestUi.Run(() =>
        {
            // Each call places a list in panel_Insert and returns the control at index 0. Tests
            // call it again after changing the database so that the grid shows the new data.
            FormMain.insertService.setToFirst(FormMain.formMain.panel_Insert);
            FormMain.insertService.SetPanelControl(FormMain.formMain.panel_Insert, "collect");
            return (CtrlCollectionFrom)FormMain.formMain.panel_Insert.Controls[0];
        });
    }

    /// <summary>Clicks the person's 详情 button cell and gives the detail page it placed in panel_Insert.</summary>
    private static CtrlDetail OpenDetail(CtrlCollectionFrom list, string name)
    {
        return TestUi.Run(() =>
        {
            DataGridViewRow row = FindRow(list, name);
            DataGridViewCell cell = row.Cells["Column_detail"];
            // Checking the button text first makes sure the click lands on the 详情 column.
            Assert.Equal("详情", cell.FormattedValue);
            Rectangle bounds = list.dataGridView1.GetCellDisplayRectangle(cell.ColumnIndex, row.Index, false);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0);
            // A cell has no PerformClick, so the grid's protected mouse handlers are invoked by
            // reflection, in press, release, click order, at the middle of the cell. The grid then
            // raises its own cell events as it would for a real click.
            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list.dataGridView1, new object[] { click });
            return (CtrlDetail)FormMain.formMain.panel_Insert.Controls[0];
        });
    }

    private static DataGridViewRow FindRow(CtrlCollectionFrom list, string name)
    {
        foreach (DataGridViewRow row in list.dataGridView1.Rows)
            if ((string)row.Cells["Column_name"].Value == name)
                return row;
        // Gives null when no row has exactly this name; the delete test relies on this.
        return null;
    }

    private Person Stored(long id)
    {
        Person person = new Person();
        IrisData irisData = new IrisData();
        // GetDetail fills both ref arguments; the iris data is read but not used.
        personService.GetDetail(id, ref person, ref irisData);
        return person;
    }

    private static string AddDept(string simplename, int num = 0)
    {
        Dept dept = new Dept();
        // Ids are random six-digit strings; AddDept must return 0 for success.
        dept.Id = random.Next(100000, 999999).ToString();
        dept.Pid = "0";
        dept.Simplename = simplename;
        dept.Fullname = simplename;
        // Num defaults to 0; the edit test passes 99 to list its department after the others.
        dept.Num = num;
        Assert.Equal(0, ((IDeptService)DbService.getEntity("IDeptService")).AddDept(dept));
        return dept.Id;
    }

    /// <summary>Stores a person with both irises as FormMain.btn_save_Click does (random templates match no eye).</summary>
    private long AddPerson(string name, string sex, string deptId)
    {
        Person person = new Person();
        // Ids come from the first 8 bytes of a new Guid, so they can be negative.
        person.id = BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0);
        person.name = name;
        person.sex = sex;
        person.nation = "1";
        person.deptId = Convert.ToInt64(deptId);
        person.photoData = "data:image/png;base64," + Bmp64(Color.Gray);
        person.collType = "3";
        person.collTime = DateTime.Now;
        Assert.Equal(0, personService.AddPerson(person));
        IrisData irisData = new IrisData();
        irisData.id = BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0);
        irisData.personId = person.id;
        // Each eye's two entries share one random 1024-byte template, the size of a
        // CreateLongIrisCode template.
        irisData.irisL1 = irisData.irisL2 = RandomTemplate();
        irisData.irisR1 = irisData.irisR2 = RandomTemplate();
        irisData.imageL1Data = irisData.imageL2Data = "data:image/bmp;base64," + Bmp64(Color.Black);
        irisData.imageR1Data = irisData.imageR2Data = "data:image/bmp;base64," + Bmp64(Color.DarkGray);
        irisData.qL1 = "80";
        irisData.qR1 = "75";
        Assert.Equal(0, personService.AddIrisData(irisData));
        return person.id;
    }

    private static byte[] RandomTemplate()
    {
        byte[] template = new byte[1024];
        random.NextBytes(template);
        return template;
    }

    private static string Bmp64(Color color)
    {
        // A solid 32 x 24 bitmap is saved as BMP and turned into Base64, for the photo and the
        // iris image data.
        using (Bitmap bitmap = new Bitmap(32, 24))
        using (MemoryStream stream = new MemoryStream())
        {
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(color);
            bitmap.Save(stream, ImageFormat.Bmp);
            return Convert.ToBase64String(stream.ToArray());
        }
    }
}
