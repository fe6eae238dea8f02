/*
 * Stores and reads person records and their iris capture data in a SQLite database through the
 * connection held by _SqliteHelper, which every public method uses without opening or closing it.
 * A person spans four tables linked by the person id. AddPerson writes sys_person and
 * sys_person_ext together in one transaction. AddIrisDataColl and AddIrisData add iris_data_coll
 * and iris_data rows keyed by S_ID. GetDetail reads one row from each table back into model
 * objects through ConvertToEntity, Update rewrites three of them, and DeletePerson removes rows
 * from three. getCollNum builds the next capture number from the largest stored COLL_NUM, and
 * caught errors are shown in a message box and reported to the caller as a status code or default
 * value.
 */
using BrateTro.irisDb.model;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Data.SQLite;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace BrateTro.irisDb.service.sqliteImpl
{
    /// <summary>
    /// Implements IUserIrisService against SQLite and keeps no fields of its own, so all shared
    /// state lives in the helper's connection and in the database.
    /// </summary>
    public class UserIrisService_SqliteImpl : IUserIrisService
    {

        #region IUserIrisService 成员

        /// <summary>
        ///   获得人数
        /// </summary>
        /// <returns></returns>
        public int GetCountOfPerson()
        {
            // Stays 0 when the query fails, so a caller cannot tell a caught error from an empty
            // table except through the message box.
            int Count = 0;
            try
            {
                SQLiteDataReader theReader = null;

                // Only rows whose DELFLAG is 0 are counted.
                string strsql = "SELECT COUNT(*) FROM sys_person where DELFLAG=0";
                SQLiteCommand sqliteComm = new SQLiteCommand(strsql, _SqliteHelper.sqliteConnection);
                theReader = sqliteComm.ExecuteReader(CommandBehavior.Default);
                // COUNT(*) always produces exactly one row, so Read succeeds whenever the query
                // itself runs.
                if (theReader.Read())
                {
                    Count = theReader.GetInt32(0);
                }
                theReader.Close();
                sqliteComm.Dispose();

            }
            catch (SQLiteException ex)
            {
                // Only SQLiteException is caught; the message is shown and the method still
                // returns 0.
                MessageBox.Show(ex.Message.ToString());
            }

            return Count;

        }

        /// <summary>
        /// 判断身份证号码是否在数据库中已存在 
        /// </summary>
        /// <param name="sIDCardNo">身份证号码</param>
        /// <returns></returns>
        public int IsIDCardNoPresent(string sIDCardNo)
        {
            // Becomes the number of non-deleted persons holding this ID card number; 0 means not
            // present, and is also the result after a caught SQLite error.
            int iCount = 0;

            try
            {
                string sql;
                sql = "SELECT COUNT(*) FROM sys_person WHERE ID_CARD_NO=@IDCardNo and DELFLAG=0";
                SQLiteCommand comm = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                // The argument is trimmed before binding, so " 123 " and "123" look up the same
                // stored value; a null argument throws NullReferenceException here, which the
                // SQLiteException handler does not catch.
                comm.Parameters.Add("@IDCardNo", DbType.AnsiString, 100).Value = sIDCardNo.Trim();
                SQLiteDataReader dr = comm.ExecuteReader(CommandBehavior.Default);
                if (dr.Read())
                {
                    // The IsDBNull check keeps GetInt16 from reading a NULL; when no row matches,
                    // the count is 0 and iCount stays 0.
                    if (!dr.IsDBNull(0)) iCount = dr.GetInt16(0);
                }

                dr.Close();      //关闭数据读取器

                comm.Dispose();  //释放资源

            }
            catch (SQLiteException ex)
            {
                // When the connection has dropped, the restart message appears first and the
                // exception text follows in a second box.
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                }
                MessageBox.Show("IsIDCardNoPresentException:" + ex.Message);
            }
            return iCount;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="person"></param>
        /// <param name="personExt"></param>
        /// <returns></returns>
        public int AddPerson(Person person, PersonExt personExt)
        {
            // Result code: 0 after both inserts are committed, -1 after a caught SQLite error.
            int iRet = -1;
            // Declared outside the try so the catch can roll back and the finally can dispose
            // whichever transaction was started.
            SQLiteTransaction tran = null;
            try
            {
                // 启动事务
                tran = _SqliteHelper.sqliteConnection.BeginTransaction();
                // Ten columns bound by parameter name to @var1 through @var10.
                string sql = "INSERT INTO sys_person " +
                "(ID,DELFLAG,CREATETIME,NAME,SEX,ID_CARD_NO,REMARKS,NATION,BIRTHDAY,CARD_TYPE)" +
                "values " +
                "(@var1,@var2,@var3,@var4,@var5,@var6, @var7, @var8, @var9, @var10)";
                SQLiteCommand command = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                command.Transaction = tran;
                command.Parameters.AddWithValue("@var1", person.id);
                // A new person is stored with DELFLAG "0", the value the count and ID-card queries
                // filter on.
                command.Parameters.AddWithValue("@var2", "0");
                // Creation time comes from the local clock at insert time, not from the Person
                // object.
                command.Parameters.AddWithValue("@var3", DateTime.Now);
                command.Parameters.AddWithValue("@var4", person.name);
                command.Parameters.AddWithValue("@var5", person.sex);
                command.Parameters.AddWithValue("@var6", person.idCardNo);
                command.Parameters.AddWithValue("@var7", person.remarks);
                command.Parameters.AddWithValue("@var8", person.nation);
                command.Parameters.AddWithValue("@var9", person.birthday);
                command.Parameters.AddWithValue("@var10", person.cardType);
                int countWrite = command.ExecuteNonQuery();
                command.Dispose();

                // The extension row links back through TARGET_ID, which GetDetail and Update use
                // to find it, so the caller must set personExt.targetId to the person id for those
                // lookups to match.
                sql = "INSERT INTO sys_person_ext" +
                "(ID, TARGET_ID, COLUMN_1, COLUMN_2, COLUMN_3, COLUMN_4, COLUMN_5, COLUMN_6, COLUMN_7)" +
                "values " +
                "(@var1,@var2,@var3,@var4,@var5,@var6, @var7, @var8, @var9)";
                command = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                command.Parameters.AddWithValue("@var1", personExt.id);
                command.Parameters.AddWithValue("@var2", personExt.targetId);
                command.Parameters.AddWithValue("@var3", personExt.column1);
                command.Parameters.AddWithValue("@var4", personExt.column2);
                command.Parameters.AddWithValue("@var5", personExt.column3);
                command.Parameters.AddWithValue("@var6", personExt.column4);
                command.Parameters.AddWithValue("@var7", personExt.column5);
                command.Parameters.AddWithValue("@var8", personExt.column6);
                command.Parameters.AddWithValue("@var9", personExt.column7);
                countWrite = command.ExecuteNonQuery();


                // Commit runs only after both inserts have executed; a SQLiteException thrown
                // before this point rolls the transaction back in the catch.
                tran.Commit();
                command.Dispose();

                iRet = 0;
            }
            catch (SQLiteException ex)
            {
                //回滚事务
                if (tran != null)
                    tran.Rollback();
                iRet = -1;
                // With a closed connection the user is told to restart and -1 returns at once; the
                // finally block still disposes the transaction.
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }

                MessageBox.Show("AddPerson EXCEPTION: " + ex.Message);
            }
            finally
            {
                // Runs on success and failure alike; exceptions other than SQLiteException are not
                // caught above and pass through this block to the caller.
                if (tran != null)
                    tran.Dispose();
            }
            return iRet;
        }

        /// <summary>
        /// 删除个人信息
        /// </summary>
        /// <param name="personId"></param>
        /// <returns>0成功，-1失败</returns>
        public int DeletePerson(long personId)
        {
            int iRet = -1;
            try
            {
                // Rows are removed outright rather than flagged through DELFLAG.
                string sql = "delete FROM sys_person WHERE ID=@Id";
                SQLiteCommand command = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                command.Parameters.AddWithValue("@Id", personId);

                // Each statement's affected-row count overwrites the previous one and is replaced
                // by 0 at the end, so deleting an id that matches no rows still returns 0.
                iRet = command.ExecuteNonQuery();
                command.Dispose();

                // iris_data and iris_data_coll link to the person through S_ID rather than ID.
                sql = "DELETE FROM iris_data WHERE S_ID=@Id";
                command = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                command.Parameters.AddWithValue("@Id", personId);
                iRet = command.ExecuteNonQuery();
                command.Dispose();

                sql = "DELETE FROM iris_data_coll WHERE S_ID=@Id";
                command = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                command.Parameters.AddWithValue("@Id", personId);
                iRet = command.ExecuteNonQuery();
                command.Dispose();

                iRet = 0;
            }
            catch (Exception ex)
            {
                // Any exception type is caught here; both the dropped-connection path and the
                // general path return -1 after showing a message.
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }

                MessageBox.Show("EXCEPTION: " + ex.Message);
                iRet = -1;
            }
            return iRet;
        }

        /// <summary>
        /// 获得详细个人信息
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="person"></param>
        /// <param name="personExt"></param>
        /// <param name="irisDataColl"></param>
        /// <param name="irisData"></param>
        /// <returns></returns>
        public int GetDetail(long personId, ref Person person, ref PersonExt personExt, ref IrisDataColl irisDataColl, ref IrisData irisData)
        {
            // 0 on success, including when some or all tables had no matching row, so the ref
            // objects must be checked to see what was found.
            int iRet = 0;
            try
            {
                ///////////person表 开始
                int iCount = 0;
                DataTable dataTable = null;
                string sql;
                // SELECT * lets ConvertToEntity fill every property whose name matches a returned
                // column.
                sql = @"SELECT * FROM sys_person WHERE ID=@Id";
                SQLiteCommand sqliteComm = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                sqliteComm.Parameters.AddWithValue("@Id", personId);

                SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter();
                dataAdapter.SelectCommand = sqliteComm;
                dataTable = new DataTable();

                //填充数据集
                dataAdapter.Fill(dataTable);
                // Only the first row is used; with no row the ref argument keeps whatever the
                // caller passed in, so a caller can detect a missing record by comparing against
                // its own initial value.
                if (dataTable != null && dataTable.Rows.Count != 0)
                {
                    person = ConvertToEntity<Person>(dataTable, dataTable.Rows[0]);
                }
                sqliteComm.Dispose();
                dataAdapter.Dispose();
                /////////person表 结束

                ////person_ext表 开始
                sql = @"SELECT * FROM sys_person_ext WHERE TARGET_ID=@Id";
                // The extension row is found through TARGET_ID, the link column AddPerson writes.
                sqliteComm = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                sqliteComm.Parameters.AddWithValue("@Id", personId);

                dataAdapter = new SQLiteDataAdapter();
                dataAdapter.SelectCommand = sqliteComm;
                dataTable = null;
                dataTable = new DataTable();

                //填充数据集
                dataAdapter.Fill(dataTable);
                if (dataTable != null && dataTable.Rows.Count != 0)
                {
                    personExt = ConvertToEntity<PersonExt>(dataTable, dataTable.Rows[0]);
                }
                sqliteComm.Dispose();
                dataAdapter.Dispose();
                /////////personExt表 结束   

                ///////////irisDataColl表 开始
                sql = @"SELECT * FROM iris_data_coll WHERE S_ID=@Id";
                // iris_data_coll is read by S_ID; if several capture rows exist for the person,
                // only the first row the query returns is kept, and without ORDER BY that order is
                // not specified.
                sqliteComm = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                sqliteComm.Parameters.AddWithValue("@Id", personId);

                dataAdapter = new SQLiteDataAdapter();
                dataAdapter.SelectCommand = sqliteComm;
                dataTable = null;
                dataTable = new DataTable();

                //填充数据集
                dataAdapter.Fill(dataTable);
                if (dataTable != null && dataTable.Rows.Count != 0)
                {
                    irisDataColl = ConvertToEntity<IrisDataColl>(dataTable, dataTable.Rows[0]);
                }
                sqliteComm.Dispose();
                dataAdapter.Dispose();
                /////////irisDataColl表 结束

                ///////////irisData表 开始
                sql = @"SELECT * FROM iris_data WHERE S_ID=@Id";
                // Same first-row lookup for iris_data, also keyed by S_ID.
                sqliteComm = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                sqliteComm.Parameters.AddWithValue("@Id", personId);

                dataAdapter = new SQLiteDataAdapter();
                dataAdapter.SelectCommand = sqliteComm;
                dataTable = null;
                dataTable = new DataTable();

                //填充数据集
                dataAdapter.Fill(dataTable);
                if (dataTable != null && dataTable.Rows.Count != 0)
                {
                    irisData = ConvertToEntity<IrisData>(dataTable, dataTable.Rows[0]);
                }
                sqliteComm.Dispose();
                dataAdapter.Dispose();
                /////////irisData表 结束
            }
            catch (SQLiteException ex)
            {
                // A SQLite failure returns its ErrorCode, so a non-zero result may be a SQLite
                // code rather than -1; a closed connection overrides it with -1 just below.
                iRet = ex.ErrorCode;

                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }

                MessageBox.Show("GetDetail EXCEPTION: " + ex.Message);
            }
            catch (Exception e)
            {
                // Non-SQLite exceptions return -1; any ref objects already filled before the
                // failure keep their new values.
                MessageBox.Show("GetDetail EXCEPTION: " + e.Message);
                iRet = -1;
            }

            return iRet;
        }

        /// <summary>
        /// 修改个人信息
        /// </summary>
        /// <param name="person"></param>
        /// <param name="personExt"></param>
        /// <param name="irisDataColl"></param>
        /// <returns>0成功，-1失败</returns>
        public int Update(Person person, PersonExt personExt, IrisDataColl irisDataColl)
        {
            // 0 once all three UPDATE statements have run, whether or not they matched any row; -1
            // after a caught error.
            int iRet = -1;
            try
            {
                //人员基本信息表更新
                string sql = "UPDATE sys_person set NAME=@var1,SEX=@var2,ID_CARD_NO=@var3, REMARKS = @var4,NATION=@var5,  BIRTHDAY=@var6,CARD_TYPE=@var7 WHERE " +
                    "ID=@Id";
                SQLiteCommand command = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                // All three statements are keyed by person.id: sys_person through ID,
                // sys_person_ext through TARGET_ID and iris_data_coll through S_ID, so the ids
                // inside personExt and irisDataColl do not choose the rows.
                command.Parameters.AddWithValue("@Id", person.id);
                command.Parameters.AddWithValue("@var1", person.name);
                command.Parameters.AddWithValue("@var2", person.sex);
                command.Parameters.AddWithValue("@var3", person.idCardNo);
                command.Parameters.AddWithValue("@var4", person.remarks);
                command.Parameters.AddWithValue("@var5", person.nation);
                command.Parameters.AddWithValue("@var6", person.birthday);
                command.Parameters.AddWithValue("@var7", person.cardType);
                command.ExecuteNonQuery();
                command.Dispose();

                //人员附加信息表
                sql = "UPDATE sys_person_ext set COLUMN_1=@var1,COLUMN_2=@var2,COLUMN_3=@var3, COLUMN_4=@var4,COLUMN_5=@var5,COLUMN_6=@var6 WHERE " +
                    "TARGET_ID=@Id";
                // Only COLUMN_1 to COLUMN_6 are set; COLUMN_7 keeps the value written when the row
                // was inserted.
                command = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                command.Parameters.AddWithValue("@Id", person.id);
                command.Parameters.AddWithValue("@var1", personExt.column1);
                command.Parameters.AddWithValue("@var2", personExt.column2);
                command.Parameters.AddWithValue("@var3", personExt.column3);
                command.Parameters.AddWithValue("@var4", personExt.column4);
                command.Parameters.AddWithValue("@var5", personExt.column5);
                command.Parameters.AddWithValue("@var6", personExt.column6);
                command.ExecuteNonQuery();
                command.Dispose();

                //虹膜采集信息表
                sql = "UPDATE iris_data_coll set TEL1=@var1,TEL2=@var2,REASON_COLL_DESC=@var3, FLG_FOCUS=@var4,FOCUS_END_DATE=@var5,FOCUS_REMARKS=@var6,COLL_PLACE=@var7,FLG_WO=@var8,FLG_FORCE_PERSON =@var9 WHERE " +
                    "S_ID=@Id";
                // Only contact, focus, place and flag fields are rewritten; device, quality and
                // numbering columns keep their inserted values, and every iris_data_coll row with
                // this S_ID receives the same values.
                command = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                command.Parameters.AddWithValue("@Id", person.id);
                command.Parameters.AddWithValue("@var1", irisDataColl.tel1);
                command.Parameters.AddWithValue("@var2", irisDataColl.tel2);
                command.Parameters.AddWithValue("@var3", irisDataColl.reasonCollDesc);
                command.Parameters.AddWithValue("@var4", irisDataColl.flgFocus);
                command.Parameters.AddWithValue("@var5", irisDataColl.focusEndDate);
                command.Parameters.AddWithValue("@var6", irisDataColl.focusRemarks);
                command.Parameters.AddWithValue("@var7", irisDataColl.collPlace);
                command.Parameters.AddWithValue("@var8", irisDataColl.flgWo);
                command.Parameters.AddWithValue("@var9", irisDataColl.flgForcePerson);
                command.ExecuteNonQuery();
                command.Dispose();

                iRet = 0;
            }
            catch (SQLiteException ex)
            {
                iRet = ex.ErrorCode;
                // Every SQLite error ends as -1 for the caller.
                iRet = -1;

                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }

                MessageBox.Show("Update EXCEPTION: " + ex.Message);
            }
            catch (Exception e)
            {
                iRet = -1;
                MessageBox.Show("Update EXCEPTION: " + e.Message);
            }

            return iRet;
        }

        /// <summary>
        /// 增加虹膜采集信息
        /// </summary>
        /// <param name="irisDataColl"></param>
        /// <returns>0成功，-1失败</returns>
        public int AddIrisDataColl(IrisDataColl irisDataColl)
        {
            // 0 after the row is committed, -1 after any caught exception.
            int iRet = -1;
            SQLiteTransaction tran = null;
            try
            {

                //// 启动事务
                tran = _SqliteHelper.sqliteConnection.BeginTransaction();
                // Thirty-two columns bound by name to @var1 through @var32; COLL_NUM is the column
                // getCollNum reads back to compute the next number, so values stored here must
                // follow the layout it parses.
                string sql = "INSERT INTO iris_data_coll" +
                "(IR_ID,S_ID,TEL1,TEL2,FLG_CER,COLL_NAME,COLL_ID,Q_L,Q_R,REASON_COLL_DESC,COLL_TYPE" +
                ",COLL_REASON,DEF_REASON,FLG_FORCE,FLG_SYNC,FLG_UPLOAD,FLG_FOCUS" +
                ",FOCUS_END_DATE,FOCUS_REMARKS,COLL_PLACE,FLG_WO,COLL_WAY" +
                ",IS_CER,COLL_TIME,ST_NAME, ST_TYPE" +
                ",DEV_TYPE,DEV_CODE,DEV_FIRM,COLL_NUM,COLL_SPEND,FLG_FORCE_PERSON)" +
                "values" +
                "(@var1,@var2,@var3,@var4,@var5,@var6, @var7, @var8, @var9, @var10, @var11, @var12, @var13, @var14, @var15, @var16, @var17, @var18, @var19, @var20, @var21, @var22, @var23, @var24, @var25, @var26, @var27, @var28, @var29, @var30, @var31, @var32)";
                SQLiteCommand command = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                command.Transaction = tran;
                command.Parameters.AddWithValue("@var1", irisDataColl.irId);
                command.Parameters.AddWithValue("@var2", irisDataColl.sId);
                command.Parameters.AddWithValue("@var3", irisDataColl.tel1);
                command.Parameters.AddWithValue("@var4", irisDataColl.tel2);
                command.Parameters.AddWithValue("@var5", irisDataColl.flgCer);
                command.Parameters.AddWithValue("@var6", irisDataColl.collName);
                command.Parameters.AddWithValue("@var7", irisDataColl.collId);
                command.Parameters.AddWithValue("@var8", irisDataColl.qL);
                command.Parameters.AddWithValue("@var9", irisDataColl.qR);
                command.Parameters.AddWithValue("@var10", irisDataColl.reasonCollDesc);
                command.Parameters.AddWithValue("@var11", irisDataColl.collType);
                command.Parameters.AddWithValue("@var12", irisDataColl.collReason);
                command.Parameters.AddWithValue("@var13", irisDataColl.defReason);
                command.Parameters.AddWithValue("@var14", irisDataColl.flgForce);
                command.Parameters.AddWithValue("@var15", irisDataColl.flgSync);
                command.Parameters.AddWithValue("@var16", irisDataColl.flgUpload);
                command.Parameters.AddWithValue("@var17", irisDataColl.flgFocus);
                command.Parameters.AddWithValue("@var18", irisDataColl.focusEndDate);
                command.Parameters.AddWithValue("@var19", irisDataColl.focusRemarks);
                command.Parameters.AddWithValue("@var20", irisDataColl.collPlace);
                command.Parameters.AddWithValue("@var21", irisDataColl.flgWo);
                command.Parameters.AddWithValue("@var22", irisDataColl.collWay);
                command.Parameters.AddWithValue("@var23", irisDataColl.isCer);
                command.Parameters.AddWithValue("@var24", irisDataColl.collTime);
                command.Parameters.AddWithValue("@var25", irisDataColl.stName);
                command.Parameters.AddWithValue("@var26", irisDataColl.stType);
                command.Parameters.AddWithValue("@var27", irisDataColl.devType);
                command.Parameters.AddWithValue("@var28", irisDataColl.devCode);
                command.Parameters.AddWithValue("@var29", irisDataColl.devFirm);
                command.Parameters.AddWithValue("@var30", irisDataColl.collNum);
                command.Parameters.AddWithValue("@var31", irisDataColl.collSpend);
                command.Parameters.AddWithValue("@var32", irisDataColl.flgForcePerson);
                int countWrite = command.ExecuteNonQuery();
                // The single insert is committed immediately after it executes; the catch rolls
                // back when the insert itself throws.
                tran.Commit();
                command.Dispose();

                iRet = 0;
            }
            catch (Exception ex)
            {
                // Any exception is caught here, including a NullReferenceException from a null
                // irisDataColl while parameters are built.
                iRet = -1;
                //回滚事务
                if (tran != null)
                    tran.Rollback();
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }

                MessageBox.Show("AddIrisDataColl EXCEPTION: " + ex.Message);
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
            }
            return iRet;
        }

        /// <summary>
        /// 增加虹膜信息
        /// </summary>
        /// <param name="irisData"></param>
        /// <returns>0成功，-1失败</returns>
        public int AddIrisData(IrisData irisData)
        {
            int iRet = -1;
            SQLiteTransaction tran = null;
            try
            {

                //// 启动事务
                tran = _SqliteHelper.sqliteConnection.BeginTransaction();
                // Eleven columns bound by name; AddWithValue infers each parameter's type from the
                // runtime type of the model value.
                string sql = "INSERT INTO iris_data" +
                "(IR_ID,S_ID,IRIS_L,IRIS_R,PATH_VIDEO,IMAGE_L1,IMAGE_L2,IMAGE_R1,IMAGE_R2,IMAGE_L1_DATA,IMAGE_R1_DATA)" +
                "values" +
                "(@var1,@var2,@var3,@var4,@var5,@var6, @var7, @var8, @var9, @var10, @var11)";
                SQLiteCommand command = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                command.Transaction = tran;
                command.Parameters.AddWithValue("@var1", irisData.irId);
                command.Parameters.AddWithValue("@var2", irisData.sId);
                command.Parameters.AddWithValue("@var3", irisData.irisL);
                command.Parameters.AddWithValue("@var4", irisData.irisR);
                command.Parameters.AddWithValue("@var5", irisData.pathVideo);
                command.Parameters.AddWithValue("@var6", irisData.imageL1);
                command.Parameters.AddWithValue("@var7", irisData.imageL2);
                command.Parameters.AddWithValue("@var8", irisData.imageR1);
                command.Parameters.AddWithValue("@var9", irisData.imageR2);
                command.Parameters.AddWithValue("@var10", irisData.imageL1Data);
                command.Parameters.AddWithValue("@var11", irisData.imageR1Data);
                int countWrite = command.ExecuteNonQuery();
                // Committed right after the insert; a failure before this point is rolled back in
                // the catch.
                tran.Commit();
                command.Dispose();

                iRet = 0;
            }
            catch (Exception ex)
            {
                //回滚事务
                if (tran != null)
                    tran.Rollback();
                // Any exception type lands here and yields -1, with the restart message instead of
                // the exception text when the connection has closed.
                iRet = -1;
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }

                MessageBox.Show("EXCEPTION: " + ex.Message);
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
            }
            return iRet;
        }



        //通用函数
        /// <summary>
        /// DataRow转换为实体对象
        /// </summary>
        /// <typeparam name="T">类定义</typeparam>
        /// <param name="dt">要转换的Datatable数据源</param>
        /// <param name="row">要转换的Datatable行</param>
        /// <returns></returns>
        private T ConvertToEntity<T>(DataTable dt, DataRow row) where T : new()
        {
            // Created up front so a partly filled object is still returned when mapping throws
            // part way through.
            T item = new T();
            try
            {
                DataColumnCollection columns = dt.Columns;
                // Each column is compared against each property, so a column can fill more than
                // one property if several names match it.
                int colcount = columns.Count;
                int i, j;

                //获取对象的类型信息
                Type temp = item.GetType();

                //根据属性名得到属性对象
                PropertyInfo[] pros = temp.GetProperties();

                //遍历字段集合
                for (i = 0; i < colcount; i++)
                {

                    //遍历属性集合
                    for (j = 0; j < pros.Length; j++)
                    {
                        //如果字段名与属性名相等
                        if (columns[i].ColumnName.ToLower().Replace("_", "") == pros[j].Name.ToLower().Replace("_", ""))
                        {
                            // A column matches a property when both names agree after lower-casing
                            // and removing underscores, so ID_CARD_NO fills idCardNo and S_ID
                            // fills sId; columns without a matching property are skipped.
                            if (pros[j].PropertyType == typeof(int))
                            {
                                int i2 = 0;
                                // Convert.ToInt32 throws for DBNull, non-numeric text or a value
                                // outside the int range, and the empty catch leaves 0, so a NULL
                                // flag column reads as 0.
                                try { i2 = Convert.ToInt32(row[i]); }
                                catch { }
                                pros[j].SetValue(item, i2, null);
                            }
                            else if (pros[j].PropertyType == typeof(string) && row[i] == DBNull.Value)
                            {
                                // NULL text columns become an empty string rather than null for
                                // string properties.
                                pros[j].SetValue(item, "", null);
                            }
                            else
                            {
                                // Other property types receive the raw value, or null for NULL; a
                                // value whose type does not fit the property, such as an Int64
                                // column read into a string property, makes SetValue throw and
                                // ends the whole mapping through the outer catch.
                                object o = row[i] == DBNull.Value ? null : row[i];
                                pros[j].SetValue(item, o, null);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The error is shown and mapping stops; properties not yet reached keep their
                // default values.
                MessageBox.Show(ex.Message);
            }

            return item;
        }

        /// <summary>
        /// 获得采集编号
        /// </summary>
        /// <returns></returns>
        public string getCollNum()
        {
            // The empty string is returned when anything below fails, including a stored number
            // too short for the substrings taken from it.
            string collNum = "";
            // The prefix is "HM" plus the trimmed DeptCode setting; the substring positions below
            // assume this prefix is 14 characters long, that is a 12-character code.
            string deptCode = "HM" + ConfigHelper.GetAppConfig("DeptCode").ToString().Trim();

            SQLiteDataReader theReader = null;
            try
            {

                // MAX on text compares character by character, so among numbers sharing one prefix
                // the latest date wins, then the highest sequence within that date.
                string strsql = "select max(COLL_NUM) from iris_data_coll";
                SQLiteCommand sqliteComm = new SQLiteCommand(strsql, _SqliteHelper.sqliteConnection);
                sqliteComm.ExecuteNonQuery();
                theReader = sqliteComm.ExecuteReader(CommandBehavior.Default);
                if (theReader.Read() && !theReader.IsDBNull(0))
                {
                    // Characters 14 to 21 of the stored number hold its yyyyMMdd date and
                    // characters 22 to 27 its six-digit sequence.
                    string strDate = theReader.GetString(0).Substring(14, 8);
                    if (strDate == DateTime.Now.ToString("yyyyMMdd"))
                    {
                        // Same day: the sequence continues, so a stored sequence 000041 yields
                        // 000042 after the current prefix and the stored date.
                        collNum = deptCode + strDate + (Convert.ToInt64(theReader.GetString(0).Substring(22, 6)) + 1).ToString("000000");
                    }
                    else
                    {
                        // The latest stored number is from another day, so today's numbering
                        // restarts at 000001.
                        collNum = deptCode + DateTime.Now.ToString("yyyyMMdd") + "000001";
                    }
                }
                else
                {
                    // MAX returns NULL on an empty table, which also starts at 000001 for today.
                    collNum = deptCode + DateTime.Now.ToString("yyyyMMdd") + "000001";
                }
            }
            catch (Exception e)
            {
                // Any exception lands here; the restart message appears only when the connection
                // has closed, and the exception text is shown in every case.
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                }
                MessageBox.Show("getCollNum catch error:" + e.Message);
            }
            finally
            {
                // The reader is closed on every path, including after an exception thrown while
                // reading or parsing.
                if (theReader != null)
                {
                    theReader.Close();
                    theReader.Dispose();
                }
            }
            return collNum;
        }

        #endregion
    }
}
