/*
 * Manages system login accounts in sys_user over the connection exposed as
 * _SqliteHelper.sqliteConnection: adding, editing, password changes, deletion, paged listing,
 * counting and the login check. Delete only sets active to 0. The listing, counting, user-id
 * lookup and login queries all filter on active = 1, so a deleted account drops out of them while
 * its row and id remain. Writers return an int status, which is 0 on success except in
 * editPassword, where it is a row count. Errors are shown in message boxes, except in login, which
 * logs them and returns null.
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
    public class UserService_SqliteImpl : IUserService
    {
        /// <summary>
        /// 增加普通系统管理用户
        /// </summary>
        /// <param name="user">用户对象</param>
        /// <returns></returns>
        public int AddUser(User user)
        {
            // ret stays -1 unless the commit succeeds. Non-SQLite exceptions, such as a null user,
            // escape to the caller after finally disposes the transaction.
            int ret = -1;
            SQLiteTransaction tran = null;
            try
            {
                tran = _SqliteHelper.sqliteConnection.BeginTransaction();
                string sql = "INSERT INTO sys_user (user_id,name,police_id,user_number,password,user_type,creat_time,IsAdmin,IsSynch,SynchMessage,active)" +
                             "values (@var0,@var1,@var2,@var3,@var4, @var5, @var6, @var7, @var8, @var9, @var10)";
                SQLiteCommand myCommand = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                myCommand.CommandTimeout = 0;//执行命令不受时间限制
                myCommand.Transaction = tran;

                // Parameter types follow the INSERT column order: UserType, IsAdmin and Active are
                // bound as Int32, CreatTime as DateTime, and IsSynch as a string.
                myCommand.Parameters.Add(new SQLiteParameter("@var0", DbType.String));
                myCommand.Parameters.Add(new SQLiteParameter("@var1", DbType.String));
                myCommand.Parameters.Add(new SQLiteParameter("@var2", DbType.String));
                myCommand.Parameters.Add(new SQLiteParameter("@var3", DbType.String));
                myCommand.Parameters.Add(new SQLiteParameter("@var4", DbType.String));
                myCommand.Parameters.Add(new SQLiteParameter("@var5", DbType.Int32));
                myCommand.Parameters.Add(new SQLiteParameter("@var6", DbType.DateTime));
                myCommand.Parameters.Add(new SQLiteParameter("@var7", DbType.Int32));
                myCommand.Parameters.Add(new SQLiteParameter("@var8", DbType.String));
                myCommand.Parameters.Add(new SQLiteParameter("@var9", DbType.String));
                myCommand.Parameters.Add(new SQLiteParameter("@var10", DbType.Int32));

                myCommand.Parameters[0].Value = user.UserId;
                myCommand.Parameters[1].Value = user.Name;
                myCommand.Parameters[2].Value = user.PoliceId;
                myCommand.Parameters[3].Value = user.UserNumber;
                myCommand.Parameters[4].Value = user.Password;
                myCommand.Parameters[5].Value = user.UserType;
                myCommand.Parameters[6].Value = user.CreatTime;
                myCommand.Parameters[7].Value = user.IsAdmin;
                myCommand.Parameters[8].Value = user.IsSynch;
                myCommand.Parameters[9].Value = user.SynchMessage;
                myCommand.Parameters[10].Value = user.Active;

                myCommand.ExecuteNonQuery();
                tran.Commit();
                myCommand.Dispose();
                ret = 0;
            }
            catch (SQLiteException ex)
            {
                // Undoes the uncommitted insert before deciding how to report the error.
                if (tran != null)
                    tran.Rollback();
                ret = -1;
                // With the connection closed, the user is told to restart and -1 is returned;
                // finally still disposes the transaction.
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
        /// Overwrites user_id, name, police_id and user_number of the row with this id, whether
        /// active or not, storing nulls as empty strings; password, type and flags are untouched.
        /// Returns 0 even when no row matches, the SQLite error code on a database error, or -1 on
        /// a closed connection or any other exception.
        /// </summary>
        public int EditUser(long id, string userId, string name, string policeId, string userNumber)
        {
            int ret = 0;

            try
            {
                string sql = "UPDATE sys_user set user_id=@user_id,name=@name,police_id=@police_id, user_number = @user_number WHERE id=" + id;
                SQLiteCommand myCommand = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                myCommand.Parameters.AddWithValue("@user_id", userId ?? "");
                myCommand.Parameters.AddWithValue("@name", name ?? "");
                myCommand.Parameters.AddWithValue("@police_id", policeId ?? "");
                myCommand.Parameters.AddWithValue("@user_number", userNumber ?? "");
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
        /// Unlike the other writers, this returns the number of rows changed, for example 1 when
        /// one row has this id and 0 when none does, so 0 here means nothing was updated. On
        /// failure it returns the SQLite error code or -1. A null password is stored as the empty
        /// string.
        /// </summary>
        public int editPassword(long userId, string password)
        {
            int ret = 0;

            try
            {
                string sql = "UPDATE sys_user set password=@password WHERE id=" + userId;
                SQLiteCommand myCommand = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                myCommand.Parameters.AddWithValue("@password", password ?? "");
                myCommand.CommandTimeout = 0;
                ret = myCommand.ExecuteNonQuery();
                myCommand.Dispose();
            }
            catch (SQLiteException ex)
            {
                ret = ex.ErrorCode;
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
        /// 通过UserId得到条数
        /// </summary>
        /// <returns></returns>
        public int GetUserCountByUserId(string user_id)
        {
            // Counts active accounts with exactly this user_id, matching null as the empty string.
            // Inactive rows are ignored, so an id held only by deleted accounts yields 0. Returns
            // 0 after a SQLite error.
            int count = 0;

            try
            {
                SQLiteDataReader rd = null;
                string sql = "SELECT COUNT(*) FROM sys_user where active=1 and user_id = @user_id";
                SQLiteCommand sql_cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                sql_cmd.Parameters.AddWithValue("@user_id", user_id ?? "");
                sql_cmd.CommandTimeout = 0;
                // 开始执行查询操作（设置查询方法）
                rd = sql_cmd.ExecuteReader(CommandBehavior.Default);
                if (rd.Read())
                {
                    count = rd.GetInt32(0);
                }
                rd.Close();
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            return count;

        }

        /// <summary>
        /// Sets the password of the row with this id to the fixed literal in the statement, whether
        /// or not the account is active. Returns 0 also when no row matches, otherwise the SQLite
        /// error code or -1.
        /// </summary>
        public int reSetPassword(long id)
        {
            int ret = 0;

            try
            {
                string sql = "UPDATE sys_user set password = '123456' WHERE id=" + id;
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
        /// Marks the row inactive instead of removing it, which hides it from every query here that
        /// filters on active = 1. Return values match EditUser.
        /// </summary>
        public int Delete(long id)
        {
            int ret = 0;

            try
            {
                string sql = "UPDATE sys_user set active=0 WHERE id=" + id;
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
        /// Returns one page of active users, oldest creation time first. baseNum is the page size
        /// and i the 1-based page number, so baseNum 20 and i 2 give "limit 20,20", rows 21 to 40.
        /// </summary>
        public DataTable GetUsers(int baseNum, int i)
        {
            string sql = "select id, user_id, name, police_id, user_number, creat_time,IsSynch  from sys_user where active=1 order by creat_time asc ";
            sql += "limit " + baseNum * (i - 1) + "," + baseNum;

            SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
            cmd.CommandTimeout = 0;
            SQLiteDataAdapter myDataAdapter = new SQLiteDataAdapter();
            myDataAdapter.SelectCommand = cmd;
            DataTable dt = new DataTable();

            try
            {
                myDataAdapter.Fill(dt);
                // Index 6 is IsSynch, the seventh column in the select list, and its value is
                // replaced by display text: "0" becomes the synced label, and anything else, NULL
                // included since it prints as an empty string, becomes the not-synced label.
                // Reordering the select list would move this index.
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    if (dt.Rows[j][6].ToString() == "0")
                        dt.Rows[j][6] = "同步成功";
                    else
                        dt.Rows[j][6] = "未同步";
                }
            }
            catch (System.Data.SQLite.SQLiteException ex)
            {
                // Every error path still returns the table, possibly empty or partly relabelled,
                // never null.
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
        /// Counts only active users, the same rows GetUsers pages through, so a count of 45 with
        /// page size 20 means pages 1 to 3 return 20, 20 and 5 rows. Returns 0 after a SQLite
        /// error.
        /// </summary>
        public int GetCount()
        {
            int count = 0;
            try
            {
                SQLiteDataReader rd = null;
                string sql = "SELECT COUNT(*) FROM sys_user where active=1";
                SQLiteCommand sql_cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                sql_cmd.CommandTimeout = 0;
                // 开始执行查询操作（设置查询方法）
                rd = sql_cmd.ExecuteReader(CommandBehavior.Default);
                if (rd.Read())
                {
                    count = rd.GetInt32(0);
                }
                rd.Close();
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

        /// <summary>
        /// Finds the active account whose user_id equals the trimmed user.UserId and compares its
        /// stored password to user.Password by exact, case-sensitive string equality. On a match it
        /// fills Id, Name and UserNumber into the same object passed in and returns it. No row, a
        /// NULL password or a mismatch returns null. Any exception, including a null UserId failing
        /// on Trim, is logged and also yields null, so null covers both wrong credentials and
        /// errors.
        /// </summary>
        public User login(User user)
        {
            try
            {
                string sql = "SELECT id,user_id,name,password,user_number FROM sys_user WHERE user_id=@user_id and active = 1";
                SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                // Surrounding spaces are removed before the lookup, so " u01 " and "u01" find the
                // same row.
                cmd.Parameters.Add("@user_id", DbType.AnsiString, 20).Value = user.UserId.Trim();
                SQLiteDataReader rd = cmd.ExecuteReader(CommandBehavior.Default);
                // Only the first matching row is read if several active rows share the user_id.
                if (rd.Read())
                {
                    if (!rd.IsDBNull(3))
                    {
                        if (rd.GetString(3) == user.Password)
                        {
                            if (!rd.IsDBNull(0))
                            {
                                user.Id = rd.GetInt64(0);
                            }
                            if (!rd.IsDBNull(2))
                            {
                                user.Name = rd.GetString(2);
                            }
                            if (!rd.IsDBNull(4))
                            {
                                user.UserNumber = rd.GetString(4);
                            }
                          
                        }
                        else
                            user = null;
                    }
                    else
                        user = null;
                }
                else
                {
                    user = null;
                }
                rd.Close();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "登录catchError：" + e.Message);
                user = null;
            }
            return user;
        }
    }
}
