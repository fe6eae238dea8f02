using System;
using System.Windows.Forms;

namespace BrateTro
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            irisDb._SqliteHelper.OpenDB();
            if (ConfigHelper.GetAppConfig("sqlType") == "mysql")
                irisDb._MySqlHelper.OpenDB();
            Application.Run(new FormLogin());
        }
    }
}
