/*
 * Reads and writes person records, their extension rows, iris collection metadata and iris data in
 * MySQL, all through the one shared connection in _MySqlHelper.mySqlConnection, which none of
 * these methods open or close. Every statement uses named parameters, and failures are shown to
 * the user in a message box and reported back as a return code, mostly 0 for success and -1 for
 * failure. AddPerson, AddIrisDataColl and AddIrisData each run inside a transaction. DeletePerson
 * and Update run several statements with no transaction, so a failure part way keeps the earlier
 * changes. GetDetail loads the rows for one person into DataTables and maps the first row of each
 * into an entity with ConvertToEntity. getCollNum builds the next collection number from the
 * highest stored COLL_NUM.
 */
using System;
using BrateTro.irisDb.model;
using System.Data;
using System.Windows.Forms;

using MySql.Data.MySqlClient;
using System.Reflection;
using System.Data.Common;
using System.Data.SqlClient;

namespace BrateTro.irisDb.service.mySqlImpl
{
    /// <summary>
    /// Has no fields of its own; all state lives in the shared connection, so calls on one instance
    /// share its open readers and transactions.
    /// </summary>
    public class UserIrisService_MysqlImpl : IUserIrisService
    {

        /// <summary>
        /// Counts sys_person rows whose DELFLAG is 0; returns 0 both when nothing matches and after
        /// a MySqlException has been shown.
        /// </summary>
        public int GetCountOfPerson()
        {
            int ret = 0;
            try
            {
                MySqlDataReader reader = null;
                string sSql = "SELECT COUNT(*) FROM sys_person where DELFLAG=0" ;
                MySqlCommand comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                reader = comm.ExecuteReader(CommandBehavior.Default);

                // COUNT(*) always yields exactly one row, so this Read normally succeeds and the
                // value is that count.
                if (reader.Read())
                {
                    ret = reader.GetInt32(0);
                }
                reader.Close();
                return ret;
            }
            catch (MySqlException e)
            {
                MessageBox.Show(e.Message.ToString());
                return ret;
            }
        }

        /// <summary>
        /// Returns how many non-deleted persons carry the trimmed card number, so 0 means the
        /// number is free. A null sIDCardNo throws from Trim, and the MySqlException handler does
        /// not catch that.
        /// </summary>
        public int IsIDCardNoPresent(String sIDCardNo)
        {
            #region   表达式
            int count = 0;
            try
            {
                string sSql = "SELECT COUNT(*) FROM sys_person WHERE ID_CARD_NO=@IDCardNo and DELFLAG=0";
                MySqlCommand comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                // Trimming here means " 123 " and "123" are looked up as the same value.
                comm.Parameters.Add("@IDCardNo", MySqlDbType.VarChar, 100).Value = sIDCardNo.Trim();

                MySqlDataReader reader = comm.ExecuteReader(CommandBehavior.Default);
                if (reader.Read())
                {
                    if (reader.IsDBNull(0) == false)
                        count = reader.GetInt16(0);
                }
                reader.Close();
                comm.Dispose();
                return count;
            }
            catch (MySqlException exc)
            {
                // When the connection itself has dropped, a restart hint is shown before the
                // specific error, and count is still returned as 0.
                if (_MySqlHelper.mySqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                }
                MessageBox.Show("IsIDCardNoPresentException:" + exc.Message);
                return count;
            }
            #endregion
        }

        /// <summary>
        /// Inserts one sys_person row and its sys_person_ext row as a unit and returns 0 on success
        /// or -1 on a MySqlException; other exception types propagate after the finally block runs.
        /// </summary>
        public int AddPerson(Person person,PersonExt personExt)
        {
            int result = -1;
            MySqlTransaction trans = null;
            try
            {
                // The transaction belongs to the shared connection, so it must be committed or
                // rolled back before any other method starts one.
                trans = _MySqlHelper.mySqlConnection.BeginTransaction();
                
                string sSql = "INSERT INTO sys_person (ID,DELFLAG,CREATETIME,NAME,SEX,ID_CARD_NO,REMARKS,NATION,BIRTHDAY,CARD_TYPE)"
                    + "values (@var1,@var2,@var3,@var4,@var5,@var6, @var7, @var8, @var9, @var10)";
                MySqlCommand comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                comm.Transaction = trans;
                comm.Parameters.AddWithValue("@var1", person.id);                
                // New persons start with DELFLAG 0, which is the value GetCountOfPerson and
                // IsIDCardNoPresent filter on.
                comm.Parameters.AddWithValue("@var2", "0");
                // CREATETIME is taken from the local clock at insert time, not from the person
                // object.
                comm.Parameters.AddWithValue("@var3", DateTime.Now);
                comm.Parameters.AddWithValue("@var4", person.name);
                comm.Parameters.AddWithValue("@var5", person.sex);
                comm.Parameters.AddWithValue("@var6", person.idCardNo);
                comm.Parameters.AddWithValue("@var7", person.remarks);
                comm.Parameters.AddWithValue("@var8", person.nation);
                comm.Parameters.AddWithValue("@var9", person.birthday);
                comm.Parameters.AddWithValue("@var10", person.cardType);
                comm.ExecuteNonQuery();
                comm.Dispose();


                // The ext row's TARGET_ID is what GetDetail and Update use to find it again from
                // the person ID.
                sSql = "INSERT INTO sys_person_ext(ID, TARGET_ID, COLUMN_1, COLUMN_2, COLUMN_3, COLUMN_4, COLUMN_5, COLUMN_6, COLUMN_7)"
                    + "values (@var1,@var2,@var3,@var4,@var5,@var6, @var7, @var8, @var9)";
                comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                comm.Parameters.AddWithValue("@var1", personExt.id);
                comm.Parameters.AddWithValue("@var2", personExt.targetId);
                comm.Parameters.AddWithValue("@var3", personExt.column1);
                comm.Parameters.AddWithValue("@var4", personExt.column2);
                comm.Parameters.AddWithValue("@var5", personExt.column3);
                comm.Parameters.AddWithValue("@var6", personExt.column4);
                comm.Parameters.AddWithValue("@var7", personExt.column5);
                comm.Parameters.AddWithValue("@var8", personExt.column6);
                comm.Parameters.AddWithValue("@var9", personExt.column7);
                comm.ExecuteNonQuery();
                // Commit happens only after both inserts succeed; if the second insert throws, the
                // catch rolls back the first one too.
                trans.Commit();
                comm.Dispose();

                result = 0;
            }
            catch (MySqlException e)
            {
                // trans is null only if BeginTransaction itself threw, in which case there is
                // nothing to roll back.
                if (trans != null)
                    trans.Rollback();
                result = -1;
                if (_MySqlHelper.mySqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("AddPerson EXCEPTION: " + e.Message);
                
            }
            finally
            {
                // Runs on every path, including the early return for a dropped connection, so the
                // transaction is always released.
                if (trans != null)
                    trans.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Physically removes the person row and every iris_data and iris_data_coll row whose S_ID
        /// equals the ID, in that order and without a transaction, so a failure on a later delete
        /// leaves the earlier ones done.
        /// </summary>
        public int DeletePerson(long personId)
        {
            int result = -1;
            try
            {                
                string sSql = "delete FROM sys_person WHERE ID=@Id";
                MySqlCommand comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                // Unlike the count queries, this does not look at DELFLAG, so soft-deleted rows
                // are removed as well.
                comm.Parameters.AddWithValue("@Id", personId);
                result = comm.ExecuteNonQuery();
                comm.Dispose();

                sSql = "DELETE FROM iris_data WHERE S_ID=@Id";
                comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                comm.Parameters.AddWithValue("@Id", personId);
                result = comm.ExecuteNonQuery();
                comm.Dispose();

                sSql = "DELETE FROM iris_data_coll WHERE S_ID=@Id";
                comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                comm.Parameters.AddWithValue("@Id", personId);
                result = comm.ExecuteNonQuery();
                comm.Dispose();
               
                // The affected-row counts above are discarded; deleting an ID that matches nothing
                // still returns 0.
                result = 0;
            }            
            catch (Exception e)
            {
                if (_MySqlHelper.mySqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("EXCEPTION: " + e.Message);                
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Fills the four ref arguments from sys_person, sys_person_ext, iris_data_coll and
        /// iris_data for the given ID. Where a query returns no rows, the caller's value for that
        /// argument is left unchanged, so callers should pass defaults they can recognise.
        /// </summary>
        public int GetDetail(long personId, ref Person person,ref PersonExt personExt, ref IrisDataColl irisDataColl, ref IrisData irisData)
        {
            int result = 0;
            try
            {
                string sSql = "SELECT * FROM sys_person WHERE ID=@Id";
                MySqlCommand comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                comm.Parameters.AddWithValue("@Id", personId);
                MySqlDataAdapter adapter = new MySqlDataAdapter();
                adapter.SelectCommand = comm;
                DataTable table = new DataTable();
                adapter.Fill(table);
                // Only the first row is used, so if several iris rows share one S_ID the rest are
                // ignored; table is never null here, so only the row count matters.
                if (table != null && table.Rows.Count > 0)
                {
                    person = ConvertToEntity<Person>(table, table.Rows[0]);
                }
                comm.Dispose();
                adapter.Dispose();




                // The extension row is looked up by TARGET_ID rather than its own ID, matching how
                // AddPerson links it.
                sSql = "SELECT * FROM sys_person_ext WHERE TARGET_ID=@Id";
                comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                comm.Parameters.AddWithValue("@Id", personId);
                adapter = new MySqlDataAdapter();
                adapter.SelectCommand = comm;
                table = null;
                table = new DataTable();
                adapter.Fill(table);
                if (table != null && table.Rows.Count > 0)
                {
                    personExt = ConvertToEntity<PersonExt>(table, table.Rows[0]);
                }
                comm.Dispose();
                adapter.Dispose();



                sSql = "SELECT * FROM iris_data_coll WHERE S_ID=@Id";
                comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                comm.Parameters.AddWithValue("@Id", personId);
                adapter = new MySqlDataAdapter();
                adapter.SelectCommand = comm;
                table = null;
                table = new DataTable();
                adapter.Fill(table);
                if (table != null && table.Rows.Count > 0)
                {
                    irisDataColl = ConvertToEntity<IrisDataColl>(table, table.Rows[0]);
                }
                comm.Dispose();
                adapter.Dispose();



                sSql = "SELECT * FROM iris_data WHERE S_ID=@Id";
                comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                comm.Parameters.AddWithValue("@Id", personId);
                adapter = new MySqlDataAdapter();
                adapter.SelectCommand = comm;
                table = null;
                table = new DataTable();
                adapter.Fill(table);
                if (table != null && table.Rows.Count > 0)
                {
                    irisData = ConvertToEntity<IrisData>(table, table.Rows[0]);
                }
                comm.Dispose();
                adapter.Dispose();


            }
            catch (MySqlException e)
            {
                // On a database error the method returns the driver's ErrorCode unless the
                // connection has dropped, which returns -1; any ref arguments already filled by
                // earlier queries keep their new values.
                result = e.ErrorCode;
                if (_MySqlHelper.mySqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("GetDetail EXCEPTION: " + e.Message);
            }
            catch (Exception e)
            {               
                MessageBox.Show("GetDetail EXCEPTION: " + e.Message);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Updates the person, its extension columns 1 to 6, and the collection fields, all matched
        /// by person.id; COLUMN_7 and the remaining collection columns are left as stored.
        /// </summary>
        public int Update(Person person, PersonExt personExt, IrisDataColl irisDataColl)
        {
            int result = -1;
            try
            {
                string sSql = "UPDATE sys_person set NAME=@var1,SEX=@var2,ID_CARD_NO=@var3, REMARKS = @var4,NATION=@var5,  BIRTHDAY=@var6,CARD_TYPE=@var7"
                         + " WHERE ID=@Id";
                MySqlCommand comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);               
                comm.Parameters.AddWithValue("@Id", person.id);
                comm.Parameters.AddWithValue("@var1", person.name);
                comm.Parameters.AddWithValue("@var2", person.sex);
                comm.Parameters.AddWithValue("@var3", person.idCardNo);
                comm.Parameters.AddWithValue("@var4", person.remarks);
                comm.Parameters.AddWithValue("@var5", person.nation);
                comm.Parameters.AddWithValue("@var6", person.birthday);
                comm.Parameters.AddWithValue("@var7", person.cardType);
                comm.ExecuteNonQuery();
                comm.Dispose();


                // Matched by TARGET_ID, so every extension row linked to this person receives the
                // same values.
                sSql = "UPDATE sys_person_ext set COLUMN_1=@var1,COLUMN_2=@var2,COLUMN_3=@var3, COLUMN_4=@var4,COLUMN_5=@var5,COLUMN_6=@var6"
                     + " WHERE TARGET_ID=@Id";                
                comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                comm.Parameters.AddWithValue("@Id", person.id);
                comm.Parameters.AddWithValue("@var1", personExt.column1);
                comm.Parameters.AddWithValue("@var2", personExt.column2);
                comm.Parameters.AddWithValue("@var3", personExt.column3);
                comm.Parameters.AddWithValue("@var4", personExt.column4);
                comm.Parameters.AddWithValue("@var5", personExt.column5);
                comm.Parameters.AddWithValue("@var6", personExt.column6);
                comm.ExecuteNonQuery();
                comm.Dispose();


                // Only the contact, focus, place and flag fields change; every iris_data_coll row
                // with this S_ID is updated the same way.
                sSql = "UPDATE iris_data_coll set TEL1=@var1,TEL2=@var2,REASON_COLL_DESC=@var3, FLG_FOCUS=@var4,FOCUS_END_DATE=@var5,FOCUS_REMARKS=@var6,COLL_PLACE=@var7,FLG_WO=@var8,FLG_FORCE_PERSON =@var9"
                     + " WHERE S_ID=@Id";               
                comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                comm.Parameters.AddWithValue("@Id", person.id);
                comm.Parameters.AddWithValue("@var1", irisDataColl.tel1);
                comm.Parameters.AddWithValue("@var2", irisDataColl.tel2);
                comm.Parameters.AddWithValue("@var3", irisDataColl.reasonCollDesc);
                comm.Parameters.AddWithValue("@var4", irisDataColl.flgFocus);
                comm.Parameters.AddWithValue("@var5", irisDataColl.focusEndDate);
                comm.Parameters.AddWithValue("@var6", irisDataColl.focusRemarks);
                comm.Parameters.AddWithValue("@var7", irisDataColl.collPlace);
                comm.Parameters.AddWithValue("@var8", irisDataColl.flgWo);
                comm.Parameters.AddWithValue("@var9", irisDataColl.flgForcePerson);
                comm.ExecuteNonQuery();
                comm.Dispose();




                result = 0;
            }
            catch (MySqlException e)
            {
                // ErrorCode is overwritten on the next line, so any database error makes the
                // method return -1.
                result = e.ErrorCode;
                result = -1;
                if (_MySqlHelper.mySqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("Update EXCEPTION: " + e.Message);
            }
            catch (Exception e)
            {
                result = -1;                
                MessageBox.Show("Update EXCEPTION: " + e.Message);
            }
            return result;
        }



        /// <summary>
        /// Inserts one iris_data_coll row inside its own transaction and returns 0 on success or -1
        /// on any exception, rolling back first.
        /// </summary>
        public int AddIrisDataColl(IrisDataColl irisDataColl)
        {
            int result = -1;
            MySqlTransaction trans = null;
            try
            {
                trans= _MySqlHelper.mySqlConnection.BeginTransaction();

                string sSql = "INSERT INTO iris_data_coll(IR_ID,S_ID,TEL1,TEL2,FLG_CER,COLL_NAME,COLL_ID,Q_L,Q_R,REASON_COLL_DESC,COLL_TYPE,COLL_REASON,"
                    + "DEF_REASON,FLG_FORCE,FLG_SYNC,FLG_UPLOAD,FLG_FOCUS,FOCUS_END_DATE,FOCUS_REMARKS,COLL_PLACE,FLG_WO,COLL_WAY,IS_CER,COLL_TIME,"
                    + "ST_NAME, ST_TYPE,DEV_TYPE,DEV_CODE,DEV_FIRM,COLL_NUM,COLL_SPEND,FLG_FORCE_PERSON)"
                    + "values(@var1,@var2,@var3,@var4,@var5,@var6, @var7, @var8, @var9, @var10, @var11, @var12, "
                    + "@var13, @var14, @var15, @var16, @var17, @var18, @var19, @var20, @var21, @var22, @var23, @var24, "
                    + "@var25, @var26, @var27, @var28, @var29, @var30, @var31, @var32)";
                MySqlCommand comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                comm.Transaction = trans;
                // Each @varN must stay in the same position as its column in the INSERT list
                // above, since the names carry no meaning of their own.
                comm.Parameters.AddWithValue("@var1", irisDataColl.irId);
                comm.Parameters.AddWithValue("@var2", irisDataColl.sId);
                comm.Parameters.AddWithValue("@var3", irisDataColl.tel1);
                comm.Parameters.AddWithValue("@var4", irisDataColl.tel2);
                comm.Parameters.AddWithValue("@var5", irisDataColl.flgCer);
                comm.Parameters.AddWithValue("@var6", irisDataColl.collName);
                comm.Parameters.AddWithValue("@var7", irisDataColl.collId);
                comm.Parameters.AddWithValue("@var8", irisDataColl.qL);
                comm.Parameters.AddWithValue("@var9", irisDataColl.qR);
                comm.Parameters.AddWithValue("@var10", irisDataColl.reasonCollDesc);
                comm.Parameters.AddWithValue("@var11", irisDataColl.collType);
                comm.Parameters.AddWithValue("@var12", irisDataColl.collReason);
                comm.Parameters.AddWithValue("@var13", irisDataColl.defReason);
                comm.Parameters.AddWithValue("@var14", irisDataColl.flgForce);
                comm.Parameters.AddWithValue("@var15", irisDataColl.flgSync);
                comm.Parameters.AddWithValue("@var16", irisDataColl.flgUpload);
                comm.Parameters.AddWithValue("@var17", irisDataColl.flgFocus);
                comm.Parameters.AddWithValue("@var18", irisDataColl.focusEndDate);
                comm.Parameters.AddWithValue("@var19", irisDataColl.focusRemarks);
                comm.Parameters.AddWithValue("@var20", irisDataColl.collPlace);
                comm.Parameters.AddWithValue("@var21", irisDataColl.flgWo);
                comm.Parameters.AddWithValue("@var22", irisDataColl.collWay);
                comm.Parameters.AddWithValue("@var23", irisDataColl.isCer);
                comm.Parameters.AddWithValue("@var24", irisDataColl.collTime);
                comm.Parameters.AddWithValue("@var25", irisDataColl.stName);
                comm.Parameters.AddWithValue("@var26", irisDataColl.stType);
                comm.Parameters.AddWithValue("@var27", irisDataColl.devType);
                comm.Parameters.AddWithValue("@var28", irisDataColl.devCode);
                comm.Parameters.AddWithValue("@var29", irisDataColl.devFirm);
                // COLL_NUM is the value getCollNum reads back with max() to derive the next
                // number.
                comm.Parameters.AddWithValue("@var30", irisDataColl.collNum);
                comm.Parameters.AddWithValue("@var31", irisDataColl.collSpend);
                comm.Parameters.AddWithValue("@var32", irisDataColl.flgForcePerson);


                comm.ExecuteNonQuery();
                trans.Commit();
                comm.Dispose();
                result = 0;
            }
            catch (Exception e)
            {
                result = -1;
                if (trans != null)
                    trans.Rollback();
                if (_MySqlHelper.mySqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("AddIrisDataColl EXCEPTION: " + e.Message);
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Inserts one iris_data row, with the left and right iris values, the image fields and the
        /// video path, inside a transaction; returns 0 or -1 like AddIrisDataColl.
        /// </summary>
        public int AddIrisData(IrisData irisData)
        {
            int result = -1;
            MySqlTransaction trans = null;
            try
            {
                trans = _MySqlHelper.mySqlConnection.BeginTransaction();
                
                string sSql = "INSERT INTO iris_data(IR_ID,S_ID,IRIS_L,IRIS_R,PATH_VIDEO,IMAGE_L1,IMAGE_L2,IMAGE_R1,IMAGE_R2,IMAGE_L1_DATA,IMAGE_R1_DATA)"
                    + "values(@var1,@var2,@var3,@var4,@var5,@var6, @var7, @var8, @var9, @var10, @var11)";
                MySqlCommand comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                comm.Transaction = trans;
                comm.Parameters.AddWithValue("@var1", irisData.irId);
                comm.Parameters.AddWithValue("@var2", irisData.sId);
                comm.Parameters.AddWithValue("@var3", irisData.irisL);
                comm.Parameters.AddWithValue("@var4", irisData.irisR);
                comm.Parameters.AddWithValue("@var5", irisData.pathVideo);
                comm.Parameters.AddWithValue("@var6", irisData.imageL1);
                comm.Parameters.AddWithValue("@var7", irisData.imageL2);
                comm.Parameters.AddWithValue("@var8", irisData.imageR1);
                comm.Parameters.AddWithValue("@var9", irisData.imageR2);
                comm.Parameters.AddWithValue("@var10", irisData.imageL1Data);
                comm.Parameters.AddWithValue("@var11", irisData.imageR1Data);                
                comm.ExecuteNonQuery();
                trans.Commit();
                comm.Dispose();
                result = 0;
            }            
            catch (Exception e)
            {
                if (trans != null)
                    trans.Rollback();
                result = -1;
                if (_MySqlHelper.mySqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("EXCEPTION: " + e.Message);
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
            }
            return result;
        }


        /// <summary>
        /// Builds a T from one row by matching each column to public properties whose names are
        /// equal once both are lowercased and stripped of underscores, so the column ID_CARD_NO
        /// fills idCardNo ("idcardno"). Fields are not considered, and columns with no matching
        /// property are skipped.
        /// </summary>
        private T ConvertToEntity<T>(DataTable dt,DataRow row) where T : new()
        {
            T t = new T();
            try
            {
                DataColumnCollection columns = dt.Columns;
                int columnsCount = columns.Count;
                int i, j;
                Type type = t.GetType();
                PropertyInfo[] properties = type.GetProperties();
                for (i = 0; i < columnsCount; i++)
                {
                    for (j = 0; j < properties.Length; j++)
                    {
                        // The inner loop keeps going after a match, so two properties that
                        // normalise to the same name are both set.
                        if (columns[i].ColumnName.ToLower().Replace("_", "") == properties[j].Name.ToLower().Replace("_", ""))
                        {
                            // For int properties any value that cannot be converted, including
                            // DBNull, ends up as 0 because the inner catch swallows the error.
                            if (properties[j].PropertyType == typeof(int))
                            {
                                int tmpint = 0;
                                try
                                {
                                    tmpint = Convert.ToInt32(row[i]);
                                }
                                catch { }
                                properties[j].SetValue(t, tmpint, null);
                            }
                            else if (properties[j].PropertyType == typeof(string) && (row[i] == System.DBNull.Value  ))
                            {
                                properties[j].SetValue(t, "", null);
                            }
                            else
                            {
                                // For other types the raw value is assigned as it is, so a column
                                // type that differs from the property type throws into the outer
                                // catch. That shows a message and returns the object filled only
                                // up to that column.
                                Object targetVal = (row[i] == System.DBNull.Value) ? null : row[i];                                
                                properties[j].SetValue(t, targetVal, null);
                                
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return t;
        }

        /// <summary>
        /// Returns the next collection number, formed as "HM" plus the DeptCode setting, then
        /// today's yyyyMMdd, then a six-digit sequence that restarts at 000001 each day. On an
        /// error it returns an empty string.
        /// </summary>
        public String getCollNum()
        {
            String ret = "";
            // The config lookup sits outside the try, so a missing DeptCode setting throws to the
            // caller instead of showing a message.
            string strCenterCode = "HM" + ConfigHelper.GetAppConfig("DeptCode").ToString().Trim();
            MySqlDataReader reader = null;
            try
            {
                // max() compares these values as strings, which orders them correctly only while
                // every stored number has the same prefix length.
                String sSql = "select max(COLL_NUM) from iris_data_coll";
                MySqlCommand comm = new MySqlCommand(sSql, _MySqlHelper.mySqlConnection);
                comm.ExecuteNonQuery();
                reader = comm.ExecuteReader(CommandBehavior.Default);
                if (reader.Read() && !reader.IsDBNull(0))
                {
                    // Offsets 14 and 22 assume a 14-character prefix, that is a 12-character
                    // DeptCode; a shorter stored value makes Substring throw into the catch.
                    String date = reader.GetString(0).Substring(14, 8);
                    if (date == DateTime.Now.ToString("yyyyMMdd") )
                    {
                        // Example: if the highest stored value is the 14-character prefix plus
                        // today's date plus "000041", the result is the current prefix plus
                        // today's date plus "000042". The date comes from the stored value, but
                        // the prefix is always the one currently configured.
                        ret =strCenterCode +date + (Convert.ToInt64(reader.GetString(0).Substring(22, 6)) + 1).ToString("000000");
                    }
                    else
                    {
                        // A highest number from an earlier day means today has no numbers yet, so
                        // the sequence starts again at 000001.
                        ret = strCenterCode+DateTime.Now.ToString("yyyyMMdd") + "000001";
                    }
                }                
                else
                {
                    // Reached when the table is empty, because max() then returns a single NULL
                    // row.
                    ret = strCenterCode+DateTime.Now.ToString("yyyyMMdd") + "000001";
                }

            }
            catch (Exception exp)
            {
                if (_MySqlHelper.mySqlConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                }
                MessageBox.Show("getCollNum catch error:" + exp.Message);                
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();//因为reader是使用一个命名的SqlConnection.所以reader如果打开的话将不能关闭conn.
                }
            }
            return ret;
        }


        
    }
}
