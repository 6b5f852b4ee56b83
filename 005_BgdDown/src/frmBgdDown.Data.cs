/*
 * Where frmBgdDown keeps what its download control brings: a declaration from the single window is
 * written to the local database (export: T_CkBgd_Info and T_CkbgdSub_Info; import: t_jkbgd_info and
 * t_jkbgdSub_info; both: its unified number in D_BGD_SJ for the receipt download), replacing an
 * earlier copy; the list shows the declarations downloaded since the window opened, and its
 * selection (or all of it) goes to the receipt download.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using BgdOperate;
using CalsaLia;

namespace BgdDown
{
    public partial class frmBgdDown
    {
        /// <summary>
        /// Stores a declaration from the single window by deleting any earlier rows with the same
        /// number and inserting fresh head, goods and number-mapping rows, then lists what was
        /// stored since a given time for the receipt download. IsJk picks the import tables in
        /// Shadow mode and the export tables otherwise; every method here reads it on each call, so
        /// a change of BgdDownType changes where the next save or query goes.
        /// </summary>
        private bool IsJk
        {
            get { return this.BgdDownType == BgdDownType.Shadow; }
        }

        /// <summary>
        /// 已下载的报关单号
        /// </summary>
        private List<string> GetExistBgdList()
        {
            // Export numbers come from DataOperate; import numbers are read straight from
            // t_jkbgd_info, one string per row, with DBNull turned into an empty string by
            // ToString.
            if (!IsJk)
                return DataOperate.instance.GetAllBgdNo();
            return SQLiteHelper.ExecuteDataTable("select bgd_no from t_jkbgd_info").AsEnumerable().Select(o => o["bgd_no"].ToString()).ToList();
        }

        /// <summary>
        /// 保存单一窗口下载的报关单（表头、商品、统一编号），已有的先删除
        /// </summary>
        private void SaveBgd(BgdData bgd)
        {
            // One timestamp is shared by the head row and every goods row. GetDownBgdTable later
            // compares it as text, which works because this fixed-width format sorts in time
            // order.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            List<BgdGoodsData> goods = bgd.GoodsList ?? new List<BgdGoodsData>();
            // A missing goods list is treated as empty, and an empty one yields a
            // default-constructed first item, so the head's bz and cpmc come from that item
            // instead of throwing.
            BgdGoodsData first = goods.FirstOrDefault() ?? new BgdGoodsData();
            //单一窗口字段（进出口表共有）
            Dictionary<string, string> head = new Dictionary<string, string>() {
                { "createTime", now }, { "bgd_no", bgd.entryId }, { "user_code", bgd.cusCiqNo }, { "tradeCode", bgd.tradeCode },
                { "tradeName", bgd.tradeName }, { "agentCode", bgd.agentCode }, { "agentName", bgd.agentName },
                { "ownerCode", bgd.ownerCode }, { "ownerName", bgd.ownerName }, { "ieFlag", bgd.ieFlag }, { "tradeMode", bgd.tradeMode },
                { "trafMode", bgd.trafMode }, { "tradeCountry", bgd.tradeCountry }, { "contrNo", bgd.contrNo }, { "declDate", bgd.declDate },
                { "billNo", bgd.billNo }, { "packNo", bgd.packNo }, { "grossWet", bgd.grossWet }, { "netWt", bgd.netWt } };
            // Old rows are removed before inserting, so saving the same declaration twice replaces
            // it instead of duplicating it. Import deletes its head and goods rows here; export
            // leaves that to DataOperate.DeleteBgd.
            if (IsJk)
            {
                DeleteRows("t_jkbgd_info", "bgd_no", bgd.entryId);
                DeleteRows("t_jkbgdSub_info", "bgd_no", bgd.entryId);
            }
            else
            {
                DataOperate.instance.DeleteBgd(new[] { bgd.entryId });
                head.Add("id", Guid.NewGuid().ToString());
                head.Add("jgRq", bgd.iEDate);
                // iEDate must be exact yyyyMMdd text. Anything else, including null, makes
                // ParseExact throw, so nothing of this declaration is inserted, although the
                // delete above has already run.
                head.Add("jgRq_day", DateTime.ParseExact(bgd.iEDate, "yyyyMMdd", null).ToString("yyyy-MM-dd"));
                head.Add("jydw_code", bgd.tradeCode);
                head.Add("jydw_name", bgd.tradeName);
                head.Add("zzsnsr_nsrsbh", bgd.ownerCode);
                head.Add("zzsnsr_nsrmc", bgd.ownerName);
                head.Add("pch", bgd.contrNo);
                head.Add("bz", first.tradeCurr);
                head.Add("zl", bgd.grossWet);
                head.Add("sl", bgd.packNo);
                head.Add("jeUSD", goods.Sum(o => Tools.ToDouble(o.totalPrice)).ToString("0.00"));
                head.Add("status", "2");
                head.Add("xttz_Status", "0");
                head.Add("InsertTime", now);
                head.Add("fh_country_name", bgd.tradeCountry);
                head.Add("zss", "0");
                head.Add("cpmc", first.gname);
            }
            // The dictionary keys become the column names, so the same call writes different
            // column sets to the import and export head tables.
            InsertRow(IsJk ? "t_jkbgd_info" : "T_CkBgd_Info", head);
            foreach (BgdGoodsData g in goods)
            {
                Dictionary<string, string> sub = new Dictionary<string, string>() {
                    { "bgd_no", bgd.entryId }, { "createTime", now }, { "gnum", g.gnum }, { "gname", g.gname }, { "qty1", g.qty1 },
                    { "unit", g.unit }, { "declPrice", g.declPrice }, { "tradeCurr", g.tradeCurr }, { "originCountry", g.originCountry },
                    { "destCountry", g.destCountry } };
                // Import goods keep the single-window field names. Export goods add the same
                // values again under the export table's column names, with unit stored as both
                // code and name.
                if (IsJk)
                {
                    sub.Add("codeTs", g.codeTs);
                    sub.Add("gmodel", g.gmodel);
                    sub.Add("totalPrice", g.totalPrice);
                }
                else
                {
                    sub.Add("bgd_xh", g.gnum);
                    sub.Add("CODE_TS", g.codeTs);
                    sub.Add("GNBHMC", g.gname);
                    sub.Add("GOODS_ATTR", g.gmodel);
                    sub.Add("sl", g.qty1);
                    sub.Add("je", g.totalPrice);
                    sub.Add("bz", g.tradeCurr);
                    sub.Add("UNIT_CODE", g.unit);
                    sub.Add("UNIT_CODE_NAME", g.unit);
                }
                InsertRow(IsJk ? "t_jkbgdSub_info" : "T_CkbgdSub_Info", sub);
            }
            // The unified number is kept for both directions, replacing any earlier mapping for
            // this declaration number. The export list joins on it, and the receipt download reads
            // it.
            DeleteRows("D_BGD_SJ", "ID", bgd.entryId);
            InsertRow("D_BGD_SJ", new Dictionary<string, string>() { { "ID", bgd.entryId }, { "TYBH", bgd.cusCiqNo } });
        }

        private static void InsertRow(string table, Dictionary<string, string> row)
        {
            // Builds one placeholder per key, so keys bgd_no and gnum give insert into
            // T(bgd_no,gnum) values(@bgd_no,@gnum). Keys go into the SQL text as they are; only
            // values are parameters.
            string sql = string.Format("insert into {0}({1}) values({2})", table, string.Join(",", row.Keys), string.Join(",", row.Keys.Select(k => "@" + k)));
            // Null values are stored as empty strings, not as NULL.
            SQLiteHelper.ExecuteNonQuery(SQLiteHelper.coonSourceStr, CommandType.Text, sql, row.Select(o => new SQLiteParameter("@" + o.Key, o.Value ?? "")).ToArray());
        }

        private static void DeleteRows(string table, string key, string value)
        {
            // Removes every row whose key column equals value. The table and column names are
            // joined into the text, and the value is bound as a parameter.
            SQLiteHelper.ExecuteNonQuery(SQLiteHelper.coonSourceStr, CommandType.Text, "delete from " + table + " where " + key + " = @value", new SQLiteParameter("@value", value));
        }

        /// <summary>
        /// beginTime 之后下载的报关单
        /// </summary>
        private DataTable GetDownBgdTable(DateTime beginTime)
        {
            // Import rows are listed by createTime and export rows by InsertTime, both set from
            // the same now in SaveBgd. Export left-joins D_BGD_SJ, so a declaration without a
            // mapping still shows, with an empty unified number. The Chinese aliases are the
            // column names btnDownHuiZhi reads.
            string sql = IsJk
                ? "select bgd_no 报关单号, user_code 统一编号, declDate 申报日期, tradeName 境内收货人, tradeCountry 贸易国, packNo 件数, grossWet 毛重, createTime 下载时间 from t_jkbgd_info where createTime >= @time order by createTime"
                : "select A.bgd_no 报关单号, B.TYBH 统一编号, jgRq_day 出口日期, jydw_name 经营单位, cpmc 产品名称, fh_country_name 运抵国, bz 币制, jeUSD 金额, InsertTime 下载时间 from T_CkBgd_Info A left join D_BGD_SJ B on A.bgd_no = B.ID where InsertTime >= @time order by InsertTime";
            // beginTime is formatted like the stored text, so the >= test works as a plain string
            // comparison.
            return SQLiteHelper.ExecuteDataTable(SQLiteHelper.coonSourceStr, sql, new SQLiteParameter("@time", beginTime.ToString("yyyy-MM-dd HH:mm:ss")));
        }

        /// <summary>
        /// 下载回执：所选报关单（未选时为列表中全部）
        /// </summary>
        private void btnDownHuiZhi_Click(object sender, EventArgs e)
        {
            // With nothing selected, every row index from 0 to RowCount-1 is used instead.
            int[] rows = gv.GetSelectedRows();
            if (rows.Length == 0)
                rows = Enumerable.Range(0, gv.RowCount).ToArray();
            Dictionary<string, string> ids = new Dictionary<string, string>();
            foreach (int row in rows)
            {
                string bgdNo = Convert.ToString(gv.GetRowCellValue(row, "报关单号"));
                // Rows are keyed by declaration number, so duplicates collapse into one entry and
                // the last row's unified number wins.
                ids[bgdNo] = Convert.ToString(gv.GetRowCellValue(row, "统一编号"));
            }
            // Only an empty grid reaches here, since any row at all, selected or by fallback, adds
            // an entry.
            if (ids.Count == 0)
            {
                Box("没有可下载回执的报关单！");
                return;
            }
            // The receipt window gets the number-to-unified-number map and runs modally over this
            // form.
            new frmDownloadBgdHuiZhi(ids).ShowDialog(this);
        }
    }
}
