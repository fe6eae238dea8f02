/*
 * Reads iris_coll_view over the shared SQLite connection to serve a paged, display-ready grid, its
 * total row count, the IDs still waiting for upload and a single record mapped to an IrisCollView.
 * GetColl and GetCollCount take the same raw filter fragment, so page counts derived from one
 * match the rows the other returns. Caught failures are reported with message boxes or the log and
 * not rethrown. In those cases callers receive an empty or partial table, zero, an empty list or a
 * default object. ConvertToEntity maps a row to an object by matching column names to property
 * names.
 */
using BrateTro.irisDb.model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BrateTro.irisDb.service.sqliteImpl
{
    public class IrisCollViewService_SqliteImpl : IIrisCollViewService
    {
        /// <summary>
        /// 获取采集数据
        /// </summary>
        /// <param name="baseNum">每页显示的条数 </param>
        /// <param name="i">页码</param>
        /// <returns></returns>
        public DataTable GetColl(int baseNum, int i, string searchStr)
        {
            // The 1=1 lets searchStr be appended as-is, so it must begin with a connector such as
            // and. The select order fixes the column positions 3, 7 and 8 used below.
            string sql = @"select IR_ID,S_ID,NAME, CARD_TYPE, ID_CARD_NO, COLUMN_3, COLL_TIME, COLL_REASON,FLG_UPLOAD from iris_coll_view where 1=1 ";

            // A null searchStr passes this test but concatenates as nothing, giving the same
            // unfiltered query as an empty one.
            if (searchStr != "")
                sql += searchStr;
            // Page i is 1-based: with baseNum 20 and i 3 the clause becomes limit 40,20, which
            // returns rows 41 to 60 in collection-time order.
            sql += " order by coll_time asc limit " + baseNum * (i - 1) + "," + baseNum;


            SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
            // Zero removes the command timeout, so a slow query waits without limit.
            cmd.CommandTimeout = 0;

            SQLiteDataAdapter sda = new SQLiteDataAdapter();
            sda.SelectCommand = cmd;
            DataTable dt = new DataTable();
            try
            {
                sda.Fill(dt);

                // Rewrites coded cells into display text in place. CARD_TYPE and COLL_REASON
                // become their enum member names, and FLG_UPLOAD codes 0 to 3 become status
                // labels; any other flag value is left as stored.
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    dt.Rows[j][3] = Enum.GetName(typeof(cardType), Convert.ToInt16(dt.Rows[j][3].ToString()));
                    dt.Rows[j][7] = Enum.GetName(typeof(collReason), Convert.ToInt16(dt.Rows[j][7].ToString()));
					
					if(dt.Rows[j][8].ToString()=="0")
						dt.Rows[j][8] = "未上传";
					else if(dt.Rows[j][8].ToString()=="1")
						dt.Rows[j][8] = "已上传";
					else if(dt.Rows[j][8].ToString()=="2")
						dt.Rows[j][8] = "上传失败允许继续上传";
					else if(dt.Rows[j][8].ToString()=="3")
						dt.Rows[j][8] = "上传失败不允许继续上传";
                }


            }
            catch (SQLiteException ex)
            {
                // A closed connection is reported as needing a restart, and whatever rows were
                // filled before the failure are returned.
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return dt;
                }
                MessageBox.Show("GetUsersEXCEPTION: " + ex.Message.ToString());
            }

            catch (Exception ex)
            {
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return dt;
                }
                MessageBox.Show("GetUsersEXCEPTION: " + ex.Message.ToString());
            }

            return dt;
        }

        /// <summary>
        /// 获取数据库中记录数量
        /// </summary>
        /// <param name="searchStr"></param>
        /// <returns></returns>
        public int GetCollCount(string searchStr)
        {
            int count = 0;
            try
            {

                SQLiteDataReader dr = null;
                // Built with the same where 1=1 prefix as GetColl, so a shared filter counts
                // exactly the rows that paging returns.
                string sql = "SELECT COUNT(*) FROM iris_coll_view where 1=1 ";

                if (searchStr != "")
                    sql += searchStr;

                SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                cmd.CommandTimeout = 0;

                dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                // If no row comes back, count stays at 0. Only SQLiteException is caught here, so
                // other failures propagate to the caller.
                if (dr.Read())
                {
                    //返回查询结果第一行
                    count = dr.GetInt32(0);

                }
                dr.Close();
            }
            catch (SQLiteException ex)
            {
                // 判断连接是否被断开
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return count;
                }
                MessageBox.Show(ex.Message.ToString());
            }
            return count;
        }

        /// <summary>
        /// 获取iris_coll_view中，上传标记为0或2的IR_ID列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetIrIdList()
        {
            List<string> irIdList = new List<string>();
            try
            {
                // Flags 0 and 2 are the states GetColl labels as not uploaded and as failed but
                // retryable, so flags 1 and 3 are excluded.
                string str = "SELECT IR_ID FROM iris_coll_view WHERE FLG_UPLOAD = 0 or FLG_UPLOAD = 2";

                SQLiteCommand cmd = new SQLiteCommand(str, _SqliteHelper.sqliteConnection);
                cmd.CommandTimeout = 0;
                SQLiteDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                while (dr.Read())
                {
                    irIdList.Add(dr["IR_ID"].ToString());
                }
                dr.Close();
                cmd.Dispose();

                return irIdList;
            }
            catch (System.Data.SQLite.SQLiteException ex)
            {
                // 判断连接是否被断开
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return irIdList;
                }
                MessageBox.Show("GetIrIdList Exception:" + ex.Message);
            }
            return irIdList;
        }

        /// <summary>
        /// 根据IR_ID获取采集视图记录
        /// </summary>
        /// <returns></returns>
        public IrisCollView GetIrisCollViewByIrid(long irid)
        {
            IrisCollView IrisCollView = new IrisCollView();
            try
            {
                // The ID is bound as a parameter rather than concatenated, unlike the filter
                // strings above.
                string str = "SELECT * FROM iris_coll_view WHERE IR_ID=@irid";
                SQLiteCommand cmd = new SQLiteCommand(str, _SqliteHelper.sqliteConnection);
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@irid", irid);
                SQLiteDataAdapter sda = new SQLiteDataAdapter();
                sda.SelectCommand = cmd;
                DataTable dt = new DataTable();
                sda.Fill(dt);
                // Only the first matching row is mapped. With no match the caller gets a freshly
                // constructed IrisCollView, never null.
                if (dt != null && dt.Rows.Count > 0)
                {
                    IrisCollView = this.ConvertToEntity<IrisCollView>(dt, dt.Rows[0]);
                }
                cmd.Dispose();
                sda.Dispose();
                return IrisCollView;
            }
            catch (Exception ex)
            {
                // 判断连接是否被断开
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return IrisCollView;
                }
                // Unlike the other methods, a failure on an open connection is logged rather than
                // shown to the user.
                LogHelper.WriteLog(MethodBase.GetCurrentMethod().DeclaringType, "获取上传视图失败：" + ex.Message);
            }
            return IrisCollView;
        }
        #region //自有方法

        /// <summary>
        /// 将DataTable中数据，转换为实体对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt">要转换的DataTable</param>
        /// <param name="row">DataRow行对象</param>
        /// <returns>对象</returns>
        private T ConvertToEntity<T>(DataTable dt, DataRow row) where T : new()
        {
            // The instance is created before the try, so a mapping failure still returns an object
            // with whatever properties were set up to that point.
            T de = new T();
            try
            {
                DataColumnCollection columns = dt.Columns;
                int cols = columns.Count;
                int i, j;
                Type type = de.GetType();
                PropertyInfo[] pros = type.GetProperties();

                // Every column is compared with every property after lowercasing and dropping
                // underscores. So column IR_ID matches a property named IrId or Ir_Id, and one
                // column can fill several properties whose names normalize alike.
                for (i = 0; i < cols; i++)
                {
                    for (j = 0; j < pros.Length; j++)
                    {
                        if (columns[i].ColumnName.ToLower().Replace("_", "") == pros[j].Name.ToLower().Replace("_", ""))
                        {
                            if (pros[j].PropertyType == typeof(int))//若为整型，且数据库字段值为空，则默认赋值为0
                            {
                                int obj = 0;
                                // Convert.ToInt32 throws on DBNull or non-numeric text, and the
                                // empty catch turns those cases into 0.
                                try { obj = Convert.ToInt32(row[i]); }
                                catch { }

                                pros[j].SetValue(de, obj, null);
                            }
                            else if (pros[j].PropertyType == typeof(string) && row[i] == DBNull.Value)
                            {
                                pros[j].SetValue(de, "", null);
                            }
                            else
                            {
                                // A value whose type the property cannot take throws, and the
                                // outer catch then stops mapping the remaining columns.
                                object obj = row[i] == DBNull.Value ? null : row[i];
                                pros[j].SetValue(de, obj, null);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return de;
        }
        #endregion
    }

}
