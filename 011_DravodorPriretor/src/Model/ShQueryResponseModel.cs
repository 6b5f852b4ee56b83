/*
 * Mirrors the nested layout of a paged change-report query response: a header with a status code
 * and message, and a body that reaches through data stores and one credit store down to its rows.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Dravodor.Priretor.Model
{
    #region 異動報告ResponseModel
    /// <summary>
    /// T is the row model; it must be a class and passes unchanged through body, dataStores,
    /// credit_store and rowSet into the primary list.
    /// </summary>
    public class ShQueryResult<T> where T : class
    {
        public ShQueryResult_header header { get; set; }
        public ShQueryResult_body<T> body { get; set; }
    }

    public class ShQueryResult_header
    {
        public int code { get; set; }
        public ShQueryResult_message message { get; set; }
    }

    public class ShQueryResult_message
    {
        public string title { get; set; }
        public string detail { get; set; }
    }

    public class ShQueryResult_body<T> where T : class
    {
        public ShQueryResult_dataStores<T> dataStores { get; set; }
    }

    public class ShQueryResult_dataStores<T> where T : class
    {
        public ShQueryResult_credit_store<T> credit_store { get; set; }
    }

    /// <summary>
    /// Holds one page of results; a recordCount of 0 means the query found no data, so check it
    /// before using the rows.
    /// </summary>
    public class ShQueryResult_credit_store<T> where T : class
    {
        /// <summary>
        /// 如:CreditDataStoreSh
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 如:1
        /// </summary>
        public int pageNumber { get; set; }
        /// <summary>
        /// 如:10
        /// </summary>
        public int pageSize { get; set; }
        /// <summary>
        /// 如:1 => 0代表無資料
        /// </summary>
        public int recordCount { get; set; }
        public ShQueryResult_rowSet<T> rowSet { get; set; }
    }

    public class ShQueryResult_rowSet<T> where T : class
    {
        /// <summary>
        /// 如:AS One6 0:查詢平台匯入
        /// CreditDataStoreShModel
        /// </summary>
        public List<T>  primary { get; set; }
    }
    #endregion
}
