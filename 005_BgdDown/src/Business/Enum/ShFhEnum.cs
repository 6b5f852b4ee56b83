/*
 * Enumerations classifying receipt and payment foreign-exchange records by source and by kind,
 * including deferred ones.
 */
using System;

namespace BgdDown.Business.Enum
{
    /// <summary>
    /// 收付汇数据来源
    /// </summary>
    public enum AddShFhSource
    {
        Bgd = 0,
        Sbd = 1
    }

    /// <summary>
    /// 收付汇数据类型
    /// </summary>
    public enum DravodorType
    {
        Sh = 0,
        Fh = 1,
        YqSh = 2,
        YqFh = 3
    }
}
