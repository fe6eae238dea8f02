using System;
using log4net;

[assembly: log4net.Config.XmlConfigurator]

namespace BrateTro
{
    public class LogHelper
    {
        /// <summary>
        /// 写错误日志，日志输出见App.config的log4net配置
        /// </summary>
        public static void WriteLog(Type t, string msg)
        {
            LogManager.GetLogger(t).Error(msg);
        }
    }
}
