/*
 * Holds one page of results: rows, a total count and a PageInfo object created with the instance.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace CalsaLia.Daltatra.Model
{
    /// <summary>
    /// 列表返回数据结果
    /// </summary>
    public partial class ListResult<T>
    {
        private PageInfo pageInfo = new PageInfo();

        /// <summary>
        /// 总条数
        /// </summary>
        public int total { get; set; }

        /// <summary>
        /// The private setter discards any value, so PageInfo always returns the instance created
        /// at construction.
        /// </summary>
        public PageInfo PageInfo { get { return pageInfo; } private set { } }

        /// <summary>
        /// 数据集合
        /// </summary>
        public List<T> rows { get; set; }
    }
}
