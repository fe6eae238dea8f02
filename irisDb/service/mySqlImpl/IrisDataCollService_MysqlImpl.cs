/*
 * Writes the upload outcome for one collection record back to iris_data_coll, stamping the
 * uploading user and the local time of the update.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrateTro.irisDb.service.mySqlImpl
{
	public class IrisDataCollService_MysqlImpl:IIrisDataCollService
    {
        /// <summary>
        /// Returns 0 after the update runs, even if no row has that ir_id; the MySqlException error
        /// code on a server error while connected; -1 if the connection has closed or any other
        /// exception occurs.
        /// </summary>
        public int UpdateColldata(long irid, string uploadCode, string upLoadUser, string resUpload)
        {
            int flg = 0;
            try
            {
                DateTime currentTime = DateTime.Now;
                string sql = "UPDATE iris_data_coll set FLG_UPLOAD=@v1,UPLOAD_USER=@v2,UPLOAD_TIME=@v3, RES_UPLOAD=@v4 WHERE ir_id=@v5";
                MySqlCommand cmd = new MySqlCommand(sql, _MySqlHelper.mySqlConnection);
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@v1", uploadCode);
                cmd.Parameters.AddWithValue("@v2", upLoadUser);
                // DateTime.Now records local machine time, not UTC.
                cmd.Parameters.AddWithValue("@v3", currentTime);
                cmd.Parameters.AddWithValue("@v4", resUpload);
                cmd.Parameters.AddWithValue("@v5", irid);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (MySqlException ex)
            {
                flg = ex.ErrorCode;
                if (_MySqlHelper.mySqlConnection.State == ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("Update EXCEPTION: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Update EXCEPTION: " + ex.Message);
                flg = -1;
            }
            return flg;
        }
    }
}
