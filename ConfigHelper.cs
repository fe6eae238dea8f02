/*
 * Reads and writes appSettings entries in the running executable's configuration file.
 * GetAppConfig returns the matching value, or null if the key is missing. UpdateAppConfig replaces
 * or adds an entry, saves it, then refreshes the cached section.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;

namespace BrateTro
{
    class ConfigHelper
    {
        /// <summary>
        /// 读取程序配置信息
        /// </summary>
        public static string GetAppConfig(string strKey)
        {
            string AppConfigPath = Application.ExecutablePath;
            // The config is reopened from disk on every call, so nothing is cached between calls.
            System.Configuration.Configuration cfa = ConfigurationManager.OpenExeConfiguration(AppConfigPath);
            foreach (string key in cfa.AppSettings.Settings.AllKeys)
            {
                // The == comparison is exact and case-sensitive.
                if (key == strKey)
                {
                    return cfa.AppSettings.Settings[strKey].Value.ToString();
                }
            }
            return null;
        }
        /// <summary>
        /// 修改程序配置信息
        /// </summary>
        public static void UpdateAppConfig(string newKey, string newValue)
        {
            string AppConfigPath = Application.ExecutablePath;
            System.Configuration.Configuration cfa = ConfigurationManager.OpenExeConfiguration(AppConfigPath);
            bool exist = false; //记录该键是否已经存在
            foreach (string key in cfa.AppSettings.Settings.AllKeys)
            {
                if (key == newKey)
                {
                    exist = true;
                }
            }
            if (exist)
            {
                // Removing first means the re-added entry holds only newValue.
                cfa.AppSettings.Settings.Remove(newKey);
            }
            cfa.AppSettings.Settings.Add(newKey, newValue);
            cfa.Save(ConfigurationSaveMode.Modified);
            // Later ConfigurationManager.AppSettings reads reload the saved section instead of the
            // stale cache.
            ConfigurationManager.RefreshSection("appSettings");//重新加载新的配置文件 
        }
    }
}
