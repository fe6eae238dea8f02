/*
 * Reads the iris_coll_view view over the shared connection in _MySqlHelper.mySqlConnection and
 * returns display pages, row counts, pending upload ids or one mapped IrisCollView. GetColl and
 * GetCollCount append the same caller-built filter to a "where 1=1" base, so with equal searchStr
 * the page and the total describe the same rows. GetIrisCollViewByIrid fills a DataTable and maps
 * its first row through ConvertToEntity. On a MySqlException each query reports by message box or
 * log and returns what it had built so far.
 */
using BrateTro.irisDb.model;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace BrateTro.irisDb.service.mySqlImpl
{
	public class IrisCollViewService_MysqlImpl : IIrisCollViewService
    {

		/// <summary>
		/// Pages are 1-based: baseNum is the page size and i the page number, so baseNum=20, i=3
		/// yields "limit 40,20", rows 41 to 60. searchStr is appended verbatim after "where 1=1 ",
		/// so a non-empty filter has to begin with its own AND.
		/// </summary>
		public DataTable GetColl(int baseNum, int i, string searchStr)
		{
			#region vice 
			string sql = "select IR_ID,S_ID,NAME, CARD_TYPE, ID_CARD_NO, COLUMN_3, COLL_TIME, COLL_REASON,FLG_UPLOAD from iris_coll_view where 1=1 ";
			if (searchStr != "") sql += searchStr;

			// Sorting by coll_time keeps the page order consistent between calls.
			sql += " order by coll_time asc limit " + baseNum * (i - 1) + "," + baseNum;

			MySqlCommand cmd = new MySqlCommand(sql, _MySqlHelper.mySqlConnection);
			// A timeout of 0 lets the command wait without limit.
			cmd.CommandTimeout = 0;
			MySqlDataAdapter MyAdapter = new MySqlDataAdapter();
			MyAdapter.SelectCommand = cmd;
			DataTable MyTable = new DataTable();


			try
			{
				MyAdapter.Fill(MyTable);
				for (int j = 0; j < MyTable.Rows.Count; j++)
				{
					// Indexes follow the select list (3 CARD_TYPE, 7 COLL_REASON, 8 FLG_UPLOAD),
					// so reordering the columns breaks this; numeric codes become enum member
					// names.
					MyTable.Rows[j][3] = Enum.GetName(typeof(cardType), Convert.ToInt16(MyTable.Rows[j][3].ToString()));
					MyTable.Rows[j][7] = Enum.GetName(typeof(collReason), Convert.ToInt16(MyTable.Rows[j][7].ToString()));

					// Upload codes become labels: 0 not uploaded, 1 uploaded, 2 failed but retry
					// allowed, 3 failed with no retry; other values stay as stored.
					if (MyTable.Rows[j][8].ToString() == "0") MyTable.Rows[j][8] = "未上传";
					else if (MyTable.Rows[j][8].ToString() == "1") MyTable.Rows[j][8] = "已上传";
					else if (MyTable.Rows[j][8].ToString() == "2") MyTable.Rows[j][8] = "上传失败允许继续上传";
					else if (MyTable.Rows[j][8].ToString() == "3") MyTable.Rows[j][8] = "上传失败不允许继续上传";
				}

			}
			catch (MySqlException ex)
			{
				// A closed connection means a restart is needed; the table returned may be empty
				// or only partly converted.
				if (_MySqlHelper.mySqlConnection.State == ConnectionState.Closed)
				{
					MessageBox.Show("数据库连接断开，请重启软件！");
					return MyTable;
				}

				MessageBox.Show("GetUsersEXCEPTION: " + ex.Message);

			}
			catch (Exception ex)
			{
				if (_MySqlHelper.mySqlConnection.State == ConnectionState.Closed)
				{
					MessageBox.Show("数据库连接断开，请重启软件！");
					return MyTable;
				}

				MessageBox.Show("GetUsersEXCEPTION: " + ex.Message);
			}

			return MyTable;
			#endregion
		}
		/// <summary>
		/// Returns 0 when the query fails with a MySqlException; other exceptions are not caught
		/// here.
		/// </summary>
		public int GetCollCount(String searchStr)
		{
			int i = 0;
			try
			{
				MySqlDataReader reader = null;
				String sql = "SELECT COUNT(*) FROM iris_coll_view where 1=1 ";
				if (searchStr != "") sql += searchStr;

				MySqlCommand cmd = new MySqlCommand(sql, _MySqlHelper.mySqlConnection);
				cmd.CommandTimeout = 0;

				reader = cmd.ExecuteReader();
				// COUNT(*) yields one row even when nothing matches, so this read normally
				// succeeds with 0.
				if (reader.Read())
				{
					i = reader.GetInt32(0);
				}
				reader.Close();
			}
			catch (MySqlException ex)
			{
				if (_MySqlHelper.mySqlConnection.State == ConnectionState.Closed)
				{
					MessageBox.Show("数据库连接断开，请重启软件！");
					return i;
				}
				MessageBox.Show(ex.Message.ToString());
			}
			return i;
		}

        /// <summary>
        /// Collects the ids whose upload flag is 0 or 2, the states that still permit an upload
        /// attempt.
        /// </summary>
        public List<string> GetIrIdList()
        {
            List<string> irList = new List<string>();
            try
            {
                string sql = "SELECT IR_ID FROM iris_coll_view WHERE FLG_UPLOAD = 0 or FLG_UPLOAD = 2";
                MySqlCommand cmd = new MySqlCommand(sql, _MySqlHelper.mySqlConnection);
                cmd.CommandTimeout = 0;
                MySqlDataReader dataReader = cmd.ExecuteReader();
                while (dataReader.Read())
                {
                    irList.Add(dataReader["IR_ID"].ToString());
                }
                dataReader.Close();
                cmd.Dispose();

            }
            catch (MySql.Data.MySqlClient.MySqlException ex)
            {
                if (_MySqlHelper.mySqlConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return irList;
                }
                MessageBox.Show("GetIrIdList Exception:" + ex.Message);
            }
            return irList;
        }

        /// <summary>
        /// With no matching row, or after an error, the result is a freshly constructed
        /// IrisCollView, so callers cannot tell "not found" from failure by the return alone.
        /// </summary>
        public IrisCollView GetIrisCollViewByIrid(long irid)
        {
            IrisCollView v = new IrisCollView();
            try
            {
                string sql = "SELECT * FROM iris_coll_view WHERE IR_ID=@irid";
                MySqlCommand cmd = new MySqlCommand(sql, _MySqlHelper.mySqlConnection);
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@irid", irid);
                MySqlDataAdapter ad = new MySqlDataAdapter();
                ad.SelectCommand = cmd;
                DataTable dt = new DataTable();
                ad.Fill(dt);
                if (dt != null && dt.Rows.Count != 0)
                {
                    v = ConvertToEntity<IrisCollView>(dt, dt.Rows[0]);//这里只取第一条记录
                }
                cmd.Dispose();
                ad.Dispose();

            }
            catch (Exception ex)
            {
                if (_MySqlHelper.mySqlConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return v;
                }
                LogHelper.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "获取上传视图失败：" + ex.Message);
            }
            return v;
        }
        /// <summary>
        /// Matches columns to public properties ignoring case and underscores, so column COLL_TIME
        /// fills a property named CollTime. int properties get 0 for DBNull or unconvertible
        /// values, since Convert.ToInt32 throws and the empty catch keeps 0; string properties get
        /// "" for DBNull; others get the raw value or null. A type mismatch throws out of SetValue,
        /// is shown in a message box, and leaves later properties unset.
        /// </summary>
        private T ConvertToEntity<T>(DataTable dt, DataRow row) where T : new()
        {
            T entity = new T();
            try
            {
                DataColumnCollection columns = dt.Columns;
                int count = columns.Count;
                //获取实体类所有属性
                Type type = entity.GetType();
                PropertyInfo[] properties = type.GetProperties();
                for (int i = 0; i < count; i++)
                {
                    for (int j = 0; j < properties.Length; j++)
                    {
                        if (columns[i].ColumnName.ToLower().Replace("_", "") == properties[j].Name.ToLower().Replace("_", ""))
                        {
                            //用反射给Entity属性赋值
                            if (properties[j].PropertyType == typeof(int))
                            {
                                int value = 0;
                                try
                                {
                                    value = Convert.ToInt32(row[i]);
                                }
                                catch { }
                                properties[j].SetValue(entity, value, null);
                            }
                            else if (properties[j].PropertyType == typeof(string) && row[i] == DBNull.Value)
                            {
                                properties[j].SetValue(entity, "", null);
                            }
                            else
                            {
                                object value = row[i] == DBNull.Value ? null : row[i];
                                properties[j].SetValue(entity, value, null);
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
