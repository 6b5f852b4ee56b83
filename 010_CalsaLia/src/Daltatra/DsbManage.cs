/*
 * Exposes queries, checks and edits over declaration months, batches and TssbCk/TssbJh records
 * through a SbBaseManage subclass, and each method returns null whatever its arguments. The class
 * holds no fields, so calls share no state and need no particular order. Callers must treat null
 * as the only outcome and check for it before reading lists, counts or messages.
 */
using CalsaLia.Daltatra.Model;
using CalsaLia.Daltatra.Model.Tssb;
using System;
using System.Collections.Generic;

namespace CalsaLia.Daltatra
{
    /// <summary>
    /// Adds no members of its own beyond these methods, and none of them calls into SbBaseManage.
    /// </summary>
    public class DsbManage : SbBaseManage
    {
        /// <summary>
        /// 获取得失申报年月
        /// </summary>
        public List<RqGridItem> QuerySbYmGrid()
        {
            // Returns null rather than an empty list, so a caller that iterates the result without
            // a null check throws NullReferenceException.
            return null;
        }

        /// <summary>
        /// 根据申报年月查询得失申报批次
        /// </summary>
        public List<RqGridItem> QuerySbPcGrid(string sbym)
        {
            return null;
        }

        /// <summary>
        /// 得失申报批次查询
        /// </summary>
        public ListResult<SbYmPc> QuerySbYmPcList(string sbym, string sbpc, PageOptions pageOptions)
        {
            // sbym, sbpc and pageOptions are not read, so the result is null for any filter or
            // page.
            return null;
        }

        public ListResult<TssbCk> GetCkData(QueryCkJhDataOptions options)
        {
            return null;
        }

        public ListResult<TssbJh> GetJhData(QueryCkJhDataOptions options)
        {
            return null;
        }

        /// <summary>
        /// 根据得失申表ID获取出库数据，用于显示
        /// </summary>
        public TssbCk GetTssbCkData(string sbId)
        {
            return null;
        }

        /// <summary>
        /// 根据得失申表ID获取入库数据，用于显示
        /// </summary>
        public TssbJh GetTssbJhData(string sbId)
        {
            return null;
        }

        /// <summary>
        /// 更路检核
        /// </summary>
        public GlCheckResult GlCheck(List<SbYmPc> sbYmPcList)
        {
            // Returns null for any list, including a null or empty one, so there is no
            // GlCheckResult to inspect.
            return null;
        }

        /// <summary>
        /// 核注出表相符检核
        /// </summary>
        public HhcbCheckResult HhcbCheck(List<SbYmPc> sbYmPcList)
        {
            return null;
        }

        public UpdatePcResult UpdatePc(SbYmPc sbYmPc, string newSbPc, Func<UpdatePcResult, bool> updatePcFunc)
        {
            // updatePcFunc is never invoked, so its bool answer has no effect, and sbYmPc is not
            // modified.
            return null;
        }

        public MsgResult LdlpNoSort(List<SbYmPc> sbYmPcList)
        {
            return null;
        }

        /// <summary>
        /// 退单核注
        /// </summary>
        public MsgResult GotoBack(List<SbYmPc> sbYmPcList)
        {
            return null;
        }

        /// <summary>
        /// Both HbPc overloads behave alike: hbfunc is not called, hbSbymPc is not read, and each
        /// returns null.
        /// </summary>
        public MsgResult HbPc(List<SbYmPc> sbYmPcList,Func<Func<string,PageOptions,ListResult<SbYmPc>>,SbYmPc> hbfunc)
        {
            return null;
        }

        public MsgResult HbPc(List<SbYmPc> sbYmPcList,SbYmPc hbSbymPc)
        {
            return null;
        }

        public ListResult<SbYmPc> GetCanHbPc(string sbym,string q,PageOptions pageOptions)
        {
            return null;
        }

        /// <summary>
        /// 出库数据批量修改
        /// </summary>
        public MsgResult PlxgCkData(List<TssbCk> tssbCks, string ywlx, string ywlxcode, string invNo, string note)
        {
            return null;
        }

        /// <summary>
        /// 入库数据批量修改
        /// </summary>
        public MsgResult PlxgJHData(List<TssbJh> tssbJhs, string ywlx, string ywlxcode, string note)
        {
            return null;
        }

        /// <summary>
        /// Returns null for every combination of its seven string arguments.
        /// </summary>
        private MsgResult tssbDataPlxg(string webType, string plxgInfo, string ywlx, string ywlxcode, string hidNote, string invNo, string note)
        {
            return null;
        }

        /// <summary>
        /// 收回业务号
        /// </summary>
        public MsgResult ReturnYwh(List<TssbCk> ckList)
        {
            return null;
        }

        public MsgResult ReturnYwh(List<TssbJh> jhList)
        {
            return null;
        }

        private MsgResult returnYwh(string rowsStr)
        {
            return null;
        }

        /// <summary>
        /// 出库数据排序
        /// </summary>
        public MsgResult CkXhSort(string sbYm, string sbPc, int beginNo, XhSortType xhSortType)
        {
            // beginNo and xhSortType are not read, so no renumbering starts at beginNo, and
            // CkXhSort and JhXhSort both return null.
            return null;
        }

        /// <summary>
        /// 入库数据排序
        /// </summary>
        public MsgResult JhXhSort(string sbYm, string sbPc, int beginNo, XhSortType xhSortType)
        {
            return null;
        }

        private MsgResult XhSort(string sbYm, string sbPc, int beginNo, string type, int sortMethod)
        {
            return null;
        }

        /// <summary>
        /// 得失申表有关信息汇总
        /// </summary>
        public ListResult<TssbSum> TssbDataSum(string sbYm,string sbPc)
        {
            return null;
        }

        public MsgResult GotoSb(List<SbYmPc> pcList,Func<MsgResult,bool> checkFunc)
        {
            // checkFunc is never called, so whatever it would answer cannot change the null
            // result.
            return null;
        }
    }
}
