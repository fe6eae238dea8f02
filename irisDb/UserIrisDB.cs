/*
 * Every write goes through Save, which builds an SQLite upsert keyed on ID. Because of that,
 * separate calls for templates, codes and images fill columns of one user_iris row per user. Reads
 * go through Query, which fills a DataSet and binds @id only when one is given. Both use the
 * shared _SqliteHelper connection and open it on first use. The image readers prefix ImagePath to
 * the stored names, and the face reader decodes a Base64 data string.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BrateTro.irisDb;

namespace BrateTro
{
    /// <summary>
    /// FormEnroll's store over the program's SQLite connection: per user Id (the sys_person ID as
    /// text) the device templates (SY), the iris codes and the image file names in user_iris, and
    /// the face from sys_person. Database errors are thrown to the caller.
    /// </summary>
    public static class UserIrisDB
    {
        /// <summary>
        /// FormEnroll writes the images under its m_EnrollImagePath (the program's folder) in this
        /// sub folder and stores only their file names.
        /// </summary>
        private static readonly string ImagePath = Application.StartupPath + "\\IrisEnrollmentFiles\\";

        /// <summary>
        /// 已采集人员列表（ID、姓名、性别）
        /// </summary>
        public static DataTable GetAllUsers()
        {
            // Any SEX other than '1' or '2', NULL included, falls to ELSE and shows as an empty
            // string.
            return Query("SELECT ID, NAME, CASE SEX WHEN '1' THEN '男' WHEN '2' THEN '女' ELSE '' END AS SEX FROM sys_person ORDER BY ID", null).Tables[0];
        }

        /// <summary>
        /// 所有人员的设备模板，列Id、LIrisCodeDataSY、RIrisCodeDataSY（各1024字节或空）
        /// </summary>
        public static DataSet GetAllUserCodesSY()
        {
            // A row with templates for only one eye is still returned, with DBNull in the other
            // column.
            return Query("SELECT ID AS Id, L_IRIS_SY AS LIrisCodeDataSY, R_IRIS_SY AS RIrisCodeDataSY FROM user_iris WHERE L_IRIS_SY IS NOT NULL OR R_IRIS_SY IS NOT NULL ORDER BY ID", null);
        }

        public static int AddLeftIrisCodeSY(string id, byte[] template)
        {
            // On an existing row only L_IRIS_SY changes; the columns written by the other Add
            // methods keep their values.
            return Save(id, new string[] { "L_IRIS_SY" }, new object[] { template });
        }

        public static int AddRightIrisCodeSY(string id, byte[] template)
        {
            return Save(id, new string[] { "R_IRIS_SY" }, new object[] { template });
        }

        public static int AddLeftIrisCode(string id, byte[] code1, byte[] code2)
        {
            return Save(id, new string[] { "L_IRIS_CODE1", "L_IRIS_CODE2" }, new object[] { code1, code2 });
        }

        public static int AddRightIrisCode(string id, byte[] code1, byte[] code2)
        {
            return Save(id, new string[] { "R_IRIS_CODE1", "R_IRIS_CODE2" }, new object[] { code1, code2 });
        }

        public static int AddLeftIrisImageSY(string id, string file1, string file2)
        {
            return Save(id, new string[] { "L_IMAGE1", "L_IMAGE2" }, new object[] { file1, file2 });
        }

        public static int AddRightIrisImageSY(string id, string file1, string file2)
        {
            return Save(id, new string[] { "R_IMAGE1", "R_IMAGE2" }, new object[] { file1, file2 });
        }

        /// <summary>
        /// 左眼图像路径，1表示有记录
        /// </summary>
        public static int GetLeftIrisImageSY(string id, ref string path1, ref string path2)
        {
            // Returns 0 without touching path1 and path2 when there is no row or the first name is
            // NULL.
            return GetImages(id, "L_IMAGE1, L_IMAGE2", ref path1, ref path2);
        }

        public static int GetRightIrisImageSY(string id, ref string path1, ref string path2)
        {
            return GetImages(id, "R_IMAGE1, R_IMAGE2", ref path1, ref path2);
        }

        /// <summary>
        /// sys_person.PHOTO_DATA（"data:image/png;base64,"加Base64）转为图像，1表示有照片
        /// </summary>
        public static int GetFaceImage(string id, ref Image img)
        {
            DataTable table = Query("SELECT PHOTO_DATA FROM sys_person WHERE ID = @id", id).Tables[0];
            // Convert.ToString turns DBNull into "", so a NULL photo and an empty photo both
            // return 0.
            if (table.Rows.Count == 0 || Convert.ToString(table.Rows[0][0]) == "")
                return 0;
            string photo = Convert.ToString(table.Rows[0][0]);
            // Decodes only the text after the first comma; with no comma IndexOf gives -1 and the
            // whole string is decoded. Text that is not valid Base64 throws FormatException to the
            // caller.
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(photo.Substring(photo.IndexOf(',') + 1))))
            using (Image face = Image.FromStream(ms))
                img = new Bitmap(face);
            return 1;
        }

        private static int GetImages(string id, string columns, ref string path1, ref string path2)
        {
            DataTable table = Query("SELECT " + columns + " FROM user_iris WHERE ID = @id", id).Tables[0];
            // Only the first column is tested; a NULL second name concatenates as "", so path2 is
            // then the folder alone.
            if (table.Rows.Count == 0 || table.Rows[0][0] == DBNull.Value)
                return 0;
            path1 = ImagePath + table.Rows[0][0];
            path2 = ImagePath + table.Rows[0][1];
            return 1;
        }

        /// <summary>
        /// Inserts the user's row or updates the given columns of it.
        /// </summary>
        private static int Save(string id, string[] columns, object[] values)
        {
            // For columns {"R_IRIS_CODE1","R_IRIS_CODE2"} this builds "INSERT INTO user_iris (ID,
            // R_IRIS_CODE1, R_IRIS_CODE2) VALUES (@id, @v0, @v1) ON CONFLICT(ID) DO UPDATE SET
            // R_IRIS_CODE1 = excluded.R_IRIS_CODE1, R_IRIS_CODE2 = excluded.R_IRIS_CODE2". ON
            // CONFLICT(ID) needs a unique constraint on ID.
            string sql = "INSERT INTO user_iris (ID, " + string.Join(", ", columns) + ") VALUES (@id";
            string update = "";
            for (int i = 0; i < columns.Length; i++)
            {
                sql += ", @v" + i;
                // excluded names the values of the insert that collided, so the update writes the
                // new values.
                update += (i > 0 ? ", " : "") + columns[i] + " = excluded." + columns[i];
            }
            sql += ") ON CONFLICT(ID) DO UPDATE SET " + update;
            using (SQLiteCommand cmd = new SQLiteCommand(sql, Connection()))
            {
                cmd.Parameters.AddWithValue("@id", id);
                // Values pair with columns by index: @v0 holds values[0] and so on.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@v" + i, values[i]);
                // Returns the count of rows changed, whether the row was inserted or updated.
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The program's connection, opened here when nothing has opened it yet (a caller that
        /// only shows FormEnroll).
        /// </summary>
        private static SQLiteConnection Connection()
        {
            // OpenDB's error code is not read; the field itself decides whether to open.
            if (_SqliteHelper.sqliteConnection == null)
                _SqliteHelper.OpenDB();
            return _SqliteHelper.sqliteConnection;
        }

        /// <summary>
        /// A null id adds no parameter, as GetAllUsers and GetAllUserCodesSY need.
        /// </summary>
        private static DataSet Query(string sql, string id)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, Connection()))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
            {
                if (id != null)
                    cmd.Parameters.AddWithValue("@id", id);
                DataSet ds = new DataSet();
                // The connection is already open, so Fill leaves it open for the next call.
                adapter.Fill(ds);
                return ds;
            }
        }
    }
}
