/*
 * Reads and writes rows of the sys_user table over the shared connection
 * _MySqlHelper.mySqlConnection, which must already be open, because no method here opens or closes
 * it. Deletion only sets active to 0, and the count, list and login queries all filter on
 * active=1, so a deleted user drops out of them. Failures are shown with MessageBox, except in
 * login, which writes them to LogHelper. Most methods turn failures into return values such as -1
 * or an exception error code, while login returns null. AddUser is the only method that uses an
 * explicit transaction.
 */
using System;
using System.Text;
using System.Data;

using BrateTro.irisDb.model;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace BrateTro.irisDb.service.mySqlImpl
{
    /// <summary>
    /// Keeps no state of its own; every method builds a new MySqlCommand on the shared connection.
    /// </summary>
    public class UserService_MysqlImpl:IUserService
    {
        #region IUserService 成员

        public int AddUser(User user)
        {
            // Starts at -1 and becomes 0 only after the commit, so every failure path returns -1.
            int result = -1;
            MySqlTransaction trans = null;
            try
            {
                // The insert is committed only after ExecuteNonQuery returns; a MySqlException
                // raised before the commit rolls it back.
                trans = _MySqlHelper.mySqlConnection.BeginTransaction();
                string sql = "insert into sys_user " +
                            "(id,user_id,name,police_id,user_number,password,user_type,creat_time,IsAdmin,IsSynch,SynchMessage,active)" +
                            "values (@var1,@var2,@var3,@var4,@var5,@var6, @var7, @var8, @var9, @var10, @var11, @var12)";
                MySqlCommand cmd = new MySqlCommand(sql, _MySqlHelper.mySqlConnection);
                // A CommandTimeout of 0 makes the command wait with no time limit; every method
                // here that sets a timeout uses this value.
                cmd.CommandTimeout = 0;
                cmd.Transaction = trans;
                cmd.Parameters.AddWithValue("@var2", user.UserId);
                cmd.Parameters.AddWithValue("@var3", user.Name);
                cmd.Parameters.AddWithValue("@var4", user.PoliceId);
                cmd.Parameters.AddWithValue("@var5", user.UserNumber);
                cmd.Parameters.AddWithValue("@var6", user.Password);
                cmd.Parameters.AddWithValue("@var7", user.UserType);
                cmd.Parameters.AddWithValue("@var8", user.CreatTime);
                cmd.Parameters.AddWithValue("@var9", user.IsAdmin);
                cmd.Parameters.AddWithValue("@var10", user.IsSynch);
                cmd.Parameters.AddWithValue("@var11", user.SynchMessage);
                cmd.Parameters.AddWithValue("@var12", user.Active);

                cmd.ExecuteNonQuery();
                trans.Commit();
                cmd.Dispose();
                result = 0;
            }
            catch (MySqlException e)
            {
                // trans is still null if BeginTransaction itself threw, so rollback is attempted
                // only when a transaction was actually started.
                if (trans != null)
                    trans.Rollback();
                result = -1;
                // A closed connection after the failure is treated as a lost connection: the user
                // is told to restart the software and -1 is returned at once; otherwise the
                // exception text is shown and result stays -1.
                if (_MySqlHelper.mySqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }else{
                    MessageBox.Show("EXCEPTION: " + e.Message);
                }
                
            }
            finally
            {
                // Runs on every exit, including the early return above, so the transaction is
                // disposed whether it was committed, rolled back or untouched; exceptions other
                // than MySqlException are not caught here and still pass through this block.
                if (trans != null)
                    trans.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Returns 0 even when no row has that id. On a MySqlException it returns the exception's
        /// ErrorCode, or -1 if the connection is closed; on any other exception it returns -1.
        /// </summary>
        public int EditUser(long id, string userId, string name, string policeId, string userNumber)
        {
            int result = 0;
            try
            {
                string sql = "UPDATE sys_user set user_id=@user_id,name=@name,police_id=@police_id"
                    + ", user_number = @user_number WHERE id=@id";
                MySqlCommand cmd = new MySqlCommand(sql, _MySqlHelper.mySqlConnection);
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@user_id", userId);
                cmd.Parameters.AddWithValue("@name", name);
                cmd.Parameters.AddWithValue("@police_id", policeId);
                cmd.Parameters.AddWithValue("@user_number", userNumber);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (MySqlException e)                     //MySqlException
            {
                result = e.ErrorCode;
                if (_MySqlHelper.mySqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }else{
                    MessageBox.Show("Update EXCEPTION: " + e.Message);
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Update EXCEPTION: " + ex.Message);                    //Exception
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Unlike EditUser, this returns ExecuteNonQuery's affected-row count on success, which is
        /// 0 when no row has that id. A MySqlException yields its ErrorCode, and the
        /// closed-connection check is not applied here.
        /// </summary>
        public int editPassword(long userId, string password)
        {
            int result = 0;
            try
            {
                string sql = "UPDATE sys_user set password=@password WHERE id=@id";
                MySqlCommand cmd = new MySqlCommand(sql, _MySqlHelper.mySqlConnection);
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@password", password);
                cmd.Parameters.AddWithValue("@id", userId);
                result = cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (MySqlException e)                     //MySqlException
            {
                result = e.ErrorCode;
                MessageBox.Show("Update EXCEPTION: " + e.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Update EXCEPTION: " + ex.Message);                    //Exception
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Counts only active rows, so a soft-deleted user's user_id counts as 0. A MySqlException
        /// also yields 0 after a message, so a result of 0 can mean either absence or failure.
        /// </summary>
        public int GetUserCountByUserId(string user_id)
        {

            int count = 0;
            try
            {
                MySqlDataReader reader = null;
                string sql = "SELECT COUNT(*) FROM sys_user where active=1 and user_id = @user_id";
                MySqlCommand cmd = new MySqlCommand(sql, _MySqlHelper.mySqlConnection);
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@user_id", user_id);
                reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    // COUNT(*) always returns a single row, so this Read succeeds whenever the
                    // query runs.
                    count = reader.GetInt32(0);
                }
                reader.Close();
            }
            catch (MySqlException sqlException)
            {
                MessageBox.Show(sqlException.Message.ToString());
            }

            return count;
        }

        /// <summary>
        /// Writes a fixed literal password to the row with that id, with the long id formatted into
        /// the SQL text. Returns 0 even when no row matches, and otherwise follows the same error
        /// codes as EditUser.
        /// </summary>
        public int reSetPassword(long id)
        {
            int result = 0;
            try
            {
                string sql = "UPDATE sys_user set password = '123456' WHERE id=" + id;
                MySqlCommand cmd = new MySqlCommand(sql, _MySqlHelper.mySqlConnection);
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (MySqlException e)                     //MySqlException
            {
                result = e.ErrorCode;
                if (_MySqlHelper.mySqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }else{
                    MessageBox.Show("Update EXCEPTION: " + e.Message);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Update EXCEPTION: " + ex.Message);                    //Exception
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Soft delete: only active is set to 0 and the row is kept, which is why every read in
        /// this class filters on active=1. Returns 0 even if no row had that id.
        /// </summary>
        public int Delete(long id)
        {
            int result = 0;
            try
            {
                string sql = "UPDATE sys_user set active=0 WHERE id=" + id;
                MySqlCommand cmd = new MySqlCommand(sql, _MySqlHelper.mySqlConnection);
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (MySqlException e)                     //MySqlException
            {
                result = e.ErrorCode;
                if (_MySqlHelper.mySqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }else{
                    MessageBox.Show("Delete EXCEPTION: " + e.Message);
                }
                
            }
            catch (Exception ex)
            {
                result = -1;
                MessageBox.Show("Delete EXCEPTION: " + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Returns page i of active users, counting pages from 1, with baseNum rows per page and
        /// the oldest creat_time first. For baseNum 20 and i 3, the offset is 20 × 2 = 40, giving
        /// LIMIT 40,20, which covers rows 41 to 60.
        /// </summary>
        public DataTable GetUsers(int baseNum, int i)
        {
            string sql = "select id, user_id, name, police_id, user_number, creat_time,IsSynch " +
                " from sys_user where active=1 order by creat_time asc ";
            // The preceding text ends with a space after asc, which keeps the appended limit
            // clause separate.
            sql = sql+"limit " + baseNum * (i - 1) + "," + baseNum;
            MySqlCommand cmd = new MySqlCommand(sql, _MySqlHelper.mySqlConnection);
            cmd.CommandTimeout = 0;
            MySqlDataAdapter adapter = new MySqlDataAdapter();
            adapter.SelectCommand = cmd;

            DataTable ds = new DataTable();
            try
            {
                adapter.Fill(ds);
                // Index 6 is IsSynch, by its position in the select list, so reordering that list
                // breaks this loop. The text 0 becomes the synced-success label, and any other
                // value, including a null that prints as an empty string, becomes the not-synced
                // label.
                for (int m = 0; m < ds.Rows.Count; m++)
                {
                    if ((ds.Rows[m][6]).ToString() == "0")
                        ds.Rows[m][6] = "同步成功";
                    else
                        ds.Rows[m][6] = "未同步";
                }
            }
            catch (MySqlException se)
            {
                // Each failure path returns ds as filled so far, possibly empty, and never null.
                if (_MySqlHelper.mySqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return ds;
                }else{
                    MessageBox.Show("GetUsersEXCEPTION: " + se.Message);
                }
                
            }
            catch (Exception e)
            {
                if (_MySqlHelper.mySqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return ds;
                }else{
                    MessageBox.Show("GetUsersEXCEPTION: " + e.Message);
                }
                
            }
            return ds;
        }

        /// <summary>
        /// Counts all active rows with the same filter as GetUsers; on a MySqlException it shows a
        /// message and returns 0.
        /// </summary>
        public int GetCount()
        {
            int count = 0;

            try
            {
                MySqlDataReader reader = null;
                string sql = "SELECT COUNT(*) FROM sys_user where active=1";
                MySqlCommand cmd = new MySqlCommand(sql, _MySqlHelper.mySqlConnection);
                cmd.CommandTimeout = 0;
                reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    count = reader.GetInt32(0);
                }
                reader.Close();
            }
            catch (MySqlException e)
            {
                if (_MySqlHelper.mySqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return count;
                }else{
                    MessageBox.Show(e.Message.ToString());
                }
                
            }
            return count;
        }

        /// <summary>
        /// Looks up the active row by user_id and compares its stored password with user.Password
        /// using exact, case-sensitive string equality. On a match it copies Id, Name and
        /// UserNumber into the object it was given and returns that object; no row, a null stored
        /// password or a mismatch all return null.
        /// </summary>
        public User login(User user)
        {
            try
            {
                String sql = "SELECT id,user_id,name,password,user_number FROM sys_user WHERE user_id=@user_id and active = 1";
                MySqlCommand cmd = new MySqlCommand(sql, _MySqlHelper.mySqlConnection);
                // The lookup uses the trimmed value, so "abc " finds the row for abc; a null
                // UserId makes Trim throw, and the catch turns that into a null result.
                cmd.Parameters.Add("@user_id", MySqlDbType.VarChar, 20).Value = user.UserId.Trim();

                MySqlDataReader reader = cmd.ExecuteReader();
                // Only the first matching row is read; if several active rows share a user_id, the
                // others are ignored.
                if (reader.Read())
                {
                    if (!reader.IsDBNull(3))
                    {
                        if (reader.GetString(3) == user.Password)
                        {
                            // Null columns are skipped, so the caller's object keeps whatever Id,
                            // Name or UserNumber it already had.
                            if (!reader.IsDBNull(0))
                            {
                                user.Id = reader.GetInt64(0);
                            }
                            if (!reader.IsDBNull(2))
                            {
                                user.Name = reader.GetString(2);
                            }
                            if (!reader.IsDBNull(4))
                            {
                                user.UserNumber = reader.GetString(4);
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
                reader.Close();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                // Every exception, including a lost connection, is logged and reported to the
                // caller the same way as a failed login.
                LogHelper.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "登录catchError：" + e.Message);
                return null;

            }
            return user;
        }

        #endregion
    }
}
