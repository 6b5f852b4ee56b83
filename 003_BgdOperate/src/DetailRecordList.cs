/*
 * The goods detail lines of one declaration, in entry order.
 */
using System.Collections.Generic;

namespace BgdOperate
{
    /// <summary>
    /// 报关单明细记录集合
    /// </summary>
    public class DetailRecordList : List<BgdInfoMx>
    {
    }
}
