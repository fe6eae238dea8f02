/*
 * Tests FormEnroll with its camera reading eye images from a temporary folder that each test
 * instance creates and names in BRATETRO_EYES before the form is opened. People are inserted
 * straight into sys_person. A test then shows the form, selects a person's row and clicks a
 * button, and waits for a button to be enabled again before checking results. Enrolment leaves BMP
 * files under IrisEnrollmentFiles and rows in user_iris. The tests check both and delete the files
 * in finally blocks, and Dispose closes the form, clears the variable and deletes the folder.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BrateTro;
using BrateTro.irisDb;
using Xunit;

/// <summary>
/// FormEnroll as a caller opens it, with its device reading the eye images from a folder
/// of this test (BRATETRO_EYES).
/// </summary>
public class EnrollTests : IDisposable
{
    private static readonly string IrisBasePath = Application.StartupPath + "\\IrisEnrollmentFiles\\";
    /// <summary>
    /// A new Guid gives each test instance a folder of its own.
    /// </summary>
    private readonly string eyes = Path.Combine(Path.GetTempPath(), "bratetro-enroll-" + Guid.NewGuid().ToString("N"));
    private FormEnroll form;

    public EnrollTests()
    {
        Directory.CreateDirectory(eyes);
        Environment.SetEnvironmentVariable("BRATETRO_EYES", eyes);
        TestUi.TakeMessages();
    }

    public void Dispose()
    {
        // A test may end before Open was called, so form can still be null.
        if (form != null)
            TestUi.Run(() => form.Close());
        Environment.SetEnvironmentVariable("BRATETRO_EYES", null);
        Directory.Delete(eyes, true);
    }

    [Fact]
    public void EnrollLeftEyeSavesFilesAndRowsAndGridClickShowsThem()
    {
        long id = AddPerson("注册甲", "1");
        long other = AddPerson("注册乙", "2");
        // Only a left image is written, so only the left eye can be captured.
        TestUi.WriteEye(eyes, "left", 1);
        Open();
        Click("btnRegLeftIris", id);
        // The save button is pressed only once it is enabled, which is the sign the test waits for
        // that capture has finished.
        Assert.True(TestUi.WaitFor(() => Find<Button>("btnSaveCode").Enabled));
        TestUi.Run(() => Find<Button>("btnSaveCode").PerformClick());
        Assert.Empty(TestUi.TakeMessages());

        string file1 = IrisBasePath + id + "-lefteye1SY.bmp";
        string file2 = IrisBasePath + id + "-lefteye2SY.bmp";
        try
        {
            Assert.True(File.Exists(file1) && File.Exists(file2));
            // Enrolling the left eye fills the left template columns with 1024-byte values.
            // L_IMAGE1 holds only the file name, without the folder, and R_IRIS_SY stays NULL.
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT L_IRIS_SY, L_IRIS_CODE1, L_IRIS_CODE2, L_IMAGE1, R_IRIS_SY FROM user_iris WHERE ID = @id", _SqliteHelper.sqliteConnection))
            {
                // ID is bound as a string.
                cmd.Parameters.AddWithValue("@id", id.ToString());
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal(1024, ((byte[])reader[0]).Length);
                    Assert.Equal(1024, ((byte[])reader[1]).Length);
                    Assert.Equal(1024, ((byte[])reader[2]).Length);
                    Assert.Equal(id + "-lefteye1SY.bmp", reader[3]);
                    Assert.True(reader.IsDBNull(4));
                }
            }

            // Another person has no images; clicking the enrolled one shows the saved ones.
            GridClick(other);
            Assert.Null(TestUi.Run(() => Find<PictureBox>("picLeft").Image));
            GridClick(id);
            Assert.NotNull(TestUi.Run(() => Find<PictureBox>("picLeft").Image));
            Assert.NotNull(TestUi.Run(() => Find<PictureBox>("picLeft2").Image));
            Assert.Null(TestUi.Run(() => Find<PictureBox>("picRight").Image));
        }
        finally
        {
            File.Delete(file1);
            File.Delete(file2);
        }
    }

    [Fact]
    public void MatchSelectsThePersonOfTheSameEyeAndFailsForAnother()
    {
        long first = AddPerson("注册丙", "1");
        long id = AddPerson("注册丁", "2");
        // Left and right eyes are written with different numbers.
        TestUi.WriteEye(eyes, "left", 2);
        TestUi.WriteEye(eyes, "right", 3);
        Open();
        // btnRegIris enrols both eyes at once.
        Click("btnRegIris", id);
        Assert.True(TestUi.WaitFor(() => Find<Button>("btnSaveCode").Enabled));
        TestUi.Run(() => Find<Button>("btnSaveCode").PerformClick());
        try
        {
            Assert.Empty(TestUi.TakeMessages());
            // Opened again, the window matches against what is stored.
            TestUi.Run(() => form.Close());
            Open();

            // Only the right eye in front of the camera, with the first person's row selected.
            File.Delete(Path.Combine(eyes, "left.png"));
            // The first person's row is selected before matching, so the selection moving to the
            // other person shows that the match was found.
            Click("btnMatch", first);
            Assert.True(TestUi.WaitFor(() => Find<Button>("btnMatch").Enabled));
            // Cells[0] holds the person id.
            Assert.Equal(id.ToString(), TestUi.Run(() => Convert.ToString(Find<DataGridView>("dataGridView1").SelectedRows[0].Cells[0].Value)));
            Assert.StartsWith("识别成功", TestUi.Run(() => Find<Label>("lbTips").Text));

            // A right image other than the enrolled one makes the match fail, and the selection
            // stays on the first person.
            TestUi.WriteEye(eyes, "right", 4);
            Click("btnMatch", first);
            Assert.True(TestUi.WaitFor(() => Find<Button>("btnMatch").Enabled));
            Assert.StartsWith("识别失败", TestUi.Run(() => Find<Label>("lbTips").Text));
            Assert.Equal(first.ToString(), TestUi.Run(() => Convert.ToString(Find<DataGridView>("dataGridView1").SelectedRows[0].Cells[0].Value)));
            Assert.Empty(TestUi.TakeMessages());
        }
        finally
        {
            // Removes the files of both eyes written by the enrolment.
            foreach (string eye in new string[] { "-lefteye1SY.bmp", "-lefteye2SY.bmp", "-righteye1SY.bmp", "-righteye2SY.bmp" })
                File.Delete(IrisBasePath + id + eye);
        }
    }

    [Fact]
    public void ShownByACallerThatOpensNoDatabaseItListsTheStoredPeople()
    {
        long id = AddPerson("注册戊", "1");
        SQLiteConnection programs = _SqliteHelper.sqliteConnection;
        // With the shared connection set to null, the form has to open a database of its own. The
        // finally block closes whatever connection the form set, then puts back the program's
        // connection.
        _SqliteHelper.sqliteConnection = null;
        try
        {
            Open();
            // RowOf throws when the person is not listed, so this alone checks that the person is
            // listed.
            TestUi.Run(() => RowOf(id));
            Assert.Empty(TestUi.TakeMessages());
        }
        finally
        {
            if (_SqliteHelper.sqliteConnection != null)
                _SqliteHelper.sqliteConnection.Close();
            _SqliteHelper.sqliteConnection = programs;
        }
    }

    private long AddPerson(string name, string sex)
    {
        return TestUi.Run(() =>
        {
            // Only NAME and SEX are filled in; last_insert_rowid() gives back the new row's id.
            using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO sys_person (NAME, SEX) VALUES (@name, @sex); SELECT last_insert_rowid();", _SqliteHelper.sqliteConnection))
            {
                cmd.Parameters.AddWithValue("@name", name);
                cmd.Parameters.AddWithValue("@sex", sex);
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        });
    }

    private void Open()
    {
        TestUi.Run(() =>
        {
            form = new FormEnroll();
            form.Show();
        });
    }

    private T Find<T>(string name) where T : Control
    {
        return TestUi.Find<T>(form, name);
    }

    private int RowOf(long id)
    {
        foreach (DataGridViewRow row in Find<DataGridView>("dataGridView1").Rows)
        {
            if (Convert.ToString(row.Cells[0].Value) == id.ToString())
                return row.Index;
        }
        throw new Exception("person " + id + " is not listed");
    }

    /// <summary>
    /// Selects the person's row and clicks the button.
    /// </summary>
    private void Click(string button, long id)
    {
        TestUi.Run(() =>
        {
            DataGridView grid = Find<DataGridView>("dataGridView1");
            // Moving the current cell to the person's first column selects that row before the
            // button is clicked.
            grid.CurrentCell = grid[0, RowOf(id)];
            Find<Button>(button).PerformClick();
        });
    }

    private void GridClick(long id)
    {
        TestUi.Run(() =>
        {
            DataGridView grid = Find<DataGridView>("dataGridView1");
            int row = RowOf(id);
            grid.CurrentCell = grid[0, row];
            // The protected OnCellClick is invoked by reflection to raise CellClick for column 0
            // of the row, as a click on that cell would.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        });
    }
}
