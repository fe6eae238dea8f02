/*
 * Reads collected-person records from a SQLite database for a list view, through the shared
 * connection _SqliteHelper.sqliteConnection, which each query uses and no method here opens or
 * closes. GetCollCount and GetCollList work as a pair for paging: the count sizes the pages, and
 * the list fetches one page with the same caller-built filter fragment and turns coded columns
 * into display text. GetIrIdList collects the IDs still awaiting upload. GetCollListViewById
 * combines a person's view row with their iris images and maps the result onto a CollListView
 * through the reflection helper ConvertToEntity. Failures surface as message boxes or a log line,
 * and each method then returns whatever it had built.
 */
using BrateTro.irisDb.model;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Reflection;
using System.Windows.Forms;

namespace BrateTro.irisDb.service.sqliteImpl
{
    public class CollListViewService_SqliteImpl : ICollListViewService
    {
        /// <summary>
        /// Returns page i (1-based) of baseNum rows, newest COLL_TIME first. searchStr is appended
        /// verbatim after "where 1=1", so a filter must arrive as a complete SQL fragment such as
        /// an "and ..." clause, and an empty string leaves every row eligible.
        /// </summary>
        public DataTable GetCollList(int baseNum, int i, string searchStr)
        {
            string str = "select ID, STAFF_NO, NAME, SEX, COLL_TIME, FLAG_UPLOAD, DEPTID from sys_person where 1=1";
            if (searchStr != "")
            {
                str = str + searchStr;
            }
            // The limit takes the form offset,count. With baseNum 20 and i 3 the offset is
            // 20*(3-1)=40, so rows 41 to 60 come back, and i 1 gives offset 0.
            str = str + " order by COLL_TIME desc limit " + (baseNum * (i - 1)) + "," + baseNum;
            SQLiteCommand command = new SQLiteCommand(str, _SqliteHelper.sqliteConnection);
            // A timeout of 0 lets the command wait without limit, and the other queries in this
            // class do the same.
            command.CommandTimeout = 0;
            SQLiteDataAdapter adapter = new SQLiteDataAdapter();
            adapter.SelectCommand = command;
            DataTable dataset = new DataTable();
            try
            {
                adapter.Fill(dataset);
                // Replaces codes with display text in place, addressing cells by their position in
                // the select list: 1 is STAFF_NO, 3 is SEX and 5 is FLAG_UPLOAD.
                for (int j = 0; j < dataset.Rows.Count; j++)
                {
                    if (dataset.Rows[j][1].ToString() == "")
                    {
                        dataset.Rows[j][1] = "—";
                    }
                    // For SEX, an empty value shows a dash, 1 shows male and 2 shows female, and
                    // any other value is left as read.
                    if (dataset.Rows[j][3].ToString() == "")
                    {
                        dataset.Rows[j][3] = "—";
                    }
                    else if (dataset.Rows[j][3].ToString() == "1")
                    {
                        dataset.Rows[j][3] = "男";
                    }
                    else if (dataset.Rows[j][3].ToString() == "2")
                    {
                        dataset.Rows[j][3] = "女";
                    }

                    // FLAG_UPLOAD 0 means not uploaded, 1 uploaded, 2 failed on a duplicate iris,
                    // 3 failed because the department does not exist, and 4 failed on a duplicate
                    // number. Other values stay unchanged.
                    if (dataset.Rows[j][5].ToString() == "0")
                    {
                        dataset.Rows[j][5] = "未上传";
                    }
                    else if(dataset.Rows[j][5].ToString() == "1")
                    {
                        dataset.Rows[j][5] = "已上传";
                    }
                    else if (dataset.Rows[j][5].ToString() == "2")
                    {
                        dataset.Rows[j][5] = "上传失败，虹膜重复";
                    }
                    else if (dataset.Rows[j][5].ToString() == "3")
                    {
                        dataset.Rows[j][5] = "上传失败，部门不存在";
                    }
                    else if (dataset.Rows[j][5].ToString() == "4")
                    {
                        dataset.Rows[j][5] = "上传失败，编号重复";
                    }
                }
            }
            catch (SQLiteException ex)
            {
                // A closed connection means the shared connection is gone, so the user is told to
                // restart the software. The table returned may be empty or partly filled.
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    System.Windows.Forms.MessageBox.Show("数据库连接断开，请重启软件！");
                    return dataset;
                }
                System.Windows.Forms.MessageBox.Show("GetCollListEXCEPTION: " + ex.Message);
            }
            catch (Exception ex)
            {
                // Any other exception gets the same handling, and the rows converted before the
                // failure are kept.
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    System.Windows.Forms.MessageBox.Show("数据库连接断开，请重启软件！");
                    return dataset;
                }
                System.Windows.Forms.MessageBox.Show("GetCollListEXCEPTION: " + ex.Message);
            }
            return dataset;
        }

        /// <summary>
        /// Counts the sys_person rows that match the same searchStr fragment GetCollList uses, so
        /// callers can work out the page count. Returns 0 when nothing matches or a SQLite error
        /// occurs.
        /// </summary>
        public int GetCollCount(string searchStr)
        {
            int count = 0;
            try
            {
                SQLiteDataReader sqlDataReader = null;
                string str = "SELECT COUNT(*) FROM sys_person where 1=1 ";
                if (searchStr != "")
                {
                    str += searchStr;
                }
                SQLiteCommand command = new SQLiteCommand(str, _SqliteHelper.sqliteConnection);
                command.CommandTimeout = 0;
                sqlDataReader = command.ExecuteReader(CommandBehavior.Default);
                if (sqlDataReader.Read())
                {
                    count = sqlDataReader.GetInt32(0);
                }
                sqlDataReader.Close();
            }
            catch (SQLiteException ex)
            {
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    System.Windows.Forms.MessageBox.Show("数据库连接断开，请重启软件！");
                    return count;
                }
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
            return count;
        }

        /// <summary>
        /// 类型=4：补登记上传 获取ID列表
        /// </summary>
        public List<String> GetIrIdList()
        {
            List<String> retList = new List<String>();
            try
            {
                // Selects people whose FLAG_UPLOAD is 0 (not uploaded) or 2 (rejected as a
                // duplicate iris), with the codes compared as text.
                String commandText = "SELECT ID FROM sys_person WHERE FLAG_UPLOAD = '0' or FLAG_UPLOAD = '2'";
                SQLiteCommand command = new SQLiteCommand(commandText, _SqliteHelper.sqliteConnection);
                command.CommandTimeout = 0;
                SQLiteDataReader sqlDataReader = command.ExecuteReader(CommandBehavior.Default);
                while (sqlDataReader.Read())
                {
                    // IDs are returned as strings, in the order SQLite yields them.
                    retList.Add(sqlDataReader["ID"].ToString());
                }
                sqlDataReader.Close();
                command.Dispose();
            }
            catch (SQLiteException ex)
            {
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    System.Windows.Forms.MessageBox.Show("数据库连接断开，请重启软件！");
                    return retList;
                }
                System.Windows.Forms.MessageBox.Show("GetIrIdList Exception:" + ex.Message);
            }
            return retList;
        }

        /// <summary>
        /// 通过id获取collListView
        /// </summary>
        /// <param name="id">人员ID</param>
        /// <returns>CollListView</returns>
        public CollListView GetCollListViewById(long id)
        {
            // Returned as is, with its default fields, when the lookup fails.
            CollListView collListView = new CollListView();
            try
            {
                // The first query reads the person's fields from coll_list_view. The @id parameter
                // binds the value rather than pasting it into the SQL.
                String commandText = "SELECT ID, STAFF_NO, NAME, SIMPLENAME, SEX, COLL_TIME, FLAG_UPLOAD, DEPTID, "
                    + "ID_CARD_NO, BIRTHDAY, REMARKS, PHOTO_DATA, NATION, CER_AUTH, ADDR ,COLL_TYPE, IRIS_ID, IRIS_L1, IRIS_L2, IRIS_R1, IRIS_R2 " +
                    "FROM coll_list_view WHERE ID=@id";
                SQLiteCommand command = new SQLiteCommand(commandText, _SqliteHelper.sqliteConnection);
                command.CommandTimeout = 0;
                command.Parameters.AddWithValue("@id", id);
                SQLiteDataAdapter adapter = new SQLiteDataAdapter();
                adapter.SelectCommand = command;
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                adapter.Dispose();
                command.Dispose();

                // The second query reads the person's four iris images from iris_data. Only the
                // first matching row is read, and a person with no iris row keeps empty strings.
                commandText = "SELECT IMAGE_L1_DATA, IMAGE_L2_DATA, IMAGE_R1_DATA, IMAGE_R2_DATA " +
                    "FROM iris_data WHERE PERSON_ID=@id";
                command = new SQLiteCommand(commandText, _SqliteHelper.sqliteConnection);
                command.CommandTimeout = 0;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                SQLiteDataReader sqlDataReader = command.ExecuteReader(CommandBehavior.Default);
                String IMG_L1 = "";
                String IMG_L2 = "";
                String IMG_R1 = "";
                String IMG_R2 = "";
                if (sqlDataReader.Read())
                {
                    // Each value is stored as its ToString() text, so a DBNull becomes an empty
                    // string.
                    IMG_L1 = sqlDataReader.GetValue(0).ToString();
                    IMG_L2 = sqlDataReader.GetValue(1).ToString();
                    IMG_R1 = sqlDataReader.GetValue(2).ToString();
                    IMG_R2 = sqlDataReader.GetValue(3).ToString();
                }
                sqlDataReader.Close();

                // The images are added as extra columns on the first row so that ConvertToEntity
                // maps them along with the view fields. If the first query found no person,
                // Rows[0] throws, the catch logs it, and an unfilled CollListView is returned.
                DataColumn t = new DataColumn();
                t.ColumnName = "IMAGE_L1_DATA";
                dt.Columns.Add(t);
                dt.Rows[0]["IMAGE_L1_DATA"] = IMG_L1;

                t = new DataColumn();
                t.ColumnName = "IMAGE_L2_DATA";
                dt.Columns.Add(t);
                dt.Rows[0]["IMAGE_L2_DATA"] = IMG_L2;

                t = new DataColumn();
                t.ColumnName = "IMAGE_R1_DATA";
                dt.Columns.Add(t);
                dt.Rows[0]["IMAGE_R1_DATA"] = IMG_R1;

                t = new DataColumn();
                t.ColumnName = "IMAGE_R2_DATA";
                dt.Columns.Add(t);
                dt.Rows[0]["IMAGE_R2_DATA"] = IMG_R2;

                if (dt != null && dt.Rows.Count != 0)
                {
                    collListView = this.ConvertToEntity<CollListView>(dt, dt.Rows[0]);
                    // No column supplies delflag, so it is set here to "0".
                    collListView.delflag = "0";
                }
            }
            catch (Exception ex)
            {
                // Unlike the list methods, this method logs failures other than a closed
                // connection instead of showing them.
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    System.Windows.Forms.MessageBox.Show("数据库连接断开，请重启软件！");
                    return collListView;
                }
                LogHelper.WriteLog(MethodBase.GetCurrentMethod().DeclaringType, "获取上传视图失败：" + ex.Message);
            }
            return collListView;
        }

        /**
		 * 将DataRow类型转化为T类型
         * 泛型约束--new() 指定该类型必须有一 public 的无参构造函数
		 */
        private T ConvertToEntity<T>(DataTable dt, DataRow row) where T : new()
        {
            // Matches each column to every public property whose name is equal once both are
            // lowercased and stripped of underscores. For example, the column FLAG_UPLOAD and a
            // property named flagUpload both become flagupload. Properties with no matching column
            // keep their defaults.
            T entity = new T();
            try
            {
                //1.获取dt列名
                DataColumnCollection dtcolumn = dt.Columns;
                int count = dtcolumn.Count;

                //2.赋值
                //2-1）遍历dt中所有的列
                for (int i = 0; i < count; i++)
                {
                    //2-2）遍历T类中所有属性（字段）
                    Type type = entity.GetType();

                    System.Reflection.PropertyInfo[] propertyInfos = type.GetProperties();
                    for (int j = 0; j < propertyInfos.Length; j++)
                    {
                        //每个dt列名必须要与类中属性（字段）一致
                        if (dtcolumn[i].ColumnName.ToLower().Replace("_", "") == propertyInfos[j].Name.ToLower().Replace("_", ""))
                        {
                            // For int properties, any value Convert.ToInt32 cannot handle, DBNull
                            // included, becomes 0.
                            if (propertyInfos[j].PropertyType == typeof(int))
                            {
                                int value = 0;
                                try
                                {
                                    value = Convert.ToInt32(row[i]);
                                }
                                catch { }
                                propertyInfos[j].SetValue(entity, value, null);
                            }
                            else if (propertyInfos[j].PropertyType == typeof(String) && row[i] == DBNull.Value)
                            {
                                propertyInfos[j].SetValue(entity, null, null);
                            }
                            else if (dtcolumn[i].DataType == typeof(Byte[]))
                            {
                                //转换blob数据到base64
                                var value = row[i] == DBNull.Value ? null : Convert.ToBase64String((Byte[])row[i]);
                                // Blob columns are stored as Base64 text, or null for DBNull, so
                                // SetValue needs a string property here.
                                propertyInfos[j].SetValue(entity, value, null);
                            }
                            else
                            {
                                // Other values go in unconverted, so the property type must accept
                                // the column's runtime type, or SetValue throws.
                                object value = row[i] == DBNull.Value ? null : row[i];
                                propertyInfos[j].SetValue(entity, value, null);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the mapping at that column, and the entity is returned with
                // the properties set so far.
                MessageBox.Show(ex.Message);
            }
            return entity;
        }
    }
}
