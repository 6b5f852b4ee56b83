/*
 * Declares a print manager derived from ManageBase whose members each return a fixed value without
 * reading their arguments. Every HTML, data, summation and MsgResult method returns null, and both
 * feedback checks return true. So a caller gets no page, table, total or message from any path,
 * and must handle a null result before using it.
 */
using System.Collections.Generic;
using CalsaLia.Daltatra.Model.Print;
using CalsaLia.Daltatra.Model.Sysin;
using CalsaLia.Daltatra.Model.Tssb;
using Newtonsoft.Json;
using CalsaLia.Daltatra.Model;


namespace CalsaLia.Daltatra
{
    /// <summary>
    /// 打印调用管理 IF_INT_0022
    /// </summary>
    public partial class PrintManage : ManageBase
    {

        private string urlPrefix;

        private int pageSize;

        #region 打印接口方法3：获取账册以模板生成打印Html页面 API_Method_0003

        /// <summary>
        /// 获取账册以模板生成打印Html页面
        /// </summary>
        /// <param name="ympc">SbInfoMap SB_YM_PC</param>
        /// <param name="printType">打印html类型 </param> {分页 综合表; 分页账册数据打印页面 ;核注清单分页打印页面 ;核注详单; 不分页 金关数据打印页面 ;合同备案补充数据页面}
        public MsgResult GetPrintTssbHtml(SysInfo sysInfo, SbYmPc ympc, PrintType printType)
        {
            // Returns null for any sysInfo, ympc and printType, including null arguments, so a
            // caller always receives no MsgResult and must test for null before reading it.
            return null;
        }


        #endregion

        #region 打印接口方法3：获取账册以模板生成打印Html页面 API_Method_0003

        /// <summary>
        /// 获取账册以模板生成打印Html页面
        /// </summary>
        /// <param name="sbYmPc">SbYmPc</param>
        /// <param name="printType">打印html类型 QD：清单; HZ: 汇总</param>
        protected MsgResult generatePrintHtml(SysInfo sysInfo, SbYmPc sbYmPc, PrintType printType)
        {
            // No branch on printType is taken here; every print type yields the same null
            // MsgResult.
            return null;
        }

        #endregion

        #region 获取封面数据
        /// <summary>
        /// 获取封面数据
        /// </summary>
        private CoverInfo getPrintCoverData(SysInfo sysInfo, SbYmPc sbYmPc)
        {
            // The cover data is null for any input, so no cover fields are available to a caller.
            return null;
        }
        #endregion


        #region 获取封面数据生成打印Html页面
        /// <summary>
        /// 获取封面数据生成打印Html页面
        /// </summary>
        public string generateCoverPrintHtml(SysInfo sysInfo, SbYmPc sbYmPc)
        {
            // The result is a null string, not an empty one. Appending it with the + operator adds
            // nothing, because C# string concatenation treats null as empty. Calling a method on
            // it, such as Length or Replace, throws NullReferenceException.
            return null;
        }
        #endregion

        #region 生成Html - 料件成品出库明细表打印数据

        /// <summary>
        /// 生成Html - 料件成品出库明细表打印数据
        /// </summary>
        /// <param name="sysInfo">系统配置信息</param>
        /// <param name="sbYmPc">报送表港澳单耗信息</param>
        private string generateCkmxPrintHtml(SysInfo sysInfo, SbYmPc sbYmPc)
        {
            // Yields null whatever sbYmPc holds, so no outbound detail HTML is produced.
            return null;
        }
        #endregion

        #region 获取模板html
        /// <summary>
        /// 生成模板以及数据的html
        /// </summary>
        private string getCkLodopTableHtml(List<TssbCk> data, CkmxsbSummation summation, int totalPage, string tmpPage)
        {
            // The data, summation, totalPage and tmpPage arguments are not read, so for example
            // totalPage 5 and totalPage 0 give the same null string.
            return null;
        }
        #endregion

        #region 获取需要打印的数据并分页显示
        /// <summary>
        /// 获取所有需要打印的数据并分页显示 - 料件成品出库明细表
        /// </summary>
        /// <param name="sysInfo">系统配置信息</param>
        /// <param name="sbYmPc">报送表港澳单耗信息</param>
        private Dictionary<string, List<TssbCk>> getAllCkPageTableData(SysInfo sysInfo, SbYmPc sbYmPc)
        {
            // A null dictionary comes back rather than an empty one, so a foreach over the pages
            // or a key lookup throws NullReferenceException instead of running zero times.
            return null;
        }
        #endregion

        #region 获得打印统计数据 - 料件成品出库明细表
        private CkmxsbSummation getCkmxsbSummation(SysInfo sysInfo, SbYmPc sbYmPc)
        {
            // The summation is null for any input, so reading any total from it throws
            // NullReferenceException.
            return null;
        }
        #endregion

        #region 生成Html - 料件成品进货明细表打印数据

        /// <summary>
        /// 生成Html - 料件成品进货明细表打印数据
        /// </summary>
        /// <param name="sysInfo">系统配置信息</param>
        /// <param name="sbYmPc">报送表港澳单耗信息</param>
        private string generateJhmxPrintHtml(SysInfo sysInfo, SbYmPc sbYmPc)
        {
            return null;
        }
        #endregion

        #region 获取模板html
        /// <summary>
        /// 生成模板以及数据的html
        /// </summary>
        private string getJhLodopTableHtml(List<TssbJh> data, JhmxsbSummation summation, int totalPage, string tmpPage)
        {
            // As with the outbound template, all four arguments are ignored and the result is
            // null.
            return null;
        }
        #endregion

        #region 获取需要打印的数据并分页显示
        /// <summary>
        /// 获取所有需要打印的数据并分页显示 - 料件成品进货明细表
        /// </summary>
        /// <param name="sysInfo">系统配置信息</param>
        /// <param name="sbYmPc">报送表港澳单耗信息</param>
        private Dictionary<string, List<TssbJh>> getAllJhPageTableData(SysInfo sysInfo, SbYmPc sbYmPc)
        {
            // Null here, not an empty dictionary, so any caller must check before enumerating the
            // inbound pages.
            return null;
        }
        #endregion

        #region 获得打印统计数据 - 料件成品进货明细表
        private JhmxsbSummation getJhmxsbSummation(SysInfo sysInfo, SbYmPc sbYmPc)
        {
            // No inbound totals are computed; the summation object is null.
            return null;
        }
        #endregion

        #region 生成Html - 汇总表打印数据

        /// <summary>
        /// 生成Html - 汇总表打印数据
        /// </summary>
        /// <param name="sysInfo">系统配置信息</param>
        /// <param name="sbYmPc">报送表港澳单耗信息</param>
        private string generateHzPrintHtml(SysInfo sysInfo, SbYmPc sbYmPc)
        {
            return null;
        }
        #endregion

        #region 获取需要打印的数据
        /// <summary>
        /// 获取需要打印的数据并分页显示 - 汇总表
        /// </summary>
        /// <param name="sysInfo">系统配置信息</param>
        /// <param name="sbYmPc">报送表港澳单耗信息</param>
        private TssbHz getPrintTssbHzData(SysInfo sysInfo, SbYmPc sbYmPc)
        {
            // The summary record is null for any sysInfo and sbYmPc.
            return null;
        }
        #endregion

        #region 生成Html - 清单说明打印数据
        /// <summary>
        /// 生成Html - 清单说明打印数据
        /// </summary>
        private string generateQksmPrintHtml(SysInfo sysInfo, SbYmPc sbYmPc)
        {
            return null;
        }
        #endregion

        #region 获取合并后所有页的序号显示数据
        /// <summary>
        /// 获取需要打印的数据并分页显示 - 清单说明
        /// </summary>
        /// <param name="sysInfo">系统配置信息</param>
        /// <param name="sbYmPc">报送表港澳单耗信息</param>
        private Dictionary<string, List<TssbQksm>> getAllQksmPageTableData(SysInfo sysInfo, SbYmPc sbYmPc)
        {
            // Returns null rather than an empty page map, so counting pages from it throws
            // NullReferenceException.
            return null;
        }
        #endregion

        #region 获取模板html
        /// <summary>
        /// 生成模板以及数据的html
        /// </summary>
        private string getQksmLodopTableHtml(List<TssbQksm> data, int totalPage, string tmpPage)
        {
            // The list, totalPage and tmpPage arguments are not read; the template result is null.
            return null;
        }
        #endregion

        #region 生成Html - 工码通知单
        /// <summary>
        /// 生成Html - 工码通知单
        /// </summary>
        private string generateCmCodeTzPrintHtml(SysInfo sysInfo, SbYmPc sbYmPc)
        {
            return null;
        }
        #endregion

        #region 获取合并后所有页的序号显示数据
        /// <summary>
        /// 获取需要打印的数据并分页 - 工码通知单
        /// </summary>
        /// <param name="sysInfo">系统配置信息</param>
        /// <param name="sbYmPc">报送表港澳单耗信息</param>
        private Dictionary<string, List<TssbCmCodeTz>> getAllCmCodeTzPageTableData(SysInfo sysInfo, SbYmPc sbYmPc)
        {
            // The page map is null, so there are no pages to count or render.
            return null;
        }
        #endregion

        #region 获取模板html
        /// <summary>
        /// 生成模板以及数据的html
        /// </summary>
        private string getCmCodeTzLodopTableHtml(List<TssbCmCodeTz> data, int totalPage, string tmpPage)
        {
            return null;
        }
        #endregion

        #region 检查报送表是否有异端数据 - DXP_PRE客户端自动报核前检查

        public bool CheckYdIsHave(SbYmPc sbYmPc)
        {
            // True for any sbYmPc, including null, since the argument is never read, so a caller
            // branching on this result always takes the true path.
            return true;
        }
        #endregion

        #region 异端报送 确认下载清单数据

        public bool CheckYdgsIsHave(SbYmPc sbYmPc)
        {
            // Same fixed true as CheckYdIsHave, independent of sbYmPc.
            return true;
        }
        #endregion

        #region 异端报送 确认下载清单数据

        /// <summary>
        /// 异端报送 确认下载清单数据
        /// </summary>
        /// <param name="sbYmPc">账册编号</param>
        private MsgResult downYdfk(SbYmPc sbYmPc)
        {
            // Returns a null MsgResult for any sbYmPc.
            return null;
        }
        #endregion

        #region 异端报送 确认下载清单数据

        /// <summary>
        /// 异端报送 确认下载清单数据
        /// </summary>
        /// <param name="sbYmPc">账册编号</param>
        private MsgResult downYdgs(SbYmPc sbYmPc)
        {
            // Returns a null MsgResult regardless of input.
            return null;
        }
        #endregion

        #region 检查校验后的数据 -- 单窗口调用是否校验完成
        /// <summary>
        /// 检查校验后的数据
        /// </summary>
        public MsgResult checkPrint(SbYmPc sbYmPc, string printType, string printName)
        {
            // Null for any sbYmPc, printType and printName, including null or empty strings. A
            // caller reading a status from the result must check for null first.
            return null;
        }
        #endregion
    }
}
