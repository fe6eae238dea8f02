/*
 * Stores and reads person records and iris templates in a local SQLite database, all through the
 * one connection held in _SqliteHelper.sqliteConnection. Each public method builds a command on
 * that connection, runs it, disposes it, and reports failure mostly through a MessageBox and a
 * return code rather than by throwing. Person rows live in sys_person and iris rows in iris_data,
 * linked by iris_data.PERSON_ID; the delete methods touch both tables, and GetDetail reads both
 * and maps the rows onto Person and IrisData through the reflection helper ConvertToEntity. Only
 * AddPerson and AddIrisData wrap their insert in a transaction. The shared connection has to be
 * open before any call, and a closed connection is only detected after a statement has failed.
 */
using BrateTro.irisDb.model;
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace BrateTro.irisDb.service.sqliteImpl
{
    /// <summary>
    /// Implements IPersonService on SQLite and declares no fields, so every method works only
    /// through the shared connection and the arguments it is given.
    /// </summary>
    public class PersonService_SqliteImpl :IPersonService
    {
        #region IPersonService 成员

        /// <summary>
        /// 清空sys_person表和iris_data表
        /// </summary>
        /// <returns></returns>
        public int deleteAllData()
        {
            // Starts at -1 and is set to 0 only after all four statements have run; the row counts
            // assigned in between are overwritten, so callers never see how many rows were
            // deleted.
            int returnValue = -1;

            try
            {
                // iris_data is cleared before sys_person, and the statements run one by one
                // without a transaction, so a failure partway through leaves the earlier deletes
                // in place.
                string sql = "delete from iris_data";
                SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                returnValue = cmd.ExecuteNonQuery();
                cmd.Dispose();

                // Resetting the sqlite_sequence counter makes the next AUTOINCREMENT id start
                // again from 1; if the table has no row in sqlite_sequence, the update matches
                // nothing and has no effect.
                sql = "update sqlite_sequence SET seq = 0 where name = 'iris_data'";
                cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                returnValue = cmd.ExecuteNonQuery();
                cmd.Dispose();

                sql = "delete from sys_person";
                cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                returnValue = cmd.ExecuteNonQuery();
                cmd.Dispose();

                sql = "update sqlite_sequence SET seq = 0 where name = 'sys_person'";
                cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                returnValue = cmd.ExecuteNonQuery();
                cmd.Dispose();
                // 0 means success whatever number of rows the statements touched, including an
                // already empty database.
                returnValue = 0;
            }
            catch (Exception ex)
            {
                // The connection state is checked only after a failure, to choose between the
                // restart prompt and the generic message; both paths return -1.
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("EXCEPTION: " + ex.Message);
                returnValue = -1;
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the number of rows in sys_person; both an empty table and a caught
        /// SQLiteException give 0, so callers cannot tell them apart.
        /// </summary>
        public int GetCountOfPerson()
        {
            int count = 0;
            try
            {
                SQLiteDataReader sqlDataReader = null;
                //sql
                string sql = "SELECT COUNT(*) FROM sys_person";
                //command
                SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                //excute
                sqlDataReader = cmd.ExecuteReader(CommandBehavior.Default);
                // COUNT(*) always yields exactly one row, so Read succeeds whenever the query
                // itself succeeds.
                if (sqlDataReader.Read())
                {
                    // Only SQLiteException is caught below; any other exception from here
                    // propagates to the caller.
                    count = sqlDataReader.GetInt32(0);
                }

                //关闭资源释放内存
                sqlDataReader.Close();
                cmd.Dispose();
                
            }
            catch (SQLiteException ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message.ToString());
            }

            // Still 0 when the query failed, because count keeps its initial value.
            return count;
        }
        /// <summary>
        /// 判断身份证号是否已出现
        /// </summary>
        /// <param name="idCardNo"></param>
        /// <returns></returns>
        public int IsIdCardNoPresent(string idCardNo)
        {
            //默认
            int returnValue = 0 ;

            try
            {
                string strsql;
                 // Returns the number of rows whose ID_CARD_NO equals the trimmed argument, so 0
                 // means absent and a value above 1 means duplicates are already stored; the
                 // placeholder is called @staffNo, and it only has to match the name passed to
                 // Parameters.Add below.
                 strsql = "SELECT COUNT(*) FROM sys_person WHERE ID_CARD_NO=@staffNo";
               
                SQLiteCommand sqlcmd = new SQLiteCommand(strsql, _SqliteHelper.sqliteConnection);

                // Trim makes " 123 " match a stored "123"; a null idCardNo throws
                // NullReferenceException, which is not a SQLiteException and therefore escapes the
                // catch.
                sqlcmd.Parameters.Add("@staffNo", DbType.AnsiString, 100).Value = idCardNo.Trim();

                SQLiteDataReader sqlDataReader = sqlcmd.ExecuteReader(CommandBehavior.Default);

                // COUNT(*) returns one row, so the first Read decides the result and no loop is
                // needed.
                if (sqlDataReader.Read())//第一行返回结果为真
                {
                    // GetInt16 reads the count as a 16-bit value before widening it to int.
                    if (!sqlDataReader.IsDBNull(0))
                        returnValue = sqlDataReader.GetInt16(0);
                }

                //调用SqlDataReader的Close方法,关闭资源释放内存  
                sqlDataReader.Close();

                sqlcmd.Dispose();
            }
            catch (SQLiteException exp)
            {
                // After a SQLite error returnValue is still 0, so the caller gets the same answer
                // as for "not present", alongside the message box.
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                }
                MessageBox.Show("IsIDCardNoPresentException:" + exp.Message);
            }

            return returnValue;
        }

        /// <summary>
        /// 判断工号是否已出现
        /// </summary>
        /// <param name="staffNo"></param>
        /// <returns></returns>
        public int IsStaffNoPresent(string staffNo)
        {
            //默认
            int returnValue = 0;

            try
            {
                string strsql;
                // Same shape as IsIdCardNoPresent but matches STAFF_NO; the result is a row count,
                // 0 when absent.
                strsql = "SELECT COUNT(*) FROM sys_person WHERE STAFF_NO=@staffNo";

                SQLiteCommand sqlcmd = new SQLiteCommand(strsql, _SqliteHelper.sqliteConnection);

                // Whitespace around the staff number is removed before matching, and a null
                // staffNo throws outside the SQLiteException catch.
                sqlcmd.Parameters.Add("@staffNo", DbType.AnsiString, 100).Value = staffNo.Trim();

                SQLiteDataReader sqlDataReader = sqlcmd.ExecuteReader(CommandBehavior.Default);

                if (sqlDataReader.Read())//第一行返回结果为真
                {
                    if (!sqlDataReader.IsDBNull(0))
                        returnValue = sqlDataReader.GetInt16(0);
                }

                //调用SqlDataReader的Close方法,关闭资源释放内存  
                sqlDataReader.Close();
                sqlcmd.Dispose();
            }
            catch (SQLiteException exp)
            {
                // A SQLite error leaves the result at 0, so a failed check reads as "staff number
                // not present".
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                }
                MessageBox.Show("IsIDCardNoPresentException:" + exp.Message);
            }

            return returnValue;
        }

        /// <summary>
        /// 增加人员信息
        /// </summary>
        /// <param name="person"></param>
        /// <returns></returns>
        public int AddPerson(Person person)
        {
            // -1 until the commit has gone through; the catch sets it back to -1 as well.
            int returnValue = -1;
            // Kept null until BeginTransaction succeeds, which is why the catch and finally blocks
            // test for null before using it.
            SQLiteTransaction tran = null;
            try
            {
                // Begins the transaction on the shared connection; this throws if the connection
                // is not open.
                tran = _SqliteHelper.sqliteConnection.BeginTransaction();
                //sql
                string sql = "INSERT INTO sys_person " +
                "(ID,CREATETIME,UPDATETIME,NAME,SEX,DEPTID,ID_CARD_NO,REMARKS,NATION,BIRTHDAY,PHOTO_DATA,STAFF_NO,ADDR,COLL_TYPE,CER_AUTH,COLL_TIME)" +
                "values (@var0,@var1,@var2,@var3,@var4,@var5,@var6, @var7, @var8, @var9, @var10, @var11, @var12, @var13, @var14, @var15)";

                //API
                SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                // The command must be enlisted in the transaction so that Commit and Rollback
                // cover the insert.
                cmd.Transaction = tran;

                // Parameters are added in placeholder order so that the positional indexes 0 to 15
                // used below line up with @var0 to @var15; changing one list without the other
                // writes fields into the wrong columns.
                cmd.Parameters.Add(new SQLiteParameter("@var0", DbType.Int64));
                cmd.Parameters.Add(new SQLiteParameter("@var1", DbType.DateTime));
                cmd.Parameters.Add(new SQLiteParameter("@var2", DbType.DateTime));
                cmd.Parameters.Add(new SQLiteParameter("@var3", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var4", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var5", DbType.Int64));
                cmd.Parameters.Add(new SQLiteParameter("@var6", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var7", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var8", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var9", DbType.Date));
                cmd.Parameters.Add(new SQLiteParameter("@var10", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var11", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var12", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var13", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var14", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var15", DbType.DateTime));


                // The ID comes from the caller's Person and is not generated here.
                cmd.Parameters[0].Value = person.id;
                // CREATETIME, UPDATETIME and COLL_TIME each take local DateTime.Now from separate
                // calls, so they can differ by a few ticks.
                cmd.Parameters[1].Value = DateTime.Now;
                cmd.Parameters[2].Value = DateTime.Now;
                cmd.Parameters[3].Value = person.name;
                cmd.Parameters[4].Value = person.sex;
                cmd.Parameters[5].Value = person.deptId;
                cmd.Parameters[6].Value = person.idCardNo;
                cmd.Parameters[7].Value = person.remarks;
                cmd.Parameters[8].Value = person.nation;
                // BIRTHDAY is bound as DbType.Date, while the three timestamps are bound as
                // DbType.DateTime.
                cmd.Parameters[9].Value = person.birthday;
                cmd.Parameters[10].Value = person.photoData;
                cmd.Parameters[11].Value = person.staffNo;
                cmd.Parameters[12].Value = person.addr;
                cmd.Parameters[13].Value = person.collType;
                cmd.Parameters[14].Value = person.cerAuth;
                cmd.Parameters[15].Value = DateTime.Now;
                cmd.ExecuteNonQuery();
                // Committing makes the insert permanent; returnValue becomes 0 only once the
                // commit has succeeded.
                tran.Commit();
                cmd.Dispose();
                returnValue = 0;
                
            }
            catch (SQLiteException ex)
            {
                // The rollback undoes the insert; only SQLiteException is caught, so other
                // exceptions propagate after finally has disposed the transaction.
                if (tran != null)
                    tran.Rollback();
                returnValue = -1;
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("AddPerson EXCEPTION: " + ex.Message);
            }
            finally
            {
                // Runs on every path, including the early return -1, so the transaction object is
                // always disposed once it has been created.
                if (tran != null)
                    tran.Dispose();
            }

            return returnValue;
        }

        /// <summary>
        /// 通过id删除人员信息
        /// </summary>
        /// <param name="personId"></param>
        /// <returns></returns>
        public int DeletePerson(long personId)
        {
            // The row counts from the two deletes are discarded; the method reports only 0 or -1.
            int returnValue = -1;
            try
            {
                //sql
                string sql = "delete FROM sys_person WHERE ID=@Id";

                //command
                SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);

                // AddWithValue infers the parameter type from the long argument.
                cmd.Parameters.AddWithValue("@Id", personId);


                // The person row is deleted before its iris rows, with no transaction, so if the
                // second delete fails the person is already gone while the iris rows remain.
                returnValue = cmd.ExecuteNonQuery();
                cmd.Dispose();

                sql = "DELETE FROM iris_data WHERE PERSON_ID=@Id";

                //command
                cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);

                cmd.Parameters.AddWithValue("@Id", personId);


                returnValue = cmd.ExecuteNonQuery();
                cmd.Dispose();
                // Returns 0 even when no row had this id, so deleting an unknown person looks like
                // success.
                returnValue = 0;
            }
            catch (Exception ex)
            {
                // A closed connection gives the restart prompt; any other exception gives its
                // message; both return -1.
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("EXCEPTION: " + ex.Message);
                returnValue = -1;
            }
            return returnValue;
        }

        /// <summary>
        /// 通过id查询
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="person"></param>
        /// <param name="irisData"></param>
        /// <returns></returns>
        public int GetDetail(long personId, ref Person person, ref IrisData irisData)
        {
            //默认
            int returnValue = 0;

            try
            {
                string strsql;
                // SELECT * fetches every column so that ConvertToEntity can match each one by name
                // onto a Person property.
                strsql = "SELECT * FROM sys_person WHERE ID=@Id";
               
                SQLiteCommand sqlcmd = new SQLiteCommand(strsql, _SqliteHelper.sqliteConnection);

                sqlcmd.Parameters.AddWithValue("@Id", personId);

                // Create a DataAdapter to handle executing the command 
                var adapter = new SQLiteDataAdapter();
                // The adapter runs the parameterised command when Fill is called.
                adapter.SelectCommand = sqlcmd;

                // "Fill the DataSet" with the records from our table 
                //调用Fill 方法将查询结果填充到 DataSet 中
                DataTable dt = new DataTable();
                // Fill loads all matching rows; only the first one is mapped below.
                adapter.Fill(dt);

                //判断返回的结果集有记录
                if (null != dt && dt.Rows.Count != 0)
                {
                    //表中结果映射到实体对象
                    person = ConvertToEntity<Person>(dt, dt.Rows[0]);
                }

                //释放资源   
                sqlcmd.Dispose();
                // If no person row was found, the caller's person argument is left as it was, and
                // the method still goes on to read the iris data.
                adapter.Dispose();

                // Looks up the iris row by PERSON_ID; if several rows share the same person, only
                // the first one returned is mapped.
                strsql = "SELECT * FROM iris_data WHERE PERSON_ID=@Id";
                
                sqlcmd = new SQLiteCommand(strsql, _SqliteHelper.sqliteConnection);
                sqlcmd.Parameters.AddWithValue("@Id", personId);
                adapter = new SQLiteDataAdapter();
                adapter.SelectCommand = sqlcmd;
                // Setting dt to null has no effect on the table that was just filled; a new table
                // is created on the next line.
                dt = null;
                // "Fill the DataSet" with the records from our table 
                //调用Fill 方法将查询结果填充到 DataSet 中
                dt = new DataTable();
                adapter.Fill(dt);
                //判断返回的结果集有记录
                if (null != dt && dt.Rows.Count != 0)
                {
                    //表中结果映射到实体对象
                    irisData = ConvertToEntity<IrisData>(dt, dt.Rows[0]);
                }
                sqlcmd.Dispose();
                adapter.Dispose();
               
            }
            catch (SQLiteException exp)
            {
                // While the connection is open, a SQLite error returns its ErrorCode rather than
                // -1, so callers see 0 for success, -1 for a closed connection or other errors,
                // and a SQLite code otherwise.
                returnValue = exp.ErrorCode;
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("GetDetail EXCEPTION: " + exp.Message);
            }
            catch (Exception exp)
            {
                // Any other exception, such as one raised inside the adapter, returns -1.
                MessageBox.Show("GetDetail EXCEPTION: " + exp.Message);
                returnValue = -1;
            }


            return returnValue;
        }



        /// <summary>
        /// 通过id更新人员信息
        /// </summary>
        /// <param name="person"></param>
        /// <returns></returns>
        public int Update(Person person)
        {
            // -1 until the update has run; a SQLite error also ends at -1.
            int returnValue = -1;

            try
            {
                //sql
                string sql = "UPDATE sys_person " +
                    "set STAFF_NO=@var0,NAME=@var1,SEX=@var2,ID_CARD_NO=@var3, REMARKS = @var4,NATION=@var5, " +
                    "CER_AUTH=@var6,ADDR=@var7,BIRTHDAY=@var8,DEPTID=@var9,UPDATETIME=@var10 " +
                    "WHERE ID=@Id";

                //command
                SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                // Parameters are added in order, with @Id last at index 11; CREATETIME,
                // PHOTO_DATA, COLL_TYPE, COLL_TIME and FLAG_UPLOAD are not in the SET list and
                // keep their stored values.
                cmd.Parameters.Add(new SQLiteParameter("@var0", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var1", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var2", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var3", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var4", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var5", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var6", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var7", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var8", DbType.Date));
                cmd.Parameters.Add(new SQLiteParameter("@var9", DbType.Int64));
                cmd.Parameters.Add(new SQLiteParameter("@var10", DbType.DateTime));
                cmd.Parameters.Add(new SQLiteParameter("@Id", DbType.Int64));
                cmd.Parameters[0].Value = person.staffNo;
                cmd.Parameters[1].Value = person.name;
                cmd.Parameters[2].Value = person.sex;
                cmd.Parameters[3].Value = person.idCardNo;
                cmd.Parameters[4].Value = person.remarks;
                cmd.Parameters[5].Value = person.nation;
                cmd.Parameters[6].Value = person.cerAuth;
                cmd.Parameters[7].Value = person.addr;
                cmd.Parameters[8].Value = person.birthday;
                cmd.Parameters[9].Value = person.deptId;
                cmd.Parameters[10].Value = DateTime.Now;
                // person.id picks the row through WHERE ID=@Id.
                cmd.Parameters[11].Value = person.id;
                // The number of affected rows is ignored, so an id that matches no row still
                // returns 0.
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                returnValue = 0;
            }
            catch (SQLiteException exp)
            {
                // The ErrorCode is overwritten straight away, so this method always reports SQLite
                // errors as -1.
                returnValue = exp.ErrorCode;
                returnValue = -1;
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("Update EXCEPTION: " + exp.Message);
            }
            catch (Exception exp)
            {
                returnValue = -1;
                MessageBox.Show("Update EXCEPTION: " + exp.Message);
            }

            return returnValue;
        }

        /// <summary>
        /// 通过人员id更新标志位
        /// 1为新增
        /// 2为删除
        /// 3为修改
        /// </summary>
        /// <param name="id"></param>
        /// <param name="flagupload"></param>
        /// <returns></returns>
        public int UpdateFlagUpload(long id, string flagUpload)
        {
            // Writes only FLAG_UPLOAD; the documented values 1, 2 and 3 are passed through as a
            // string without any check.
            int returnValue = -1;

            try
            {
                //sql
                string sql = "UPDATE sys_person " +
                    "set FLAG_UPLOAD=@var0 " +
                    "WHERE ID=@Id";

                //command
                SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                // @var0 and @Id are filled by position, at indexes 0 and 1.
                cmd.Parameters.Add(new SQLiteParameter("@var0", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@Id", DbType.Int64));
                cmd.Parameters[0].Value = flagUpload;
                cmd.Parameters[1].Value = id;
                // Returns 0 even when no row has this id, because the affected row count is not
                // checked.
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                returnValue = 0;
            }
            catch (SQLiteException exp)
            {
                // As in Update, the ErrorCode is replaced by -1, so callers see -1 for every
                // failure.
                returnValue = exp.ErrorCode;
                returnValue = -1;
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("Update EXCEPTION: " + exp.Message);
            }
            catch (Exception exp)
            {
                returnValue = -1;
                MessageBox.Show("Update EXCEPTION: " + exp.Message);
            }

            return returnValue;
        }

        /// <summary>
        /// 通过id删除人员基本信息和虹膜图片信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int deletePersonAndIrisById(long id)
        {
            // Does the same two deletes as DeletePerson but binds the id as an explicit Int64
            // parameter and catches SQLiteException separately.
            int returnValue = -1;

            try
            {
                //sql
                string sql = "delete from sys_person WHERE ID=@Id";

                //command
                SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                cmd.Parameters.Add(new SQLiteParameter("@Id", DbType.Int64));
                cmd.Parameters[0].Value = id;
                // sys_person is deleted first; without a transaction, a failure in the iris delete
                // leaves the person row already removed.
                cmd.ExecuteNonQuery();
                cmd.Dispose();

                sql = "delete from iris_data WHERE PERSON_ID=@Id";

                //command
                cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                // Clear runs on a freshly created command, and the single @Id parameter is then
                // added again.
                cmd.Parameters.Clear();
                cmd.Parameters.Add(new SQLiteParameter("@Id", DbType.Int64));
                cmd.Parameters[0].Value = id;
                cmd.ExecuteNonQuery();
                cmd.Dispose();

                // 0 is returned even when neither table had a row for this id.
                returnValue = 0;
            }
            catch (SQLiteException exp)
            {
                returnValue = -1;
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("deletePersonAndIrisById EXCEPTION: " + exp.Message);
            }
            catch (Exception exp)
            {
                returnValue = -1;
                MessageBox.Show("deletePersonAndIrisById EXCEPTION: " + exp.Message);
            }

            return returnValue;
        }

        /// <summary>
        /// 获取本地所有iris数据
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public int GetAllIrisCode(ref DataTable ds)

        {
            // -1 is returned on any exception; without the closed-connection case, no message is
            // shown.
            int returnValue = -1;

            try
            {
                //sql
                string sql = "SELECT ID,PERSON_ID, IRIS_L1, IRIS_L2, IRIS_R1, IRIS_R2 FROM iris_data";

                //command
                SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                // The adapter fills the caller's table with ID, PERSON_ID and the four template
                // columns of every iris row.
                var adapter = new SQLiteDataAdapter();
                adapter.SelectCommand = cmd;
                // Fill adds rows to the table the caller passed in, so rows already in ds stay
                // there; a null ds throws and the method returns -1.
                adapter.Fill(ds);
                adapter.Dispose();
                cmd.Dispose();
                returnValue = 0;
            }
            


            catch (Exception exp )
            {
                
                // Only a closed connection produces a message, and then the method returns -1;
                // other failures are silent apart from that return value.
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！EXCEPTION: " + exp.Message);

                    return  -1;
                }
                   
            }

            return returnValue;
        }


        /// <summary>
        /// 添加虹膜数据
        /// </summary>
        /// <param name="irisData"></param>
        /// <returns></returns>
        public int AddIrisData(IrisData irisData)
        {

            // -1 until the commit succeeds; any exception leads to a rollback and -1.
            int returnValue = -1;
            SQLiteTransaction tran = null;
            try
            {
                // Same transaction pattern as AddPerson: begin, enlist the command, commit on
                // success, roll back in the catch, dispose in finally.
                tran = _SqliteHelper.sqliteConnection.BeginTransaction();
                //sql
                string sql = "INSERT INTO iris_data" +
                 "(ID,PERSON_ID,IRIS_L1,IRIS_R1,IRIS_L2,IRIS_R2,IMAGE_L1_DATA,IMAGE_R1_DATA,IMAGE_L2_DATA,IMAGE_R2_DATA,Q_L1,Q_R1,Q_L2,Q_R2)" +
                 "values(@var0,@var1,@var2,@var3,@var4,@var5,@var6, @var7, @var8, @var9, @var10, @var11, @var12, @var13)";

                //command
                SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                cmd.Transaction = tran;

                // The four IRIS_* template columns are bound as DbType.Binary; the image data and
                // quality fields Q_* are bound as strings. The order of the Add calls must match
                // the indexes 0 to 13 used below.
                cmd.Parameters.Add(new SQLiteParameter("@var0", DbType.Int64));
                cmd.Parameters.Add(new SQLiteParameter("@var1", DbType.Int64));
                cmd.Parameters.Add(new SQLiteParameter("@var2", DbType.Binary));
                cmd.Parameters.Add(new SQLiteParameter("@var3", DbType.Binary));
                cmd.Parameters.Add(new SQLiteParameter("@var4", DbType.Binary));
                cmd.Parameters.Add(new SQLiteParameter("@var5", DbType.Binary));
                cmd.Parameters.Add(new SQLiteParameter("@var6", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var7", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var8", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var9", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var10", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var11", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var12", DbType.String));
                cmd.Parameters.Add(new SQLiteParameter("@var13", DbType.String));

                // The ID and PERSON_ID are supplied by the caller; PERSON_ID is the link that
                // DeletePerson and GetDetail use to find this row.
                cmd.Parameters[0].Value = irisData.id;
                cmd.Parameters[1].Value = irisData.personId;
                cmd.Parameters[2].Value = irisData.irisL1;
                cmd.Parameters[3].Value = irisData.irisR1;
                cmd.Parameters[4].Value = irisData.irisL2;
                cmd.Parameters[5].Value = irisData.irisR2;
                cmd.Parameters[6].Value = irisData.imageL1Data;
                cmd.Parameters[7].Value = irisData.imageR1Data;
                cmd.Parameters[8].Value = irisData.imageL2Data;
                cmd.Parameters[9].Value = irisData.imageR2Data;
                cmd.Parameters[10].Value = irisData.qL1;
                cmd.Parameters[11].Value = irisData.qR1;
                cmd.Parameters[12].Value = irisData.qL2;
                cmd.Parameters[13].Value = irisData.qR2;
                // Inserts a single row; a duplicate id or another constraint failure throws here
                // and is rolled back in the catch.
                cmd.ExecuteNonQuery();
                tran.Commit();
                cmd.Dispose();
                returnValue = 0;
            }
            catch (Exception exp)
            {
                // Catches every exception type, unlike AddPerson, so any failure rolls back the
                // insert.
                if (tran != null)
                    tran.Rollback();
                returnValue = -1;
                if (_SqliteHelper.sqliteConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("EXCEPTION: " + exp.Message);
            }
            finally
            {
                // Disposes the transaction on every path once it exists, including after the early
                // return.
                if (tran != null)
                    tran.Dispose();
            }

            return returnValue;
        }
        #endregion

        /// <summary>
        /// Creates a T with its parameterless constructor, then for each column walks every public
        /// property and assigns the value when the names match after lowercasing and removing
        /// underscores; a column that matches no property is skipped, and a property with no column
        /// keeps its default.
        /// </summary>
        private T ConvertToEntity<T>(DataTable dt, DataRow row) where T : new()
        {
            T entity = new T();

            try
            {
                 DataColumnCollection dcCollection = dt.Columns;
                int colCount = dcCollection.Count;

                int i, j;
                Type modelType = entity.GetType();
                //获取T的所有属性 
                System.Reflection.PropertyInfo[] properties = modelType.GetProperties();

                for (i = 0; i < colCount; i++)
                {
                    for (j = 0; j < properties.Length; j++)
                    {
                        // Example: the column ID_CARD_NO becomes "idcardno", which equals the
                        // property idCardNo after lowercasing, so the two are matched.
                        if ((dcCollection[i].ColumnName.ToLower()).Replace("_", "") == properties[j].Name.ToLower().Replace("_", ""))
                        {
                            //数据库NULL值单独处理
                            if (properties[j].PropertyType == typeof(int))
                            {
                                // An int property gets 0 when the cell is DBNull or cannot be
                                // converted, because the exception from Convert.ToInt32 is
                                // swallowed.
                                int value = 0;
                                try
                                {
                                    value = Convert.ToInt32(row[i]);
                                }
                                catch
                                {
                                }
                                properties[j].SetValue(entity, value, null);
                            }
                            else if (properties[j].PropertyType == typeof(string) && row[i] == DBNull.Value)
                            {
                                // A NULL text column becomes an empty string instead of null.
                                properties[j].SetValue(entity, "", null);
                            }
                            else
                            {
                                // Any other type gets the raw cell value, or null for DBNull; if
                                // the cell's type does not fit the property, SetValue throws and
                                // the outer catch stops mapping the remaining columns.
                                object value = row[i] == DBNull.Value ? null : row[i];
                                properties[j].SetValue(entity, value, null);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Shows the error and returns the entity only partly filled, up to the column that
                // failed.
                MessageBox.Show(ex.Message);
            }
            return entity;
        }
    }
}
