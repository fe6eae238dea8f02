/*
 * Records the upload outcome of one collected record by updating its flag, uploader, timestamp and
 * result text in iris_data_coll through the shared SQLite connection.
 */
using BrateTro.irisDb.model;
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace BrateTro.irisDb.service.sqliteImpl
{
    public class IrisDataCollService_SqliteImpl : IIrisDataCollService
    {


        /// <summary>
        /// 更新采集数据
        /// </summary>
        /// <param name="irid"></param>
        /// <param name="uploadCode"></param>
        /// <param name="upLoadUser"></param>
        /// <param name="resUpload"></param>
        /// <returns></returns>
        public int UpdateColldata(long irid, string uploadCode, string upLoadUser, string resUpload)
        {
            int errorNo = 0;//0表示没有错误
            try
            {
                DateTime dateNow = DateTime.Now;
                // UPLOAD_TIME is set from the local clock at call time, not supplied by the
                // caller.
                string sql = "UPDATE iris_data_coll set FLG_UPLOAD=@v1,UPLOAD_USER=@v2,UPLOAD_TIME=@v3, RES_UPLOAD=@v4 WHERE ir_id=@v5";

                SQLiteCommand cmd = new SQLiteCommand(sql, _SqliteHelper.sqliteConnection);
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@v1", uploadCode);
                cmd.Parameters.AddWithValue("@v2", upLoadUser);
                cmd.Parameters.AddWithValue("@v3", dateNow);
                cmd.Parameters.AddWithValue("@v4", resUpload);
                cmd.Parameters.AddWithValue("@v5", irid);
                // The affected-row count is ignored, so an irid that matches no row still returns
                // 0.
                cmd.ExecuteNonQuery();
                cmd.Dispose();


            }
            catch (SQLiteException ex)
            {
                // A SQLite failure returns its error code unless the connection has closed. A
                // closed connection returns -1 after the restart message, and any other exception
                // also returns -1.
                errorNo = ex.ErrorCode;
                if (_SqliteHelper.sqliteConnection.State == System.Data.ConnectionState.Closed)
                {
                    MessageBox.Show("数据库连接断开，请重启软件！");
                    return -1;
                }
                MessageBox.Show("Update EXCEPTION: " + ex.Message.ToString());
            }

            catch (Exception ex)
            {
                MessageBox.Show("Update EXCEPTION: " + ex.Message.ToString());
                errorNo = -1;
            }
            return errorNo;
        }
    }
}
