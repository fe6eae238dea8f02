/*
 * Opens and closes a single shared MySQL connection held in a static field, building its
 * connection string from five application config keys. OpenDB must run before CloseDB or before
 * anything else uses the field. Both methods return 0 on success and a nonzero code otherwise.
 */
using MySql.Data.MySqlClient;
using System;
using System.Windows.Forms;

namespace BrateTro.irisDb
{
    public class _MySqlHelper
    {
        /// <summary>
        /// Shared by all callers. Each OpenDB call replaces it, and it stays null until the first
        /// call.
        /// </summary>
        public static MySqlConnection mySqlConnection = null;

        /// <summary>
        /// 打开数据库连接
        /// </summary>
        /// <returns>0表示成功</returns>
        public static int OpenDB()
        {
            // Stays -1 when the general catch handles the failure, so a shown error message also
            // yields -1.
            int errorNo = -1;
            try
            {
                string server = ConfigHelper.GetAppConfig("server");
                string databaseName = ConfigHelper.GetAppConfig("databaseName");
                string databasePort = ConfigHelper.GetAppConfig("databasePort");
                string databaseUser = ConfigHelper.GetAppConfig("databaseUser");
                string databasePassword = ConfigHelper.GetAppConfig("databasePassword");
                string connStr = "server=" + server + ";port=" + databasePort + ";user=" + databaseUser + ";database=" + databaseName + ";password=" + databasePassword + ";Charset=utf8;Allow User Variables=True";
                mySqlConnection = new MySqlConnection(connStr);
                mySqlConnection.Open();
                errorNo = 0;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                errorNo = ex.ErrorCode;
            }
            catch (Exception ex)
            {
                MessageBox.Show("EXCEPTION: " + ex.Message);
            }
            return errorNo;
        }

        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        /// <returns></returns>
        public static int CloseDB()
        {
            int errorNo = -1;
            try
            {
                // If OpenDB never ran, the field is null and the resulting exception lands in the
                // general catch, which returns -1.
                mySqlConnection.Close();
                errorNo = 0;
            }
            catch (MySqlException ex)
            {
                errorNo = ex.ErrorCode;
            }
            catch (Exception ex)
            {
                MessageBox.Show("EXCEPTION: " + ex.Message);
            }
            return errorNo;
        }
    }
}
