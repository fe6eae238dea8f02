/*
 * Reads biometric data from SQLite. getAllIrisCodeLocal loads the person id and the four iris
 * columns of every iris_data row into a DataTable, and GetInfoById loads one sys_person row plus
 * that person's department short name from sys_dept. Person rows are mapped onto the Person model
 * by the generic reflection helper ConvertToEntity, which pairs column names with property names.
 * Queries run on the connection exposed as _SqliteHelper.sqliteConnection, and most errors are
 * shown in message boxes instead of being thrown.
 */
using System;
using System.Data.SQLite;
using System.Data;
using BrateTro.irisDb.model;
using System.Windows.Forms;

namespace BrateTro.irisDb.service.sqliteImpl
{
    public class RecognitionService_SqliteImpl : IRecognitionService
    {
        /// <summary>
        /// Returns all iris_data rows, an empty table when there are none, or null when a SQLite
        /// error leaves the connection closed. After other SQLite errors the table is returned as
        /// far as it was filled, so callers must handle both null and partial results.
        /// </summary>
        public DataTable getAllIrisCodeLocal()
        {
            DataTable dt = new DataTable();
            SQLiteTransaction tran = null;
            try
            {
                // The command is first executed inside a transaction that is then committed, and
                // the same command object then serves as the adapter's select command, so the
                // SELECT runs again in Fill to produce the rows.
                tran = _SqliteHelper.sqliteConnection.BeginTransaction();
                string sql = "SELECT PERSON_ID, IRIS_L1, IRIS_L2, IRIS_R1, IRIS_R2 FROM iris_data";
                SQLiteCommand myCommand = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                myCommand.CommandTimeout = 0;//执行命令不受时间限制
                myCommand.Transaction = tran;
                myCommand.ExecuteNonQuery();
                tran.Commit();
                SQLiteDataAdapter myDataAdapter = new SQLiteDataAdapter();
                myDataAdapter.SelectCommand = myCommand;
                myDataAdapter.Fill(dt);
                myDataAdapter.Dispose();
                myCommand.Dispose();
            }
            catch (SQLiteException ex)
            {
                if (tran != null)
                    tran.Rollback();
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return null;
                }
                else
                    MessageBox.Show("EXCEPTION: " + ex.Message);
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
            }
            return dt;
        }


        /// <summary>
        /// 根据ID查询数据
        /// </summary>
        /// <param name="personId">主键ID</param>
        /// <param name="deptName">部门名称</param>
        /// <param name="person">person</param>
        /// <returns>0：成功；非0：失败</returns>
        public int GetInfoById(long personId, ref string deptName, ref Person person)
        {
            // Returns 0 on success, the SQLite error code, or -1. person is replaced only when a
            // sys_person row with this id exists; otherwise the caller's object stays, and if it
            // was null the department lookup throws, which the general catch turns into -1.
            // deptName changes only when a sys_dept row matches.
            int ret = 0;

            try
            {
                string sql = "SELECT * FROM sys_person WHERE ID=@Id";
                SQLiteCommand myCommand = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                myCommand.Parameters.AddWithValue("@Id", personId);
                SQLiteDataAdapter myDataAdapter = new SQLiteDataAdapter();
                myDataAdapter.SelectCommand = myCommand;
                DataTable dt = new DataTable();
                myDataAdapter.Fill(dt);

                if (dt != null && dt.Rows.Count != 0)
                {
                    person = ConvertToEntity<Person>(dt, dt.Rows[0]);

                }
                myCommand.Dispose();
                myDataAdapter.Dispose();

                sql = "SELECT SIMPLENAME FROM sys_dept WHERE ID=@Id";
                myCommand = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                // Uses whichever person is in hand at this point: the loaded one, or the one
                // passed in.
                myCommand.Parameters.AddWithValue("@Id", person.deptId);
                // 开始执行查询操作（设置查询方法）
                SQLiteDataReader rd = myCommand.ExecuteReader(CommandBehavior.Default);
                if (rd.Read())
                {
                    deptName = rd["SIMPLENAME"].ToString();
                }
                rd.Close();
                myCommand.Dispose();

            }
            catch (SQLiteException ex)
            {
                ret = ex.ErrorCode;
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                else
                    MessageBox.Show("GetDetail EXCEPTION: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("GetDetail EXCEPTION: " + ex.Message);
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// datatable转对象
        /// </summary>
        private T ConvertToEntity<T>(DataTable dt, DataRow row) where T : new()
        {
            // Builds a T by copying each column into every public property whose name matches
            // after lowercasing and removing underscores, so column DEPT_ID fills property deptId.
            // int properties get Convert.ToInt32 of the value, or 0 when that fails, NULL
            // included; string properties get "" for NULL; others get the value, or null for NULL.
            // If SetValue throws, for example on a type that does not fit, a message is shown and
            // the partly filled entity is returned with later columns skipped.
            T entity = new T();
            try
            {
                DataColumnCollection hc = dt.Columns;
                int cols = hc.Count;
                int i, j;
                Type t = entity.GetType();
                System.Reflection.PropertyInfo[] propertys = t.GetProperties();// 获得此模型的公共属性
                for (i = 0; i < cols; i++)
                {
                    for (j = 0; j < propertys.Length; j++)
                    {
                        if (hc[i].ColumnName.ToLower().Replace("_", "") == propertys[j].Name.ToLower().Replace("_", ""))
                        {
                            if (propertys[j].PropertyType == typeof(int))
                            {
                                int value = 0;
                                try
                                {
                                    value = Convert.ToInt32(row[i]);
                                }
                                catch { 
                                }
                                 
                                propertys[j].SetValue(entity, value, null);
                            }
                            else if (propertys[j].PropertyType == typeof(string) && row[i] == DBNull.Value)
                            {
                                propertys[j].SetValue(entity, "", null);
                            }
                            else
                            {
                                object value = row[i] == DBNull.Value ? null : row[i];
                                propertys[j].SetValue(entity, value, null);
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return entity;
        }
    }
}
