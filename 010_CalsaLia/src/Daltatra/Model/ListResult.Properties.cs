using System.Collections.Generic;
using Newtonsoft.Json;

namespace CalsaLia.Daltatra.Model
{
    /// <summary>
    /// rows holds only the page described by pageinfo.
    /// </summary>
    public partial class ListResult<T>
    {
        /// <summary>
        /// 翻页信息
        /// </summary>
        public PageInfo pageinfo { get; set; }
    }
}
