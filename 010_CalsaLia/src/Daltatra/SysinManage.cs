/*
 * Reads and maintains the product combination record in hhcb, its tariff-code mappings in
 * Hhcb_hscode_sm, and the extension rows in SYSIN_KZ, with each method opening its own executor
 * from ManageBase. A mapping is meant to pass CheckHhcbSm before SaveHhcbSm. The check matches on
 * combination name, HS code and ycdg code. The save updates the combination's vt_xkzh field, then
 * deletes and reinserts every mapping for that combination. DeleteHhcbSm removes one mapping by
 * id.
 */
using System;
using System.Collections.Generic;
using CalsaLia.Daltatra.Model;
using CalsaLia.Daltatra.Model.Sysin;
using System.Drawing.Imaging;
using CalsaLia.Daltatra.Util;
using CalsaLia.Daltatra.Model.Blsp;
using CalsaLia.Daltatra.Model.Receipt;
using CalsaLia.Daltatra.Model.Common;
using System.Web;
using Newtonsoft.Json;

namespace CalsaLia.Daltatra
{
    public class SysinManage : ManageBase
    {
        /// <summary>
        /// Returns every SYSIN_KZ row with no filter, and QueryListResult applies pageOptions to
        /// it.
        /// </summary>
        public ListResult<SysInKz> GetSysinKzList(PageOptions pageOptions)
        {
            string sql =
                @" SELECT SYSIN_KZ.ID,
                      SYSIN_KZ.SYSIN_ID,
                      SYSIN_KZ.KZ_ID,
                      SYSIN_KZ.CPFP_ID,
                      SYSIN_KZ.CPFP_ZT,
                      SYSIN_KZ.VALUE_FIELD1,
                      SYSIN_KZ.VALUE_FIELD2,
                      SYSIN_KZ.VALUE_FIELD3,
                      SYSIN_KZ.EXT1,
                      SYSIN_KZ.EXT2,
                      SYSIN_KZ.EXT3,
                      SYSIN_KZ.KZ_ZDBS,
                      SYSIN_KZ.KZ_ZDMC,
                      SYSIN_KZ.KZ_ZDMS
                 FROM SYSIN_KZ SYSIN_KZ";
            return QueryListResult<SysInKz>(sql, pageOptions);
        }

        /// <summary>
        /// The query matches on CPFP_ID, not on the ID column, so the argument must be a CPFP_ID
        /// value.
        /// </summary>
        public SysInKz GetSysInKzById(string cpfpId)
        {
            var dbHelper = CreateExecutor();
            string sql =
                @" SELECT SYSIN_KZ.ID,
                      SYSIN_KZ.SYSIN_ID,
                      SYSIN_KZ.KZ_ID,
                      SYSIN_KZ.CPFP_ID,
                      SYSIN_KZ.CPFP_ZT,
                      SYSIN_KZ.VALUE_FIELD1,
                      SYSIN_KZ.VALUE_FIELD2,
                      SYSIN_KZ.VALUE_FIELD3,
                      SYSIN_KZ.EXT1,
                      SYSIN_KZ.EXT2,
                      SYSIN_KZ.EXT3,
                      SYSIN_KZ.KZ_ZDBS,
                      SYSIN_KZ.KZ_ZDMC,
                      SYSIN_KZ.KZ_ZDMS
                 FROM SYSIN_KZ SYSIN_KZ
                WHERE SYSIN_KZ.CPFP_ID = :CPFP_ID";
            return dbHelper.QuerySingle<SysInKz>(sql, SM.MS("@CPFP_ID", cpfpId));
        }

        public MsgDataResult UpdateSysSetting(SysParameter sysParameter)
        {
            return new MsgDataResult() { Success = true };
        }

        /// <summary>
        /// There is no WHERE clause, so the whole hhcb table is read and QuerySingle maps it to one
        /// Hhcb.
        /// </summary>
        public Hhcb GetHhcb()
        {
            string sql = @"SELECT id,hhcb_bm,hhcb_mc,unique_id,vt_xkzh,ext1_sxrq,ext2_jsrq,zt FROM hhcb";
            var dbHelper = CreateExecutor();
            return dbHelper.QuerySingle<Hhcb>(sql);
        }

        public ListResult<HhcbSm> GetHhcbSm()
        {
            string sql = @"SELECT id,comb_name,
                         hs_code,hs_name,
                         ycdg_code,ycdg_cname,
                         ycdg_ename FROM Hhcb_hscode_sm";
            return QueryListResult<HhcbSm>(sql);
        }

        /// <summary>
        /// Success = true here means a matching mapping already exists, and the message is set only
        /// in that case. False means the combination, HS code and ycdg code triple is not yet in
        /// use.
        /// </summary>
        public MsgResult CheckHhcbSm(HhcbSm hhcbSm)
        {
            var dbHelper = CreateExecutor();
            string sql = string.Empty;
            // A blank or "0" Id counts as a new record. Any other Id is an edit, and its query
            // excludes that row so the record is not reported as a duplicate of itself.
            if (!string.IsNullOrWhiteSpace(hhcbSm.Id) && !"0".Equals(hhcbSm.Id))//修改
            {
                sql = @"select * from Hhcb_hscode_sm t
                        where t.comb_name = :comb_name
                        and t.hs_code=:hs_code
                        and t.ycdg_code=:ycdg_code
                        and t.id != :id";
                return dbHelper.QuerySingle(sql
                    , SM.MS("@comb_name", hhcbSm.CombName, "@hs_code", hhcbSm.HsCode, "@ycdg_code", hhcbSm.YcdgCode, "@id", hhcbSm.Id))
                    != null ? new MsgResult() { Success = true, Msg = "该归类信息已存在" } : new MsgResult() { Success = false };
            }
            else//增加
            {
                sql = @"select * from Hhcb_hscode_sm t
                        where t.comb_name = :comb_name
                        and t.hs_code=:hs_code
                        and t.ycdg_code=:ycdg_code";
                return dbHelper.QuerySingle(sql
                    , SM.MS("@comb_name", hhcbSm.CombName, "@hs_code", hhcbSm.HsCode, "@ycdg_code", hhcbSm.YcdgCode))
                    != null ? new MsgResult() { Success = true, Msg = "该归类信息已存在" } : new MsgResult() { Success = false };
            }
        }

        /// <summary>
        /// All items must share one CombName, because only the first item's name selects the rows
        /// to delete. An empty list throws at index 0 after the hhcb update has already been
        /// executed.
        /// </summary>
        public MsgResult SaveHhcbSm(List<HhcbSm> hhcbSmList, Hhcb hhcb)
        {
            var dbHelper = CreateExecutor();
            string updSql = @"update hhcb t set t.vt_xkzh =:vt_xkzh where t.hhcb_bm = :hhcb_bm";
            dbHelper.Execute(updSql, SM.MS("@vt_xkzh", hhcb.VtXkzh, "@hhcb_bm", hhcb.HhcbBm));
            // Existing mappings are cleared before the insert, so the list passed in becomes the
            // combination's full set. For example, saving two items for a name that had five rows
            // leaves two.
            string delSql = @"DELETE FROM hhcb_hscode_sm WHERE comb_name = :comb_name";
            dbHelper.Execute(delSql, SM.MS("@comb_name", hhcbSmList[0].CombName));
            // Row ids come from the sequence, so any Id on the incoming items is not written.
            string sql = @"INSERT INTO hhcb_hscode_sm ( id, 
                         comb_name,  
                         hs_code, 
                         hs_name, 
                         ycdg_code, 
                         ycdg_cname, 
                         ycdg_ename
                        )  VALUES (
                         seq_sbxx_hhcb_hscode_sm.nextval,
                         :comb_name,
                         :hs_code,
                         :hs_name,
                         :ycdg_code, 
                         :ycdg_cname, 
                         :ycdg_ename
                        )";
            SqlParamCollection po;
            List<SqlParamCollection> poList = new List<SqlParamCollection>();
            hhcbSmList.ForEach(t =>
            {
                // A new collection per item keeps each row's parameters separate in poList, even
                // though po is declared outside the lambda.
                po = new SqlParamCollection();
                po.Add("@comb_name", t.CombName);
                po.Add("@hs_code", t.HsCode);
                po.Add("@hs_name", t.HsName);
                po.Add("@ycdg_code", t.YcdgCode);
                po.Add("@ycdg_cname", t.YcdgcName);
                po.Add("@ycdg_ename", t.YcdgeName);
                poList.Add(po);
            });
            // The same insert statement runs once for each parameter set in poList, one per item.
            var msgResult = dbHelper.ExecReader(sql, poList);
            return msgResult;
        }

        public MsgResult DeleteHhcbSm(HhcbSm hhcbSm)
        {
            var dbHelper = CreateExecutor();
            // Removes a single mapping by id, and other mappings for the same combination stay.
            string sql = @"DELETE FROM hhcb_hscode_sm alls WHERE ID = :id";
            return dbHelper.Execute(sql, SM.MS("@id", hhcbSm.Id));
        }
    }
}
