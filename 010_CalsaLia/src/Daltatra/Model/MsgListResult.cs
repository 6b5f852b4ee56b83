/*
 * Adds a typed list payload to the general message fields, so a query returns key, info and type
 * with its items. The list is null until assigned.
 */
using System.Collections.Generic;
using System.Web;

namespace CalsaLia.Daltatra.Model
{
    /// <summary>
    /// 返回信息结果（用于普通查询时返回信息)
    /// </summary>
    public partial class MsgListResult<T> : MsgResult
    {
        //返回LIST值
        private List<T> _msgList;

        public List<T> msgList
        {
            get
            {
                return _msgList;
            }

            set
            {
                _msgList = value;
            }
        }


    }
}
