/*
 * Stores and reads device records (code, IP, port, remarks) in the sys_device table, using the
 * SQLite connection exposed as _SqliteHelper.sqliteConnection directly without opening or closing
 * it. Writes return an int status, and lookups return a Device, a count or a DataTable page.
 * Errors are shown in a message box rather than thrown, except that non-SQLite exceptions in
 * AddDevice, GetDeviceByIp, GetDetailById and GetCount propagate to the caller. In most methods, a
 * SQLite error that leaves the connection closed brings up a restart prompt and an early return.
 * GetDevices and GetCount apply the same raw filter text, so a page of rows and the total count
 * describe the same set.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Data;
using BrateTro.irisDb.model;
using System.Windows.Forms;

namespace BrateTro.irisDb.service.sqliteImpl
{
    public class DeviceService_SqliteImpl : IDeviceService
    {
        /// <summary>
        /// 增加设备
        /// </summary>
        /// <param name="device">设备对象</param>
        /// <returns></returns>
        public int AddDevice(Device device)
        {
            // Starts at -1 and becomes 0 only after the commit succeeds, so -1 means the row was
            // not stored.
            int ret = -1;
            SQLiteTransaction tran = null;
            try
            {
                // The insert runs in its own transaction so it can be rolled back on error; the
                // shared connection must already be open when this is called.
                tran = _SqliteHelper.sqliteConnection.BeginTransaction();
                string sql = "INSERT INTO sys_device (device_code,ip,port,remarks)" +
                             "values (@var0,@var1,@var2,@var3)";
                SQLiteCommand myCommand = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                myCommand.CommandTimeout = 0;//执行命令不受时间限制
                myCommand.Transaction = tran;

                // All four values are bound as strings, Port included, so the port is stored as
                // text.
                myCommand.Parameters.Add(new SQLiteParameter("@var0", DbType.String));
                myCommand.Parameters.Add(new SQLiteParameter("@var1", DbType.String));
                myCommand.Parameters.Add(new SQLiteParameter("@var2", DbType.String));
                myCommand.Parameters.Add(new SQLiteParameter("@var3", DbType.String));

                myCommand.Parameters[0].Value = device.DeviceCode;
                myCommand.Parameters[1].Value = device.Ip;
                myCommand.Parameters[2].Value = device.Port;
                myCommand.Parameters[3].Value = device.Remarks;

                myCommand.ExecuteNonQuery();
                tran.Commit();
                myCommand.Dispose();
                ret = 0;
            }
            catch (SQLiteException ex)
            {
                // tran is null only if BeginTransaction itself failed; otherwise the uncommitted
                // insert is undone.
                if (tran != null)
                    tran.Rollback();
                ret = -1;
                // A closed connection after the error is treated as unrecoverable: the user is
                // told to restart and -1 is returned at once, while finally still disposes the
                // transaction.
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                else
                    MessageBox.Show("EXCEPTION: " + ex.Message);
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Overwrites all four editable columns of the row with this id, storing null arguments as
        /// empty strings. Returns 0 on success, the SQLite error code on a database error, or -1 on
        /// a closed connection or any other exception. An id with no row is not an error: nothing
        /// changes and 0 is returned.
        /// </summary>
        public int EditDevice(long id, string deviceCode, string ip, string port, string remarks)
        {
            int ret = 0;

            try
            {
                string sql = "UPDATE sys_device set device_code=@device_code,ip=@ip,port=@port, remarks = @remarks WHERE id=" + id;
                SQLiteCommand myCommand = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                myCommand.Parameters.AddWithValue("@device_code", deviceCode ?? "");
                myCommand.Parameters.AddWithValue("@ip", ip ?? "");
                myCommand.Parameters.AddWithValue("@port", port ?? "");
                myCommand.Parameters.AddWithValue("@remarks", remarks ?? "");
                myCommand.CommandTimeout = 0;
                myCommand.ExecuteNonQuery();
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
                    MessageBox.Show("Update EXCEPTION: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Update EXCEPTION: " + ex.Message);
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// 通过ip得到条数
        /// </summary>
        /// <returns></returns>
        public int GetDeviceByIp(string ip)
        {
            // Returns how many rows have exactly this IP, matching a null ip as the empty string,
            // or 0 after a SQLite error. COUNT(*) yields one row, so Read succeeds and gives, for
            // example, 2 when two devices share an address.
            int count = 0;

            try
            {
                SQLiteDataReader rd = null;
                string sql = "SELECT COUNT(*) FROM sys_device where ip = @ip";
                SQLiteCommand sql_cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                sql_cmd.Parameters.AddWithValue("@ip", ip ?? "");
                sql_cmd.CommandTimeout = 0;
                // 开始执行查询操作（设置查询方法）
                rd = sql_cmd.ExecuteReader(CommandBehavior.Default);
                if (rd.Read())
                {
                    count = rd.GetInt32(0);
                }
                rd.Close();
                sql_cmd.Dispose();
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            return count;
        }

        /// <summary>
        /// 根据ID得到设备信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Device GetDetailById(long id)
        {
            // A blank Device comes back when no row matches or a SQLite error occurs, so callers
            // cannot tell "not found" by checking for null; its Id keeps its default value.
            Device device = new Device();

            try
            {
                SQLiteDataReader rd = null;
                string sql = "SELECT id,device_code,ip,port,remarks FROM sys_device where id = '" + id + "'";
                SQLiteCommand sql_cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                sql_cmd.CommandTimeout = 0;
                // 开始执行查询操作（设置查询方法）
                rd = sql_cmd.ExecuteReader(CommandBehavior.Default);
                if (rd.Read())
                {
                    // Each column is copied only when non-NULL, so NULL columns leave the Device's
                    // default values in place.
                    if (!rd.IsDBNull(0))
                        device.Id = rd.GetInt32(0);
                    if (!rd.IsDBNull(1))
                        device.DeviceCode = rd.GetString(1);
                    if (!rd.IsDBNull(2))
                        device.Ip = rd.GetString(2);
                    if (!rd.IsDBNull(3))
                        device.Port = rd.GetString(3);
                    if (!rd.IsDBNull(4))
                        device.Remarks = rd.GetString(4);
                }
                rd.Close();
                sql_cmd.Dispose();
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            return device;
        }

        /// <summary>
        /// Removes the row itself, whereas the user service only marks users inactive. Return
        /// values follow EditDevice: 0, the SQLite error code, or -1.
        /// </summary>
        public int Delete(long id)
        {
            int ret = 0;

            try
            {
                string sql = "DELETE FROM sys_device  WHERE id=" + id;
                SQLiteCommand myCommand = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                myCommand.CommandTimeout = 0;
                myCommand.ExecuteNonQuery();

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
                    MessageBox.Show("Delete EXCEPTION: " + ex.Message);
            }
            catch (Exception ex)
            {
                ret = -1;
                MessageBox.Show("Delete EXCEPTION: " + ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Returns one page of devices: baseNum is the page size and i the 1-based page number.
        /// searchStr is raw SQL appended after the table name, such as a WHERE clause, and must end
        /// with whitespace so "limit" stays a separate word; an empty or null string adds nothing.
        /// </summary>
        public DataTable GetDevices(int baseNum, int i, string searchStr)
        {
            string sql = "select id, device_code, ip, port, remarks from sys_device ";
            if (searchStr != "")
                sql += searchStr;
            // Offset is baseNum * (i - 1): baseNum 10 and i 3 give "limit 20,10", rows 21 to 30,
            // and i = 1 gives offset 0.
            sql += "limit " + baseNum * (i - 1) + "," + baseNum;

            SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
            cmd.CommandTimeout = 0;
            SQLiteDataAdapter myDataAdapter = new SQLiteDataAdapter();
            myDataAdapter.SelectCommand = cmd;
            DataTable dt = new DataTable();

            try
            {
                myDataAdapter.Fill(dt);
            }
            catch (System.Data.SQLite.SQLiteException ex)
            {
                // On every error path the table is returned as far as Fill got, often empty, so
                // callers always receive a non-null DataTable.
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return dt;
                }
                else
                    MessageBox.Show("GetUsersEXCEPTION: " + ex.Message);
            }
            catch (Exception ex)
            {
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return dt;
                }
                else
                    MessageBox.Show("GetUsersEXCEPTION: " + ex.Message);
            }
            return dt;
        }


        /// <summary>
        /// Counts the rows selected by the same raw filter GetDevices uses; a null or empty
        /// searchStr counts every device. Returns 0 after a SQLite error.
        /// </summary>
        public int GetCount(string searchStr)
        {
            int count = 0;
            try
            {
                SQLiteDataReader rd = null;
                string sql = "SELECT COUNT(*) FROM sys_device " + searchStr;
                SQLiteCommand sql_cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                sql_cmd.CommandTimeout = 0;
                // 开始执行查询操作（设置查询方法）
                rd = sql_cmd.ExecuteReader(CommandBehavior.Default);
                if (rd.Read())
                {
                    count = rd.GetInt32(0);
                }
                rd.Close();
                sql_cmd.Dispose();
            }
            catch (SQLiteException ex)
            {
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return count;
                }
                else
                    MessageBox.Show(ex.Message.ToString());
            }

            return count;
        }
    }
}
