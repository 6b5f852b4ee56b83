/*
 * Both types are plain string-to-object dictionaries, so a field missing from the reply is simply
 * a missing key.
 */
using System.Collections.Generic;

namespace CalsaLia.DaltatraLwJc.Model
{
    /// <summary>
    /// 报关单基本信息与商品行：详情响应里原样保存的 JSON 字段（按名取值）
    /// </summary>
    public class DaltatraLwJcBgdData : Dictionary<string, object>
    {
    }

    public class DaltatraLwJcBgdRowData : Dictionary<string, object>
    {
    }
}
