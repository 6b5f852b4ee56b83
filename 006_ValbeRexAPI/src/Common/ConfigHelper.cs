/*
 * Looks up one appSettings entry by key through ConfigurationManager and returns the raw string
 * for the caller to convert.
 */
using System.Configuration;

namespace ValbeRex.Common
{
    /// <summary>读取程序配置文件（App.config）appSettings 中的值</summary>
    public class ConfigHelper
    {
        /// <summary>键不存在时返回 null</summary>
        public static string GetValue(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
