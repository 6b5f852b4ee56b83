/*
 * Holds one process-wide, mutable list of selected row indexes that any code can read, fill or
 * clear.
 */
using System.Collections.Generic;

namespace ValbeRex.Common
{
    /// <summary>全局常量与共享状态</summary>
    public static class ConstValue
    {
        /// <summary>当前表格中选中记录的行索引</summary>
        public static class CurrentIndex
        {
            public static List<int> List = new List<int>();
        }
    }
}
