/*
 * Business layer of the list window over the local e-ledger database (DataOperate): heads of one
 * scope ("declaration type|declare type"), filtered by entry date or by a search text, the body
 * lines of a head, the books already downloaded, and the export of books to another database file.
 * Values go into the SQL as parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using MainProduct.Evritro;
using MainProduct.Model;

namespace MainProduct.Business
{
    /// <summary>
    /// One shared instance per business class.
    /// </summary>
    public static class BLLFactory<T> where T : new()
    {
        public static readonly T Instance = new T();
    }

    public class Evritro
    {
        /// <summary>
        /// Rows of model T's table matching where; each @name in where takes the next value, so a
        /// value used twice is passed twice under two names.
        /// </summary>
        public List<T> GetList<T>(string where, params object[] values) where T : SqliteModelBase
        {
            string sql = "select * from " + DataTableHelper.GetTableName<T>() + " where " + where;
            DataTable dt = SQLiteHelper.ExecuteDataSet(DataOperate.coonSourceStr, sql, values).Tables[0];
            return DataOperate.instance.DataTableToList<T>(dt);
        }

        private List<t_evritro_EmlHead> GetEmlHeads(string scope, string where, params object[] values)
        {
            string[] types = scope.Split('|');
            object[] all = new object[values.Length + 2];
            all[0] = types[0];
            all[1] = types[1];
            values.CopyTo(all, 2);
            return GetList<t_evritro_EmlHead>("emlType = @emlType and dclTypecd = @dclTypecd" + where + " order by addTime desc", all);
        }

        public List<t_evritro_EmlHead> GetEmlHeadList(string scope)
        {
            return GetEmlHeads(scope, "");
        }

        public List<t_evritro_EmlHead> GetEmlHeadByInputTime(string inputTime, string scope)
        {
            return GetEmlHeads(scope, " and inputTime = @inputTime", inputTime);
        }

        public List<t_evritro_EmlHead> GetEmlHeadBySearch(string text, string scope)
        {
            string like = "%" + text + "%";
            return GetEmlHeads(scope, " and (seqNo like @seqNo or emlNo like @emlNo or etpsPreentNo like @etpsPreentNo or bizopEtpsNm like @bizopEtpsNm)", like, like, like, like);
        }

        /// <summary>
        /// Body lines of the head with manual number emlNo; the scope is that of the listed heads.
        /// </summary>
        public List<t_evritro_EmlImg> GetEmlBodyList(string emlNo, string scope)
        {
            return GetList<t_evritro_EmlImg>("emlNo = @emlNo order by mtpckEndprdTypecd desc, cast(gdsSeqno as integer)", emlNo);
        }

        /// <summary>
        /// The books already in the local database, as the download window's book list.
        /// </summary>
        public List<EmsQueryDetailOption> GetEmsQueryDetailOptions()
        {
            List<EmsQueryDetailOption> list = new List<EmsQueryDetailOption>();
            foreach (DataRow dr in DataOperate.instance.GetDataTable("select SeqNo, WorkNo, Addtime, PreRecordId from tconemsdown").Rows)
            {
                DateTime addtime;
                int preRecordId;
                DateTime.TryParse(dr["Addtime"].ToString(), out addtime);
                int.TryParse(dr["PreRecordId"].ToString(), out preRecordId);
                list.Add(new EmsQueryDetailOption { ID = dr["SeqNo"].ToString(), EmsSeqNo = dr["SeqNo"].ToString(), 账册号 = dr["WorkNo"].ToString(), 已导入 = "是", Addtime = addtime, PreRecordId = preRecordId });
            }
            return list;
        }

        /// <summary>
        /// 导出其他数据库: the books of heads, with their lines, into the database file at path (made with
        /// 008's tables when new).
        /// </summary>
        public void ExportEmlHeads(List<t_evritro_EmlHead> heads, string path)
        {
            SQLiteHelper.CreateConnectionString(path);
            using (SQLiteConnection cn = new SQLiteConnection(DataOperate.coonSourceStr))
            {
                cn.Open();
                SQLiteHelper.ExecuteNonQuery(cn, "ATTACH DATABASE @path AS other", path);
                foreach (t_evritro_EmlHead head in heads)
                {
                    SQLiteHelper.ExecuteNonQuery(cn, "INSERT INTO other.tconemsdown SELECT * FROM tconemsdown WHERE SeqNo = @SeqNo", head.ID);
                    SQLiteHelper.ExecuteNonQuery(cn, "INSERT INTO other.tconemsmxjk SELECT * FROM tconemsmxjk WHERE EmsNo = @EmsNo", head.emlNo);
                    SQLiteHelper.ExecuteNonQuery(cn, "INSERT INTO other.tconemsmxcm SELECT * FROM tconemsmxcm WHERE EmsNo = @EmsNo", head.emlNo);
                }
            }
        }
    }
}
