/*
 * Static helpers that answer existence, load, save and remove requests for configuration keys,
 * each returning a fixed result without reading or writing any store, so no state carries from one
 * call to the next.
 */
namespace BgdOperate
{
    class ConfigHelper
    {
        #region 检测是否存在配置的键
        /// <summary>
        /// 检测是否存在配置的键
        /// </summary>
        /// <returns></returns>
        public static bool ExistsConfig()
        {
            // The result is true for every call, so a caller's branch for a missing key is never
            // taken.
            return true;
        }
        #endregion

        #region 加载值
        /// <summary>
        ///  加载值
        /// </summary>
        /// <param name="_keys">键</param>
        /// <param name="_values">值</param>
        /// <returns></returns>
        public static bool LoadConfig(object _keys, out string[] _values)
        {
            // The out array always has exactly one element, which is left null.
            _values = new string[1];
            // Load always reports failure, so callers should test this result before using
            // _values[0].
            return false;
        }
        #endregion

        #region 保存配置文件KEY对值
        /// <summary>
        /// 保存配置文件KEY对值
        /// </summary>
        /// <param name="_key">键</param>
        /// <param name="_value">值</param>
        public static bool SaveConfig(object _key, object _value)
        {
            // Success is reported without using _key or _value.
            return true;
        }
        #endregion

        #region 删除配置文件KEY
        /// <summary>
        /// 删除配置文件KEY
        /// </summary>
        /// <param name="_key">键</param>
        public static bool RemoveConfig(object _key)
        {
            // Like SaveConfig, this reports success without using its argument.
            return true;
        }
        #endregion
    }

}
