/*
 * AddLog accepts any message object and returns without recording it; the static constructor
 * creates a shared lock object once.
 */
namespace BgdOperate
{
    class ErrLog
    {
        static ErrLog()
        {
            thread_lock = new object();
        }

        /// <summary>
        /// 写入异常信息
        /// </summary>
        /// <param name="message">异常信息</param>
        public static void AddLog(object message)
        {
        }

        private static readonly object thread_lock;
    }
}
