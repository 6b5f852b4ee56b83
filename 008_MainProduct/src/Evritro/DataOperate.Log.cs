/*
 * The logging half of DataOperate that SQLiteHelper reports its errors through.
 */
using ValbeRex.Common;

namespace MainProduct.Evritro
{
    public partial class DataOperate
    {
        /// <summary>
        /// level: 1 参数, 3 数据库
        /// </summary>
        public static void LogHelper(string msg, int level)
        {
            ErrLog.AddLog("[" + level + "] " + msg);
        }
    }
}
