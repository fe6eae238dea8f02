/*
 * Reads and writes the sys_dept table through the connection held by
 * _SqliteHelper.sqliteConnection. None of these methods opens that connection, so it has to be
 * open before they are called. clearDept empties the table and resets its autoincrement counter.
 * AddDept inserts one row inside its own transaction. GetDepts loads every row into a DataTable.
 * Failures come back as -1 or as a table that may be partly filled or empty, and AddDept and
 * GetDepts also show a message box.
 */
using BrateTro.irisDb.model;
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace BrateTro.irisDb.service.sqliteImpl
{
    public class DeptService_SqliteImpl : IDeptService
    {
        #region IDeptService Members

        /// <summary>
        /// Runs two statements without a transaction. If the delete succeeds but the sequence
        /// update throws, the rows stay deleted and -1 is returned.
        /// </summary>
        public int clearDept()
        {
            int ret = -1;
            try
            {
                string sql = "delete from sys_dept";
                SQLiteCommand sqlite_cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                // These row counts are overwritten, because success is reported as 0 below
                // whatever the counts were.
                ret = sqlite_cmd.ExecuteNonQuery();
                sqlite_cmd.Dispose();

                // Setting seq to 0 makes the next AUTOINCREMENT id restart at 1; if
                // sqlite_sequence has no sys_dept row, this updates 0 rows and still counts as
                // success.
                sql = "update sqlite_sequence SET seq = 0 where name = 'sys_dept'";
                sqlite_cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                ret = sqlite_cmd.ExecuteNonQuery();

                sqlite_cmd.Dispose();
                ret = 0;
            }
            catch
            {
                // The bare catch turns any exception into -1 and shows nothing to the user.
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// Returns 0 after a commit; on SQLiteException it rolls back and returns -1. dept must be
        /// non-null, since other exception types are not caught here and pass to the caller.
        /// </summary>
        public int AddDept(Dept dept)
        {
            int ret = -1;
            SQLiteTransaction tTransaction = null;
            try
            {
                
                // If BeginTransaction throws, tTransaction stays null, so both the rollback and
                // the dispose are skipped.
                tTransaction = _SqliteHelper.sqliteConnection.BeginTransaction();
                string sql = "INSERT INTO sys_dept (ID,PID,SIMPLENAME,FULLNAME,PIDS,VERSION,NUM,TIPS)values (@var0,@var1,@var2,@var3,@var4,@var5,@var6,@var7)";
                SQLiteCommand sqlite_cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                // A CommandTimeout of 0 means no time limit in ADO.NET.
                sqlite_cmd.CommandTimeout = 0;
                sqlite_cmd.Transaction = tTransaction;
                sqlite_cmd.Parameters.Add(new SQLiteParameter("@var0", DbType.String));
                sqlite_cmd.Parameters.Add(new SQLiteParameter("@var1", DbType.String));
                sqlite_cmd.Parameters.Add(new SQLiteParameter("@var2", DbType.String));
                sqlite_cmd.Parameters.Add(new SQLiteParameter("@var3", DbType.String));
                sqlite_cmd.Parameters.Add(new SQLiteParameter("@var4", DbType.String));
                sqlite_cmd.Parameters.Add(new SQLiteParameter("@var5", DbType.String));
                sqlite_cmd.Parameters.Add(new SQLiteParameter("@var6", DbType.Int32));
                sqlite_cmd.Parameters.Add(new SQLiteParameter("@var7", DbType.String));

                // Values are bound by index, so index 0 to 7 must keep the same order as @var0 to
                // @var7 and the column list; for example, Parameters[6] is @var6, typed Int32, and
                // fills NUM.
                sqlite_cmd.Parameters[0].Value = dept.Id;
                sqlite_cmd.Parameters[1].Value = dept.Pid;
                sqlite_cmd.Parameters[2].Value = dept.Simplename;
                sqlite_cmd.Parameters[3].Value = dept.Fullname;
                sqlite_cmd.Parameters[4].Value = dept.Pids;
                sqlite_cmd.Parameters[5].Value = dept.Version;
                sqlite_cmd.Parameters[6].Value = dept.Num;
                sqlite_cmd.Parameters[7].Value = dept.Tips;

                // A constraint failure here raises SQLiteException and goes to the rollback below.
                sqlite_cmd.ExecuteNonQuery();

                tTransaction.Commit();
                sqlite_cmd.Dispose();
                ret = 0;
            }
            catch (SQLiteException e)
            {
                if (tTransaction != null)
                    tTransaction.Rollback();
                ret = -1;
                // When the connection is found closed, the user is told to restart and the
                // exception text is not shown; finally still runs before the return.
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("EXCEPTION: " + e.Message);
            }
            finally
            {
                // This runs on every path, including after a commit and after the early return.
                if (tTransaction != null)
                    tTransaction.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Reads seven columns of every sys_dept row, in no specified order, because there is no
        /// ORDER BY.
        /// </summary>
        public DataTable GetDepts()
        {

            string sql = "select ID, SIMPLENAME, FULLNAME, TIPS, NUM,PID,PIDS from sys_dept ";

            SQLiteCommand sqlite_cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
            sqlite_cmd.CommandTimeout = 0; 
            SQLiteDataAdapter da = new SQLiteDataAdapter();
            da.SelectCommand = sqlite_cmd;
            DataTable d = new DataTable();
            try
            {
                // The adapter and command are disposed only when Fill succeeds.
                da.Fill(d);
                da.Dispose();
                sqlite_cmd.Dispose();
            }
            catch (SQLiteException e)
            {
                // Whether the fill failed partway or at the start, the same table d is returned,
                // with any rows already loaded.
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return d;
                }
                MessageBox.Show("GetUsersEXCEPTION: " + e.Message);
            }
            catch (Exception e)
            {
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return d;
                }
                MessageBox.Show("GetUsersEXCEPTION: " + e.Message);
            }
            return d;
        }

        #endregion
    }
}
