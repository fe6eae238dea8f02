/*
 * Holds the program's single SQLite connection in a public static field that other code reads
 * directly. OpenDB opens the file named by the sqliteFile setting under the base directory, and on
 * a new file runs the embedded sqlite.sql script. Errors are shown in a message box and returned
 * as -1, not thrown.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace BrateTro.irisDb
{
    public class _SqliteHelper
    {
        public static SQLiteConnection sqliteConnection = null;

        /// <summary>
        /// 打开数据库连接，数据库文件不存在时按sqlite.sql建表
        /// </summary>
        /// <returns>0表示成功</returns>
        public static int OpenDB()
        {
            int errorNo = -1;
            try
            {
                string dbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigHelper.GetAppConfig("sqliteFile"));
                // Must be checked before Open, because opening creates a missing file.
                bool isNew = !File.Exists(dbFile);
                sqliteConnection = new SQLiteConnection("Data Source=" + dbFile);
                sqliteConnection.Open();
                if (isNew)
                {
                    using (StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("BrateTro.sqlite.sql")))
                    using (SQLiteCommand cmd = new SQLiteCommand(reader.ReadToEnd(), sqliteConnection))
                    {
                        // System.Data.SQLite runs each statement in the script text in turn.
                        cmd.ExecuteNonQuery();
                    }
                }
                errorNo = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("EXCEPTION: " + ex.Message);
            }
            return errorNo;
        }
    }
}
