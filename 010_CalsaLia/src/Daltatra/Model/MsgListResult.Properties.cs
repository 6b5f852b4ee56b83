/*
 * Adds a typed data list to MsgResult. The backing field starts as an empty list, so data stays
 * non-null until a setter assigns null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CalsaLia.Daltatra.Model
{
    public partial class MsgListResult<T>:MsgResult
    {
        /// <summary>
        /// 查询结果
        /// </summary>
        List<T> _data = new List<T>();

        public List<T> data
        {
            get => _data;
            set => _data = value;
        }
    }
}
