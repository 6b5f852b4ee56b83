/*
 * Two static overloads load one page of t_ShData_info rows through the shared Comm.db.Select call,
 * taking the start index, page size and order text as given. One builds its filter text from a
 * QueryResultByKhsx query and a label id string, and the other takes a ready filter string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace BgdDown
{
    public class t_ShData_op
    {
        /// <summary>
        /// 加载客户端授信审核信息
        /// </summary>
        public static List<t_ShData_info> Get_t_ShData_List(QueryResultByKhsx qrbk, int startIndex, int pageSize, string labelids, string orderbyStr)
        {
            string strwhere = QueryResultByKhsx.GetSqlWhereStr(qrbk, labelids);
            // The cast assumes Select returns a List<t_ShData_info>. This overload passes an empty
            // string as the last argument, where the other overload passes null.
            return (List<t_ShData_info>)Comm.db.Select<t_ShData_info>(strwhere, orderbyStr, startIndex, pageSize, new string(new char[] { }));
        }

        /// <summary>
        /// 加载客户端授信审核信息
        /// </summary>
        public static List<t_ShData_info> Get_t_ShData_List(string strwhere, string orderbyStr, int startIndex, int pageSize)
        {
            return (List<t_ShData_info>)Comm.db.Select<t_ShData_info>(strwhere, orderbyStr, startIndex, pageSize, null);
        }
    }
}
