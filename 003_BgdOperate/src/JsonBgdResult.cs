/*
 * Holds the outcome of a customs reply and can show it as tagged text or record it into data
 * tables. ShCkString takes an export reply, FhJkString takes an import reply, and the ToCkString
 * overload with a parameter takes an inspection reply. Each of them sets type, respCode and
 * respDesc. On a failed reply it returns the text from the parameterless ToCkString or from
 * ToJkString at once. On success it loads the customs and owner head and list tables through
 * BgdConditionByDataSet for bgdInfo, adds rows for the order and for each returned item, builds
 * new head objects and returns an empty string. bgdInfo must be set before any of these calls,
 * because it supplies both the trade order id and the table lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CalsaLia.Belbevan.Model;
using CalsaLia.Belbevan.checkrule;
using BgdOperate;
using System.Data;
using CalsaLia.DaltatraLwJc.Model;

namespace BgdOperate
{
    /// <summary>
    /// Each conversion call overwrites the head objects, Remark, entryId and the response fields in
    /// place, so the object only reflects the last reply it processed. The renderers read whatever
    /// those members hold when they are called.
    /// </summary>
    public class JsonBgdResult
    {
        /// <summary>
        ///过滤器，请在输出json数据前设定true和false
        /// </summary>
        public bool IsQpSet { get; set; } = true;

        /// <summary>
        ///响应code 响应成功100，查询无此单2101，过程失败2002、非法订单2001和参数错误2000
        /// </summary>
        public string respCode { get; set; }
        /// <summary>
        ///响应描述
        /// </summary>
        public string respDesc { get; set; }
        /// <summary>
        /// 30301:购汇;30302:意愿购汇;30303:清关;30304:报检
        /// </summary>
        public curRtxHeadJg curRtxHeadJg { get; set; }

        /// <summary>
        /// Head written in the gh_head block of the parameterless ToCkString. Every successful
        /// conversion replaces it with a new head whose CurRtxList has one slot per returned item.
        /// </summary>
        public curRtxHeadJg curGpeHeadJg { get; set; }
        /// <summary>
        /// Head written in the g_head block of the parameterless ToCkString. The export and import
        /// paths replace it with a new head sized to the returned item count.
        /// </summary>
        public curRtxHeadJg curGpiHeadJg { get; set; }

        /// <summary>
        ///单据类型:Y-购汇; C-清关; J-报检
        /// </summary>
        public string type { get; set; }

        /// <summary>
        ///报文主键
        /// </summary>
        public string entryId { get; set; }
        /// <summary>
        ///签名串 16位固定长度
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// Item rows written as List blocks by both ToCkString and ToJkString. They are read
        /// without a null check, so the list must exist before either renderer runs. An empty list
        /// produces no List blocks.
        /// </summary>
        public List<CurRtxListJg> CurRtxListJg { get; set; }
        /// <summary>
        /// Item rows written as gh_List blocks, right after the gh_head block, by the parameterless
        /// ToCkString only.
        /// </summary>
        public List<CurRtxListJg> CurGpeListJg { get; set; }
        /// <summary>
        /// Item rows written as g_List blocks, right after the g_head block, by the parameterless
        /// ToCkString only.
        /// </summary>
        public List<CurRtxListJg> CurGpiListJg { get; set; }

        /// <summary>
        /// Backing field for decType. It starts as an empty string, so decType reads as empty
        /// rather than null until it is set.
        /// </summary>
        private string _decType = "";
        public string decType
        {
            get { return _decType; }
            set { _decType = value; }
        }

        public BgdDownType bgdDownType { get; set; }


        /// <summary>
        /// Builds the text in a fixed order: Head and List from curRtxHeadJg and CurRtxListJg, then
        /// g_head and g_List from the Gpi pair, then gh_head and gh_List from the Gpe pair. All six
        /// members are read unconditionally, so each must be set first. Field values are
        /// concatenated as they are, and a null string field gives an empty element because
        /// concatenation treats null as empty.
        /// </summary>
        public string ToCkString()
        {
            StringBuilder sb = new StringBuilder();

            // The escaped newline plus the line break added by AppendLine put the two opening tags
            // on separate lines. The closing pair at the end of the method shares one line.
            sb.AppendLine("<beans>\n<ValidatedShipment>");
            // All three head blocks write the same 22 elements in the same order. The only
            // difference between them is the wrapping tag and the head object read.
            sb.AppendLine("<Head class='curRtxHeadJg'>");
            sb.AppendLine(@"<associNo>" + curRtxHeadJg.associNo + "</associNo>" );
            sb.AppendLine(@"<diBannerCode>" + curRtxHeadJg.diBannerCode + "</diBannerCode>" );
            sb.AppendLine(@"<diTypeCode>" + curRtxHeadJg.diTypeCode + "</diTypeCode>");
            sb.AppendLine(@"<diCode>" + curRtxHeadJg.diCode + "</diCode>" );
            sb.AppendLine(@"<disEenterpriseNo>" + curRtxHeadJg.disEenterpriseNo + "</disEenterpriseNo>" );
            sb.AppendLine(@"<diEnterprisename>" + curRtxHeadJg.diEnterprisename + "</diEnterprisename>");
            sb.AppendLine(@"<diMessageCode>" + curRtxHeadJg.diMessageCode + "</diMessageCode>" );
            sb.AppendLine(@"<accountNo>" + curRtxHeadJg.accountNo + "</accountNo>" );
            sb.AppendLine(@"<customsNo>" + curRtxHeadJg.customsNo + "</customsNo>" );
            sb.AppendLine(@"<corrResPdNum>" + curRtxHeadJg.corrResPdNum + "</corrResPdNum>" );
            sb.AppendLine(@"<insCo>" + curRtxHeadJg.insCo + "</insCo>" );
            sb.AppendLine(@"<insCoCode>" + curRtxHeadJg.insCoCode + "</insCoCode>" );
            sb.AppendLine(@"<alSheetCode>" + curRtxHeadJg.alSheetCode + "</alSheetCode>" );
            sb.AppendLine(@"<zyLbCode>" + curRtxHeadJg.zyLbCode + "</zyLbCode>" );
            sb.AppendLine(@"<biORFlagCode>" + curRtxHeadJg.biORFlagCode + "</biORFlagCode>" );
            sb.AppendLine(@"<diDocFlagCode>" + curRtxHeadJg.diDocFlagCode + "</diDocFlagCode>" );
            sb.AppendLine(@"<applyDate>" + curRtxHeadJg.applyDate + "</applyDate>" );
            sb.AppendLine(@"<emporium>" + curRtxHeadJg.emporium + "</emporium>" );
            sb.AppendLine(@"<besideFileSum>" + curRtxHeadJg.besideFileSum + "</besideFileSum>" );
            sb.AppendLine(@"<openId>" + curRtxHeadJg.openId + "</openId>" );
            sb.AppendLine(@"<entryId>" + curRtxHeadJg.entryId + "</entryId>" );
            sb.AppendLine(@"<dcrCode>" + curRtxHeadJg.dcrCode + "</dcrCode>" );
            sb.AppendLine("</Head>");

            // Writes one List block per item, in list order. With an empty list, the Head block is
            // followed directly by the g_head block.
            for (int i = 0; i < CurRtxListJg.Count; i++)
            {
                sb.AppendLine("<List class='CurRtxListJg'>");
                sb.AppendLine(@"<CiqPartIgr>" + CurRtxListJg[i].CiqPartIgr + "</CiqPartIgr>" );
                sb.AppendLine(@"<CiqNo>" + CurRtxListJg[i].CiqNo + "</CiqNo>" );
                sb.AppendLine(@"<customsPart>" + CurRtxListJg[i].customsPart + "</customsPart>" );
                sb.AppendLine(@"<customsNo>" + CurRtxListJg[i].customsNo + "</customsNo>" );
                sb.AppendLine(@"<ciqPartEgr>" + CurRtxListJg[i].ciqPartEgr + "</ciqPartEgr>" );
                sb.AppendLine(@"<corrRelaNum>" + CurRtxListJg[i].corrRelaNum + "</corrRelaNum>" );
                sb.AppendLine(@"<corrRelaPart>" + CurRtxListJg[i].corrRelaPart + "</corrRelaPart>" );
                sb.AppendLine(@"<corrPlaQuo>" + CurRtxListJg[i].corrPlaQuo + "</corrPlaQuo>" );
                sb.AppendLine(@"<ciqConvUnit>" + CurRtxListJg[i].ciqConvUnit + "</ciqConvUnit>" );
                sb.AppendLine(@"<usdHoverRate>" + CurRtxListJg[i].usdHoverRate + "</usdHoverRate>" );
                sb.AppendLine(@"<naitenalCurrencycode>" + CurRtxListJg[i].naitenalCurrencycode + "</naitenalCurrencycode>" );
                sb.AppendLine(@"<storageDatecode>" + CurRtxListJg[i].storageDatecode + "</storageDatecode>" );
                sb.AppendLine(@"<storageMonthcode>" + CurRtxListJg[i].storageMonthcode + "</storageMonthcode>" );
                sb.AppendLine(@"<ciqBatcNum>" + CurRtxListJg[i].ciqBatcNum + "</ciqBatcNum>" );
                sb.AppendLine(@"<ciqNoPartPrice>" + CurRtxListJg[i].ciqNoPartPrice + "</ciqNoPartPrice>" );
                sb.AppendLine(@"<noPartNumAmount>" + CurRtxListJg[i].noPartNumAmount + "</noPartNumAmount>" );
                sb.AppendLine(@"<ciqStaXch>" + CurRtxListJg[i].ciqStaXch + "</ciqStaXch>" );
                sb.AppendLine(@"<staXchPart>" + CurRtxListJg[i].staXchPart + "</staXchPart>" );
                sb.AppendLine(@"<ciqStaDesc>" + CurRtxListJg[i].ciqStaDesc + "</ciqStaDesc>" );
                sb.AppendLine(@"<staDescPart>" + CurRtxListJg[i].staDescPart + "</staDescPart>" );
                sb.AppendLine(@"<inputPart>" + CurRtxListJg[i].inputPart + "</inputPart>" );
                sb.AppendLine(@"<profRauniReleCode>" + CurRtxListJg[i].profRauniReleCode + "</profRauniReleCode>" );
                sb.AppendLine(@"<profRauniReleName>" + CurRtxListJg[i].profRauniReleName + "</profRauniReleName>");
                sb.AppendLine(@"<ciqDesc>" + CurRtxListJg[i].ciqDesc + "</ciqDesc>" );
                sb.AppendLine(@"<batcProcDesc>" + CurRtxListJg[i].batcProcDesc + "</batcProcDesc>" );
                sb.AppendLine(@"<ciqCompName>" + CurRtxListJg[i].ciqCompName + "</ciqCompName>" );
                sb.AppendLine(@"<ciqMatsCode>" + CurRtxListJg[i].ciqMatsCode + "</ciqMatsCode>" );
                sb.AppendLine(@"<bondedPorLocc>" + CurRtxListJg[i].bondedPorLocc + "</bondedPorLocc>" );
                sb.AppendLine(@"<ciqBondedLocc>" + CurRtxListJg[i].ciqBondedLocc + "</ciqBondedLocc>" );
                sb.AppendLine(@"<coutCode>" + CurRtxListJg[i].coutCode + "</coutCode>" );
                sb.AppendLine(@"<inventoriesNum>" + CurRtxListJg[i].inventoriesNum + "</inventoriesNum>" );

                // From here the List block continues with the storage, brand, price, bond and
                // document fields, up to remark as the last element.
                sb.AppendLine(@"<storagePoint>" + CurRtxListJg[i].storagePoint + "</storagePoint>");
                sb.AppendLine(@"<bdWareNum>" + CurRtxListJg[i].bdWareNum + "</bdWareNum>" );
                sb.AppendLine(@"<batcPchfStorNum>" + CurRtxListJg[i].batcPchfStorNum + "</batcPchfStorNum>" );
                sb.AppendLine(@"<storageNum>" + CurRtxListJg[i].storageNum + "</storageNum>" );
                sb.AppendLine(@"<bgPutPorsCode1>" + CurRtxListJg[i].bgPutPorsCode1 + "</bgPutPorsCode1>" );
                sb.AppendLine(@"<bgoodPorCode>" + CurRtxListJg[i].bgoodPorCode + "</bgoodPorCode>" );
                sb.AppendLine(@"<ciqDPartName>" + CurRtxListJg[i].ciqDPartName + "</ciqDPartName>" );
                sb.AppendLine(@"<ciqDBrand>" + CurRtxListJg[i].ciqDBrand + "</ciqDBrand>" );
                sb.AppendLine(@"<ciqDFPrice>" + CurRtxListJg[i].ciqDFPrice + "</ciqDFPrice>" );
                sb.AppendLine(@"<ciqDTrPrice>" + CurRtxListJg[i].ciqDTrPrice + "</ciqDTrPrice>" );
                sb.AppendLine(@"<ciqDTrFrPrice>" + CurRtxListJg[i].ciqDTrFrPrice + "</ciqDTrFrPrice>" );
                sb.AppendLine(@"<ciqSnLotnoCode>" + CurRtxListJg[i].ciqSnLotnoCode + "</ciqSnLotnoCode>" );
                sb.AppendLine(@"<diBondCode>" + CurRtxListJg[i].diBondCode + "</diBondCode>" );
                sb.AppendLine(@"<diBondArea>" + CurRtxListJg[i].diBondArea + "</diBondArea>");
                sb.AppendLine(@"<documCode>" + CurRtxListJg[i].documCode + "</documCode>" );
                sb.AppendLine(@"<supEvidFgren>" + CurRtxListJg[i].supEvidFgren + "</supEvidFgren>" );
                sb.AppendLine(@"<radiActiCode>" + CurRtxListJg[i].radiActiCode + "</radiActiCode>" );
                sb.AppendLine(@"<cusExaMpNum>" + CurRtxListJg[i].cusExaMpNum + "</cusExaMpNum>" );
                sb.AppendLine(@"<toxicSubCode>" + CurRtxListJg[i].toxicSubCode + "</toxicSubCode>");
                sb.AppendLine(@"<remark>" + CurRtxListJg[i].remark + "</remark>" );
                sb.AppendLine("</List>");
            }

            // The g_ section reads curGpiHeadJg, while the gh_ section below reads curGpeHeadJg.
            // Both keep the curRtxHeadJg class attribute on the head tag.
            sb.AppendLine("<g_head class='curRtxHeadJg'>");
            sb.AppendLine(@"<associNo>" + curGpiHeadJg.associNo + "</associNo>" );
            sb.AppendLine(@"<diBannerCode>" + curGpiHeadJg.diBannerCode + "</diBannerCode>" );
            sb.AppendLine(@"<diTypeCode>" + curGpiHeadJg.diTypeCode + "</diTypeCode>" );
            sb.AppendLine(@"<diCode>" + curGpiHeadJg.diCode + "</diCode>" );
            sb.AppendLine(@"<disEenterpriseNo>" + curGpiHeadJg.disEenterpriseNo + "</disEenterpriseNo>" );
            sb.AppendLine(@"<diEnterprisename>" + curGpiHeadJg.diEnterprisename + "</diEnterprisename>" );
            sb.AppendLine(@"<diMessageCode>" + curGpiHeadJg.diMessageCode + "</diMessageCode>" );
            sb.AppendLine(@"<accountNo>" + curGpiHeadJg.accountNo + "</accountNo>" );
            sb.AppendLine(@"<customsNo>" + curGpiHeadJg.customsNo + "</customsNo>" );
            sb.AppendLine(@"<corrResPdNum>" + curGpiHeadJg.corrResPdNum + "</corrResPdNum>" );
            sb.AppendLine(@"<insCo>" + curGpiHeadJg.insCo + "</insCo>" );
            sb.AppendLine(@"<insCoCode>" + curGpiHeadJg.insCoCode + "</insCoCode>" );
            sb.AppendLine(@"<alSheetCode>" + curGpiHeadJg.alSheetCode + "</alSheetCode>" );
            sb.AppendLine(@"<zyLbCode>" + curGpiHeadJg.zyLbCode + "</zyLbCode>" );
            sb.AppendLine(@"<biORFlagCode>" + curGpiHeadJg.biORFlagCode + "</biORFlagCode>" );
            sb.AppendLine(@"<diDocFlagCode>" + curGpiHeadJg.diDocFlagCode + "</diDocFlagCode>" );
            sb.AppendLine(@"<applyDate>" + curGpiHeadJg.applyDate + "</applyDate>" );
            sb.AppendLine(@"<emporium>" + curGpiHeadJg.emporium + "</emporium>" );
            sb.AppendLine(@"<besideFileSum>" + curGpiHeadJg.besideFileSum + "</besideFileSum>" );
            sb.AppendLine(@"<openId>" + curGpiHeadJg.openId + "</openId>" );
            sb.AppendLine(@"<entryId>" + curGpiHeadJg.entryId + "</entryId>" );
            sb.AppendLine(@"<dcrCode>" + curGpiHeadJg.dcrCode + "</dcrCode>" );
            sb.AppendLine("</g_head>");

            // Each Gpi item gets the same 51 child elements as a List block, wrapped in g_List
            // instead. The class attribute stays CurRtxListJg.
            for (int i = 0; i < CurGpiListJg.Count; i++)
            {
                sb.AppendLine("<g_List class='CurRtxListJg'>");
                sb.AppendLine(@"<CiqPartIgr>" + CurGpiListJg[i].CiqPartIgr + "</CiqPartIgr>" );
                sb.AppendLine(@"<CiqNo>" + CurGpiListJg[i].CiqNo + "</CiqNo>" );
                sb.AppendLine(@"<customsPart>" + CurGpiListJg[i].customsPart + "</customsPart>" );
                sb.AppendLine(@"<customsNo>" + CurGpiListJg[i].customsNo + "</customsNo>" );
                sb.AppendLine(@"<ciqPartEgr>" + CurGpiListJg[i].ciqPartEgr + "</ciqPartEgr>" );
                sb.AppendLine(@"<corrRelaNum>" + CurGpiListJg[i].corrRelaNum + "</corrRelaNum>" );
                sb.AppendLine(@"<corrRelaPart>" + CurGpiListJg[i].corrRelaPart + "</corrRelaPart>" );
                sb.AppendLine(@"<corrPlaQuo>" + CurGpiListJg[i].corrPlaQuo + "</corrPlaQuo>" );
                sb.AppendLine(@"<ciqConvUnit>" + CurGpiListJg[i].ciqConvUnit + "</ciqConvUnit>" );
                sb.AppendLine(@"<usdHoverRate>" + CurGpiListJg[i].usdHoverRate + "</usdHoverRate>" );
                sb.AppendLine(@"<naitenalCurrencycode>" + CurGpiListJg[i].naitenalCurrencycode + "</naitenalCurrencycode>" );
                sb.AppendLine(@"<storageDatecode>" + CurGpiListJg[i].storageDatecode + "</storageDatecode>" );
                sb.AppendLine(@"<storageMonthcode>" + CurGpiListJg[i].storageMonthcode + "</storageMonthcode>" );
                sb.AppendLine(@"<ciqBatcNum>" + CurGpiListJg[i].ciqBatcNum + "</ciqBatcNum>" );
                sb.AppendLine(@"<ciqNoPartPrice>" + CurGpiListJg[i].ciqNoPartPrice + "</ciqNoPartPrice>");
                sb.AppendLine(@"<noPartNumAmount>" + CurGpiListJg[i].noPartNumAmount + "</noPartNumAmount>" );
                sb.AppendLine(@"<ciqStaXch>" + CurGpiListJg[i].ciqStaXch + "</ciqStaXch>" );
                sb.AppendLine(@"<staXchPart>" + CurGpiListJg[i].staXchPart + "</staXchPart>" );
                sb.AppendLine(@"<ciqStaDesc>" + CurGpiListJg[i].ciqStaDesc + "</ciqStaDesc>" );
                sb.AppendLine(@"<staDescPart>" + CurGpiListJg[i].staDescPart + "</staDescPart>" );
                sb.AppendLine(@"<inputPart>" + CurGpiListJg[i].inputPart + "</inputPart>" );
                sb.AppendLine(@"<profRauniReleCode>" + CurGpiListJg[i].profRauniReleCode + "</profRauniReleCode>");
                sb.AppendLine(@"<profRauniReleName>" + CurGpiListJg[i].profRauniReleName + "</profRauniReleName>" );
                sb.AppendLine(@"<ciqDesc>" + CurGpiListJg[i].ciqDesc + "</ciqDesc>" );
                sb.AppendLine(@"<batcProcDesc>" + CurGpiListJg[i].batcProcDesc + "</batcProcDesc>" );
                sb.AppendLine(@"<ciqCompName>" + CurGpiListJg[i].ciqCompName + "</ciqCompName>" );
                sb.AppendLine(@"<ciqMatsCode>" + CurGpiListJg[i].ciqMatsCode + "</ciqMatsCode>" );
                sb.AppendLine(@"<bondedPorLocc>" + CurGpiListJg[i].bondedPorLocc + "</bondedPorLocc>" );
                sb.AppendLine(@"<ciqBondedLocc>" + CurGpiListJg[i].ciqBondedLocc + "</ciqBondedLocc>");
                sb.AppendLine(@"<coutCode>" + CurGpiListJg[i].coutCode + "</coutCode>" );
                sb.AppendLine(@"<inventoriesNum>" + CurGpiListJg[i].inventoriesNum + "</inventoriesNum>" );
                sb.AppendLine(@"<storagePoint>" + CurGpiListJg[i].storagePoint + "</storagePoint>" );
                sb.AppendLine(@"<bdWareNum>" + CurGpiListJg[i].bdWareNum + "</bdWareNum>" );
                sb.AppendLine(@"<batcPchfStorNum>" + CurGpiListJg[i].batcPchfStorNum + "</batcPchfStorNum>" );
                sb.AppendLine(@"<storageNum>" + CurGpiListJg[i].storageNum + "</storageNum>" );
                sb.AppendLine(@"<bgPutPorsCode1>" + CurGpiListJg[i].bgPutPorsCode1 + "</bgPutPorsCode1>");
                sb.AppendLine(@"<bgoodPorCode>" + CurGpiListJg[i].bgoodPorCode + "</bgoodPorCode>");
                sb.AppendLine(@"<ciqDPartName>" + CurGpiListJg[i].ciqDPartName + "</ciqDPartName>");
                sb.AppendLine(@"<ciqDBrand>" + CurGpiListJg[i].ciqDBrand + "</ciqDBrand>" );
                sb.AppendLine(@"<ciqDFPrice>" + CurGpiListJg[i].ciqDFPrice + "</ciqDFPrice>" );
                sb.AppendLine(@"<ciqDTrPrice>" + CurGpiListJg[i].ciqDTrPrice + "</ciqDTrPrice>" );
                sb.AppendLine(@"<ciqDTrFrPrice>" + CurGpiListJg[i].ciqDTrFrPrice + "</ciqDTrFrPrice>");
                sb.AppendLine(@"<ciqSnLotnoCode>" + CurGpiListJg[i].ciqSnLotnoCode + "</ciqSnLotnoCode>");
                sb.AppendLine(@"<diBondCode>" + CurGpiListJg[i].diBondCode + "</diBondCode>");
                sb.AppendLine(@"<diBondArea>" + CurGpiListJg[i].diBondArea + "</diBondArea>");
                sb.AppendLine(@"<documCode>" + CurGpiListJg[i].documCode + "</documCode>");

                sb.AppendLine(@"<supEvidFgren>" + CurGpiListJg[i].supEvidFgren + "</supEvidFgren>");
                sb.AppendLine(@"<radiActiCode>" + CurGpiListJg[i].radiActiCode + "</radiActiCode>" );
                sb.AppendLine(@"<cusExaMpNum>" + CurGpiListJg[i].cusExaMpNum + "</cusExaMpNum>" );
                sb.AppendLine(@"<toxicSubCode>" + CurGpiListJg[i].toxicSubCode + "</toxicSubCode>");
                sb.AppendLine(@"<remark>" + CurGpiListJg[i].remark + "</remark>" );
                sb.AppendLine("</g_List>");
            }

            // Third and last head block, filled from curGpeHeadJg with the same 22 elements as the
            // other two heads.
            sb.AppendLine("<gh_head class='curRtxHeadJg'>");
            sb.AppendLine(@"<associNo>" + curGpeHeadJg.associNo + "</associNo>" );
            sb.AppendLine(@"<diBannerCode>" + curGpeHeadJg.diBannerCode + "</diBannerCode>" );
            sb.AppendLine(@"<diTypeCode>" + curGpeHeadJg.diTypeCode + "</diTypeCode>" );
            sb.AppendLine(@"<diCode>" + curGpeHeadJg.diCode + "</diCode>" );
            sb.AppendLine(@"<disEenterpriseNo>" + curGpeHeadJg.disEenterpriseNo + "</disEenterpriseNo>" );
            sb.AppendLine(@"<diEnterprisename>" + curGpeHeadJg.diEnterprisename + "</diEnterprisename>" );
            sb.AppendLine(@"<diMessageCode>" + curGpeHeadJg.diMessageCode + "</diMessageCode>" );
            sb.AppendLine(@"<accountNo>" + curGpeHeadJg.accountNo + "</accountNo>" );
            sb.AppendLine(@"<customsNo>" + curGpeHeadJg.customsNo + "</customsNo>" );
            sb.AppendLine(@"<corrResPdNum>" + curGpeHeadJg.corrResPdNum + "</corrResPdNum>" );
            sb.AppendLine(@"<insCo>" + curGpeHeadJg.insCo + "</insCo>" );
            sb.AppendLine(@"<insCoCode>" + curGpeHeadJg.insCoCode + "</insCoCode>" );
            sb.AppendLine(@"<alSheetCode>" + curGpeHeadJg.alSheetCode + "</alSheetCode>" );
            sb.AppendLine(@"<zyLbCode>" + curGpeHeadJg.zyLbCode + "</zyLbCode>" );
            sb.AppendLine(@"<biORFlagCode>" + curGpeHeadJg.biORFlagCode + "</biORFlagCode>" );
            sb.AppendLine(@"<diDocFlagCode>" + curGpeHeadJg.diDocFlagCode + "</diDocFlagCode>" );
            sb.AppendLine(@"<applyDate>" + curGpeHeadJg.applyDate + "</applyDate>" );
            sb.AppendLine(@"<emporium>" + curGpeHeadJg.emporium + "</emporium>" );
            sb.AppendLine(@"<besideFileSum>" + curGpeHeadJg.besideFileSum + "</besideFileSum>" );
            sb.AppendLine(@"<openId>" + curGpeHeadJg.openId + "</openId>" );
            sb.AppendLine(@"<entryId>" + curGpeHeadJg.entryId + "</entryId>" );
            sb.AppendLine(@"<dcrCode>" + curGpeHeadJg.dcrCode + "</dcrCode>" );
            sb.AppendLine("</gh_head>");

            // Each Gpe item gets the same 51 elements, wrapped in gh_List. After a successful
            // conversion, every entry in this list refers to the same empty item object.
            for (int i = 0; i < CurGpeListJg.Count; i++)
            {
                sb.AppendLine("<gh_List class='CurRtxListJg'>");
                sb.AppendLine(@"<CiqPartIgr>" + CurGpeListJg[i].CiqPartIgr + "</CiqPartIgr>" );
                sb.AppendLine(@"<CiqNo>" + CurGpeListJg[i].CiqNo + "</CiqNo>" );
                sb.AppendLine(@"<customsPart>" + CurGpeListJg[i].customsPart + "</customsPart>" );
                sb.AppendLine(@"<customsNo>" + CurGpeListJg[i].customsNo + "</customsNo>" );
                sb.AppendLine(@"<ciqPartEgr>" + CurGpeListJg[i].ciqPartEgr + "</ciqPartEgr>" );
                sb.AppendLine(@"<corrRelaNum>" + CurGpeListJg[i].corrRelaNum + "</corrRelaNum>" );
                sb.AppendLine(@"<corrRelaPart>" + CurGpeListJg[i].corrRelaPart + "</corrRelaPart>" );
                sb.AppendLine(@"<corrPlaQuo>" + CurGpeListJg[i].corrPlaQuo + "</corrPlaQuo>" );
                sb.AppendLine(@"<ciqConvUnit>" + CurGpeListJg[i].ciqConvUnit + "</ciqConvUnit>" );
                sb.AppendLine(@"<usdHoverRate>" + CurGpeListJg[i].usdHoverRate + "</usdHoverRate>" );
                sb.AppendLine(@"<naitenalCurrencycode>" + CurGpeListJg[i].naitenalCurrencycode + "</naitenalCurrencycode>" );
                sb.AppendLine(@"<storageDatecode>" + CurGpeListJg[i].storageDatecode + "</storageDatecode>" );
                sb.AppendLine(@"<storageMonthcode>" + CurGpeListJg[i].storageMonthcode + "</storageMonthcode>" );
                sb.AppendLine(@"<ciqBatcNum>" + CurGpeListJg[i].ciqBatcNum + "</ciqBatcNum>" );
                sb.AppendLine(@"<ciqNoPartPrice>" + CurGpeListJg[i].ciqNoPartPrice + "</ciqNoPartPrice>" );
                sb.AppendLine(@"<noPartNumAmount>" + CurGpeListJg[i].noPartNumAmount + "</noPartNumAmount>" );
                sb.AppendLine(@"<ciqStaXch>" + CurGpeListJg[i].ciqStaXch + "</ciqStaXch>");
                sb.AppendLine(@"<staXchPart>" + CurGpeListJg[i].staXchPart + "</staXchPart>");
                sb.AppendLine(@"<ciqStaDesc>" + CurGpeListJg[i].ciqStaDesc + "</ciqStaDesc>" );
                sb.AppendLine(@"<staDescPart>" + CurGpeListJg[i].staDescPart + "</staDescPart>" );
                sb.AppendLine(@"<inputPart>" + CurGpeListJg[i].inputPart + "</inputPart>" );
                sb.AppendLine(@"<profRauniReleCode>" + CurGpeListJg[i].profRauniReleCode + "</profRauniReleCode>" );
                sb.AppendLine(@"<profRauniReleName>" + CurGpeListJg[i].profRauniReleName + "</profRauniReleName>" );
                sb.AppendLine(@"<ciqDesc>" + CurGpeListJg[i].ciqDesc + "</ciqDesc>" );
                sb.AppendLine(@"<batcProcDesc>" + CurGpeListJg[i].batcProcDesc + "</batcProcDesc>");
                sb.AppendLine(@"<ciqCompName>" + CurGpeListJg[i].ciqCompName + "</ciqCompName>" );
                sb.AppendLine(@"<ciqMatsCode>" + CurGpeListJg[i].ciqMatsCode + "</ciqMatsCode>" );
                sb.AppendLine(@"<bondedPorLocc>" + CurGpeListJg[i].bondedPorLocc + "</bondedPorLocc>" );
                sb.AppendLine(@"<ciqBondedLocc>" + CurGpeListJg[i].ciqBondedLocc + "</ciqBondedLocc>" );
                sb.AppendLine(@"<coutCode>" + CurGpeListJg[i].coutCode + "</coutCode>" );
                sb.AppendLine(@"<inventoriesNum>" + CurGpeListJg[i].inventoriesNum + "</inventoriesNum>" );
                sb.AppendLine(@"<storagePoint>" + CurGpeListJg[i].storagePoint + "</storagePoint>" );
                sb.AppendLine(@"<bdWareNum>" + CurGpeListJg[i].bdWareNum + "</bdWareNum>" );
                sb.AppendLine(@"<batcPchfStorNum>" + CurGpeListJg[i].batcPchfStorNum + "</batcPchfStorNum>" );
                sb.AppendLine(@"<storageNum>" + CurGpeListJg[i].storageNum + "</storageNum>" );
                sb.AppendLine(@"<bgPutPorsCode1>" + CurGpeListJg[i].bgPutPorsCode1 + "</bgPutPorsCode1>" );
                sb.AppendLine(@"<bgoodPorCode>" + CurGpeListJg[i].bgoodPorCode + "</bgoodPorCode>" );
                sb.AppendLine(@"<ciqDPartName>" + CurGpeListJg[i].ciqDPartName + "</ciqDPartName>" );
                sb.AppendLine(@"<ciqDBrand>" + CurGpeListJg[i].ciqDBrand + "</ciqDBrand>" );
                sb.AppendLine(@"<ciqDFPrice>" + CurGpeListJg[i].ciqDFPrice + "</ciqDFPrice>" );
                sb.AppendLine(@"<ciqDTrPrice>" + CurGpeListJg[i].ciqDTrPrice + "</ciqDTrPrice>" );
                sb.AppendLine(@"<ciqDTrFrPrice>" + CurGpeListJg[i].ciqDTrFrPrice + "</ciqDTrFrPrice>" );
                sb.AppendLine(@"<ciqSnLotnoCode>" + CurGpeListJg[i].ciqSnLotnoCode + "</ciqSnLotnoCode>" );
                sb.AppendLine(@"<diBondCode>" + CurGpeListJg[i].diBondCode + "</diBondCode>" );
                sb.AppendLine(@"<diBondArea>" + CurGpeListJg[i].diBondArea + "</diBondArea>");
                sb.AppendLine(@"<documCode>" + CurGpeListJg[i].documCode + "</documCode>" );
                sb.AppendLine(@"<supEvidFgren>" + CurGpeListJg[i].supEvidFgren + "</supEvidFgren>" );
                sb.AppendLine(@"<radiActiCode>" + CurGpeListJg[i].radiActiCode + "</radiActiCode>" );
                sb.AppendLine(@"<cusExaMpNum>" + CurGpeListJg[i].cusExaMpNum + "</cusExaMpNum>" );
                sb.AppendLine(@"<toxicSubCode>" + CurGpeListJg[i].toxicSubCode + "</toxicSubCode>" );
                sb.AppendLine(@"<remark>" + CurGpeListJg[i].remark + "</remark>" );
                sb.AppendLine("</gh_List>");
            }
            // Closes both wrapper tags opened at the start, so the text always ends with this line
            // whatever the list sizes are.
            sb.AppendLine("</ValidatedShipment></beans>");
            return sb.ToString();
        }

        /// <summary>
        /// Builds only the main head and its List blocks, with the same tags and element order as
        /// the first section of ToCkString and no g_ or gh_ sections. Only curRtxHeadJg and
        /// CurRtxListJg have to be set. FhJkString returns this text when an import reply fails.
        /// </summary>
        public string ToJkString()
        {
            StringBuilder sb = new StringBuilder();

            // The opening wrapper matches the parameterless ToCkString exactly, so both outputs
            // start the same way.
            sb.AppendLine("<beans>\n<ValidatedShipment>");
            // The head elements are the same 22 fields, in the same order, as the Head block of
            // ToCkString.
            sb.AppendLine("<Head class='curRtxHeadJg'>");
            sb.AppendLine(@"<associNo>" + curRtxHeadJg.associNo + "</associNo>");
            sb.AppendLine(@"<diBannerCode>" + curRtxHeadJg.diBannerCode + "</diBannerCode>");
            sb.AppendLine(@"<diTypeCode>" + curRtxHeadJg.diTypeCode + "</diTypeCode>");
            sb.AppendLine(@"<diCode>" + curRtxHeadJg.diCode + "</diCode>");
            sb.AppendLine(@"<disEenterpriseNo>" + curRtxHeadJg.disEenterpriseNo + "</disEenterpriseNo>");
            sb.AppendLine(@"<diEnterprisename>" + curRtxHeadJg.diEnterprisename + "</diEnterprisename>");
            sb.AppendLine(@"<diMessageCode>" + curRtxHeadJg.diMessageCode + "</diMessageCode>");
            sb.AppendLine(@"<accountNo>" + curRtxHeadJg.accountNo + "</accountNo>");
            sb.AppendLine(@"<customsNo>" + curRtxHeadJg.customsNo + "</customsNo>");
            sb.AppendLine(@"<corrResPdNum>" + curRtxHeadJg.corrResPdNum + "</corrResPdNum>");
            sb.AppendLine(@"<insCo>" + curRtxHeadJg.insCo + "</insCo>");
            sb.AppendLine(@"<insCoCode>" + curRtxHeadJg.insCoCode + "</insCoCode>");
            sb.AppendLine(@"<alSheetCode>" + curRtxHeadJg.alSheetCode + "</alSheetCode>");
            sb.AppendLine(@"<zyLbCode>" + curRtxHeadJg.zyLbCode + "</zyLbCode>");
            sb.AppendLine(@"<biORFlagCode>" + curRtxHeadJg.biORFlagCode + "</biORFlagCode>");
            sb.AppendLine(@"<diDocFlagCode>" + curRtxHeadJg.diDocFlagCode + "</diDocFlagCode>");
            sb.AppendLine(@"<applyDate>" + curRtxHeadJg.applyDate + "</applyDate>");
            sb.AppendLine(@"<emporium>" + curRtxHeadJg.emporium + "</emporium>");
            sb.AppendLine(@"<besideFileSum>" + curRtxHeadJg.besideFileSum + "</besideFileSum>");
            sb.AppendLine(@"<openId>" + curRtxHeadJg.openId + "</openId>");
            sb.AppendLine(@"<entryId>" + curRtxHeadJg.entryId + "</entryId>");
            sb.AppendLine(@"<dcrCode>" + curRtxHeadJg.dcrCode + "</dcrCode>");
            sb.AppendLine("</Head>");

            // Writes one List block per item. An empty CurRtxListJg leaves only the head between
            // the wrapper tags.
            for (int i = 0; i < CurRtxListJg.Count; i++)
            {
                sb.AppendLine("<List class='CurRtxListJg'>");
                sb.AppendLine(@"<CiqPartIgr>" + CurRtxListJg[i].CiqPartIgr + "</CiqPartIgr>");
                sb.AppendLine(@"<CiqNo>" + CurRtxListJg[i].CiqNo + "</CiqNo>");
                sb.AppendLine(@"<customsPart>" + CurRtxListJg[i].customsPart + "</customsPart>");
                sb.AppendLine(@"<customsNo>" + CurRtxListJg[i].customsNo + "</customsNo>");
                sb.AppendLine(@"<ciqPartEgr>" + CurRtxListJg[i].ciqPartEgr + "</ciqPartEgr>");
                sb.AppendLine(@"<corrRelaNum>" + CurRtxListJg[i].corrRelaNum + "</corrRelaNum>");
                sb.AppendLine(@"<corrRelaPart>" + CurRtxListJg[i].corrRelaPart + "</corrRelaPart>");
                sb.AppendLine(@"<corrPlaQuo>" + CurRtxListJg[i].corrPlaQuo + "</corrPlaQuo>");
                sb.AppendLine(@"<ciqConvUnit>" + CurRtxListJg[i].ciqConvUnit + "</ciqConvUnit>");
                sb.AppendLine(@"<usdHoverRate>" + CurRtxListJg[i].usdHoverRate + "</usdHoverRate>");
                sb.AppendLine(@"<naitenalCurrencycode>" + CurRtxListJg[i].naitenalCurrencycode + "</naitenalCurrencycode>");
                sb.AppendLine(@"<storageDatecode>" + CurRtxListJg[i].storageDatecode + "</storageDatecode>");
                sb.AppendLine(@"<storageMonthcode>" + CurRtxListJg[i].storageMonthcode + "</storageMonthcode>");
                sb.AppendLine(@"<ciqBatcNum>" + CurRtxListJg[i].ciqBatcNum + "</ciqBatcNum>");
                sb.AppendLine(@"<ciqNoPartPrice>" + CurRtxListJg[i].ciqNoPartPrice + "</ciqNoPartPrice>");
                sb.AppendLine(@"<noPartNumAmount>" + CurRtxListJg[i].noPartNumAmount + "</noPartNumAmount>");
                sb.AppendLine(@"<ciqStaXch>" + CurRtxListJg[i].ciqStaXch + "</ciqStaXch>");
                sb.AppendLine(@"<staXchPart>" + CurRtxListJg[i].staXchPart + "</staXchPart>");
                sb.AppendLine(@"<ciqStaDesc>" + CurRtxListJg[i].ciqStaDesc + "</ciqStaDesc>");
                sb.AppendLine(@"<staDescPart>" + CurRtxListJg[i].staDescPart + "</staDescPart>");
                sb.AppendLine(@"<inputPart>" + CurRtxListJg[i].inputPart + "</inputPart>");
                sb.AppendLine(@"<profRauniReleCode>" + CurRtxListJg[i].profRauniReleCode + "</profRauniReleCode>");
                sb.AppendLine(@"<profRauniReleName>" + CurRtxListJg[i].profRauniReleName + "</profRauniReleName>");
                sb.AppendLine(@"<ciqDesc>" + CurRtxListJg[i].ciqDesc + "</ciqDesc>");
                sb.AppendLine(@"<batcProcDesc>" + CurRtxListJg[i].batcProcDesc + "</batcProcDesc>");
                sb.AppendLine(@"<ciqCompName>" + CurRtxListJg[i].ciqCompName + "</ciqCompName>");
                sb.AppendLine(@"<ciqMatsCode>" + CurRtxListJg[i].ciqMatsCode + "</ciqMatsCode>");
                sb.AppendLine(@"<bondedPorLocc>" + CurRtxListJg[i].bondedPorLocc + "</bondedPorLocc>");
                sb.AppendLine(@"<ciqBondedLocc>" + CurRtxListJg[i].ciqBondedLocc + "</ciqBondedLocc>");
                sb.AppendLine(@"<coutCode>" + CurRtxListJg[i].coutCode + "</coutCode>");
                sb.AppendLine(@"<inventoriesNum>" + CurRtxListJg[i].inventoriesNum + "</inventoriesNum>");

                // Second half of the item elements, ending with remark, matching ToCkString one
                // for one.
                sb.AppendLine(@"<storagePoint>" + CurRtxListJg[i].storagePoint + "</storagePoint>");
                sb.AppendLine(@"<bdWareNum>" + CurRtxListJg[i].bdWareNum + "</bdWareNum>");
                sb.AppendLine(@"<batcPchfStorNum>" + CurRtxListJg[i].batcPchfStorNum + "</batcPchfStorNum>");
                sb.AppendLine(@"<storageNum>" + CurRtxListJg[i].storageNum + "</storageNum>");
                sb.AppendLine(@"<bgPutPorsCode1>" + CurRtxListJg[i].bgPutPorsCode1 + "</bgPutPorsCode1>");
                sb.AppendLine(@"<bgoodPorCode>" + CurRtxListJg[i].bgoodPorCode + "</bgoodPorCode>");
                sb.AppendLine(@"<ciqDPartName>" + CurRtxListJg[i].ciqDPartName +"</ciqDPartName>");
                sb.AppendLine(@"<ciqDBrand>" + CurRtxListJg[i].ciqDBrand +"</ciqDBrand>");
                sb.AppendLine(@"<ciqDFPrice>" + CurRtxListJg[i].ciqDFPrice +"</ciqDFPrice>");
                sb.AppendLine(@"<ciqDTrPrice>" + CurRtxListJg[i].ciqDTrPrice +"</ciqDTrPrice>");
                sb.AppendLine(@"<ciqDTrFrPrice>" + CurRtxListJg[i].ciqDTrFrPrice +"</ciqDTrFrPrice>");
                sb.AppendLine(@"<ciqSnLotnoCode>" + CurRtxListJg[i].ciqSnLotnoCode +"</ciqSnLotnoCode>");
                sb.AppendLine(@"<diBondCode>" + CurRtxListJg[i].diBondCode +"</diBondCode>");
                sb.AppendLine(@"<diBondArea>" + CurRtxListJg[i].diBondArea +"</diBondArea>");
                sb.AppendLine(@"<documCode>" + CurRtxListJg[i].documCode +"</documCode>");
                sb.AppendLine(@"<supEvidFgren>" + CurRtxListJg[i].supEvidFgren +"</supEvidFgren>");
                sb.AppendLine(@"<radiActiCode>" + CurRtxListJg[i].radiActiCode +"</radiActiCode>");
                sb.AppendLine(@"<cusExaMpNum>" + CurRtxListJg[i].cusExaMpNum +"</cusExaMpNum>");

                sb.AppendLine(@"<toxicSubCode>" + CurRtxListJg[i].toxicSubCode +"</toxicSubCode>");
                sb.AppendLine(@"<remark>" + CurRtxListJg[i].remark + "</remark>");
                sb.AppendLine("</List>");
            }
            // Closing line identical to ToCkString, so both texts have the same outer structure.
            sb.AppendLine("</ValidatedShipment></beans>");
            return sb.ToString();
        }


        /// <summary>
        /// Maps a mark code according to bgdInfo.sendCountry. Without a bgdInfo the mark comes back
        /// unchanged. For the two sendCountry values listed below, 505 becomes 2 and each code in
        /// the second test becomes null, so a caller must handle a null result. Every other code,
        /// and every other country, passes through unchanged. Example: mark 598 with the first
        /// listed country gives null, while mark 100 gives 100.
        /// </summary>
        private string toMarkCode(string mark)
        {
            if (bgdInfo == null) return mark;
            switch (bgdInfo.sendCountry)
            {
                // Both sendCountry strings go to one shared branch. The match is exact and
                // case-sensitive, so any other spelling goes to the default case.
                case "港澳":
                case "贰港及澳门":
                    //505	Copyright
                    if (mark == "505") return "2";

                    //507	Temperature control
                    //598	Care of luggage
                    //605	Entry of remains
                    //611	Exports of Goods
                    //507	Precious items
                    if (mark == "507" || mark == "598" || mark == "605" || mark == "611" || mark == "507") return null;

                    // Codes not matched by either test fall through to the final return and come
                    // back unchanged.
                    break;

                default:
                    break;
            }
            return mark;
        }

        /// <summary>
        /// Returns value unchanged, except that for the two listed sendCountry values a mark of 507
        /// turns it into an empty string. Unlike toMarkCode, it reads bgdInfo without a null check,
        /// so bgdInfo must be set first. Example: mark 507 with value 1.5 under the first country
        /// gives an empty string, while mark 505 gives 1.5.
        /// </summary>
        private string GetRate(string mark, string value)
        {
            switch (bgdInfo.sendCountry)
            {
                //chk_mark_FlightName_043	港澳
                case "港澳":
                // The same two country strings as in toMarkCode share this branch. Only mark 507
                // is tested here.
                case "贰港及澳门":
                    if (mark == "507")
                    {
                        return "";
                    }
                    break;

                default:
                    break;
            }
            return value;

        }
        /// <summary>
        /// Returns its argument as it is. No parsing or reformatting of dates happens here.
        /// </summary>
        private string ConvertJsonDateToDateString(string s)
        {
            return s;
        }

        /// <summary>
        /// 申报方式传输BGD
        /// </summary>
        public BgdInfo bgdInfo { get; set; }
        /// <summary>
        /// 出口海关返回结果定义转换为BG对象
        /// </summary>
        /// <param name="ckShRequestResult"></param>
        /// <returns></returns>
        public string ShCkString(CkShRequestResult ckShRequestResult)
        {
            // Export reply. type is set to Y, and respCode first takes the reply's own code, so on
            // success it stays Y and respDesc keeps the approval text set next.
            type = "Y";
            respCode = ckShRequestResult.responseCode;
            respDesc = "审批成功";

            // Any code other than Y counts as failure: respCode becomes 2002 and respDesc carries
            // causeDesc. The method then returns the parameterless ToCkString text before touching
            // any table. That renderer uses whatever heads and lists the object already holds, so
            // they must already be set. Example: code N with causeDesc D gives respCode 2002 and
            // respDesc D.
            if (ckShRequestResult.responseCode != "Y")
            {
                respCode = "2002";
                respDesc = ckShRequestResult.causeDesc;
                return ToCkString();
            }
            // A new head replaces the previous one. The success path returns an empty string, so
            // this head stays on the object instead of being rendered here.
            curRtxHeadJg = new curRtxHeadJg();

            // All four tables are fetched for bgdInfo with the same port type string, which is
            // also written into PORT_TYPE below. This method only adds rows to these tables and
            // does not write them anywhere itself.
            var customsHead = BgdConditionByDataSet.GetCustomsHead(bgdInfo, "50200");
            var customsList = BgdConditionByDataSet.GetCustomsList(bgdInfo, "50200");
            var ownerHead = BgdConditionByDataSet.GetOwnerhead(bgdInfo, "50200");
            var ownerList = BgdConditionByDataSet.GetOwnerList(bgdInfo, "50200");

            // The trade order id from bgdInfo becomes ORDER_NO on every row written below. It is
            // always paired with the reply's orderNo as BG_NO.
            var tId = bgdInfo.tradeOrderId;
            // One customs head row per reply, with export flag E, status 1 and the customs office
            // taken from declareCustoms.
            var rowh = customsHead.NewRow() as DataRow;
            rowh["ORDER_NO"] = tId;
            rowh["BG_NO"] = ckShRequestResult.orderNo;
            rowh["PORT_TYPE"] = "50200";
            rowh["CUSTOMS_NO"] = ckShRequestResult.declareCustoms;
            rowh["IE_FLAG"] = "E";
            rowh["APP_RESPONSE_TYPE"] = "8";
            rowh["STATUS"] = "1";
            customsHead.Rows.Add(rowh);

            // This single empty item is the one placed into every slot of the Gpe head's list
            // further down.
            CurRtxListJg curRtxListJg = new CurRtxListJg();
            // The list is sized to the number of returned items. A null cargoDtContentList throws
            // here, before any item row is added.
            curRtxHeadJg.CurRtxList = new CurRtxListJg[ckShRequestResult.cargoDtContentList.Length];
            // i is not advanced by the item loops. It serves only as the slot index in the Gpe
            // loop, where it counts up from 0.
            var i = 0;
            // Each returned item becomes one customs list row, keyed by order, BG_NO and its
            // bgdListNum, and carries its status sign code and status description. Duplicate list
            // numbers produce duplicate rows.
            foreach (CkShDtContent item in ckShRequestResult.cargoDtContentList)
            {
                var rowd = customsList.NewRow() as DataRow;
                rowd["ORDER_NO"] = tId;
                rowd["BG_NO"] = ckShRequestResult.orderNo;
                rowd["B_CODE"] = item.bgdListNum;

                rowd["A_PART_STA"] = item.staSignCode;
                rowd["A_GOODS_STA_DES"] = item.staIntroduceDesc;
                rowd["STATUS"] = "2";
                customsList.Rows.Add(rowd);

            }

            #region 保税


            // Collects the distinct, non-blank MARK_CONTENT_CODE values across every row now in
            // the customs list table and joins them with spaces. The rows added above never set
            // MARK_CONTENT_CODE, so Convert.ToString turns their DBNull into an empty string,
            // which the filter then drops. Example: codes 505, blank, 505 and 598 give 505 and 598
            // joined by one space.
            List<string> markList = (from x in customsList.Rows.Cast<DataRow>()
                                     select Convert.ToString(x["MARK_CONTENT_CODE"])).ToList().Where(x => string.IsNullOrWhiteSpace(x)==false).Distinct().ToList();
            var rowMark = ownerHead.NewRow() as DataRow;
            rowMark["MARK_CODE"] = string.Join(" ", markList);

            rowMark["ORDER_NO"] = tId;
            rowMark["BG_NO"] = ckShRequestResult.orderNo;
            ownerHead.Rows.Add(rowMark);

            // A second head row goes into the owner head table. It repeats the customs head
            // values: order, BG_NO, port, customs office, flag E and status 1.
            rowh = ownerHead.NewRow() as DataRow;
            rowh["ORDER_NO"] = tId;
            rowh["BG_NO"] = ckShRequestResult.orderNo;
            rowh["PORT_TYPE"] = "50200";
            rowh["CUSTOMS_NO"] = ckShRequestResult.declareCustoms;
            rowh["IE_FLAG"] = "E";
            rowh["APP_RESPONSE_TYPE"] = "8";
            rowh["STATUS"] = "1";
            ownerHead.Rows.Add(rowh);


            // The Gpi head is rebuilt with a list sized to the item count. Its items are mirrored
            // into the owner list table by the loop below.
            curGpiHeadJg = new curRtxHeadJg();

            curGpiHeadJg.CurRtxList = new CurRtxListJg[ckShRequestResult.cargoDtContentList.Length];
            // Writes the same per-item fields as the customs list loop, but into the owner list
            // table, so both tables end up with one row per returned item.
            foreach (CkShDtContent item in ckShRequestResult.cargoDtContentList)
            {
                var rowd = ownerList.NewRow() as DataRow;
                rowd["ORDER_NO"] = tId;
                rowd["BG_NO"] = ckShRequestResult.orderNo;
                rowd["B_CODE"] = item.bgdListNum;

                rowd["A_PART_STA"] = item.staSignCode;
                rowd["A_GOODS_STA_DES"] = item.staIntroduceDesc;
                rowd["STATUS"] = "2";
                ownerList.Rows.Add(rowd);

            }
            #endregion

            #region 购汇
            // Every slot of the Gpe head's list is filled with the one shared curRtxListJg
            // instance created above, indexed by i from 0. Changing one entry therefore shows in
            // all of them. Example: three returned items give three slots that all refer to the
            // same object.
            curGpeHeadJg = new curRtxHeadJg();
            curGpeHeadJg.CurRtxList = new CurRtxListJg[ckShRequestResult.cargoDtContentList.Length];
            foreach (var item in curGpeHeadJg.CurRtxList)
            {
                curGpeHeadJg.CurRtxList[i++] = curRtxListJg;
            }
            #endregion

            // Remark and entryId are cleared on success, so values from an earlier reply do not
            // carry over into this result.
            Remark = "";
            entryId = "";


            // On success the method returns an empty string. The outcome is held in the object's
            // heads and in the table rows.
            return "";
        }

        /// <summary>
        /// 进口海关返回结果定义转换为BG对象
        /// </summary>
        /// <param name="jkFhRequestResult"></param>
        /// <returns></returns>
        public string FhJkString(JkFhRequestResult jkFhRequestResult)
        {
            // Import reply. It follows ShCkString step for step, except that a failure returns
            // ToJkString text and the customs and owner head rows carry import flag I.
            type = "Y";
            respCode = jkFhRequestResult.responseCode;
            respDesc = "审批成功";


            // Any code but Y fails with 2002 and causeDesc. ToJkString needs only curRtxHeadJg and
            // CurRtxListJg to be set at that point.
            if (jkFhRequestResult.responseCode != "Y")
            {
                respCode = "2002";
                respDesc = jkFhRequestResult.causeDesc;
                return ToJkString();
            }

            curRtxHeadJg = new curRtxHeadJg();

            // The same four table lookups as the export path, with the same port type string.
            var customsHead = BgdConditionByDataSet.GetCustomsHead(bgdInfo, "50200");
            var customsList = BgdConditionByDataSet.GetCustomsList(bgdInfo, "50200");
            var ownerHead = BgdConditionByDataSet.GetOwnerhead(bgdInfo, "50200");
            var ownerList = BgdConditionByDataSet.GetOwnerList(bgdInfo, "50200");

            var tId = bgdInfo.tradeOrderId;
            var rowh = customsHead.NewRow() as DataRow;
            rowh["ORDER_NO"] = tId;
            rowh["BG_NO"] = jkFhRequestResult.orderNo;
            rowh["PORT_TYPE"] = "50200";
            rowh["CUSTOMS_NO"] = jkFhRequestResult.declareCustoms;
            rowh["IE_FLAG"] = "I";
            rowh["APP_RESPONSE_TYPE"] = "8";
            rowh["STATUS"] = "1";
            customsHead.Rows.Add(rowh);


            // Shared empty item that fills the Gpe list below. i again stays 0 until that loop.
            CurRtxListJg curRtxListJg = new CurRtxListJg();
            curRtxHeadJg.CurRtxList = new CurRtxListJg[jkFhRequestResult.cargoDtContentList.Length];
            var i = 0;
            // One customs list row per returned item, with its list number, status sign code and
            // status description.
            foreach (JkFhDtContent item in jkFhRequestResult.cargoDtContentList)
            {
                var rowd = customsList.NewRow() as DataRow;
                rowd["ORDER_NO"] = tId;
                rowd["BG_NO"] = jkFhRequestResult.orderNo;
                rowd["B_CODE"] = item.bgdListNum;

                rowd["A_PART_STA"] = item.staSignCode;
                rowd["A_GOODS_STA_DES"] = item.staIntroduceDesc;
                rowd["STATUS"] = "2";
                customsList.Rows.Add(rowd);

            }


            #region 购汇
            // Unlike the export path, blank codes are not filtered out here. Rows without a mark
            // code therefore add one empty entry to the joined text. Example: codes 505, blank and
            // 505 reduce to 505 and an empty string, which join as 505 followed by a trailing
            // space.
            List<string> markList = (from x in customsList.Rows.Cast<DataRow>()
                                     select Convert.ToString(x["MARK_CONTENT_CODE"])).Distinct().ToList();
            var rowMark = ownerHead.NewRow() as DataRow;
            rowMark["MARK_CODE"] = string.Join(" ", markList);
            rowMark["ORDER_NO"] = tId;
            rowMark["BG_NO"] = jkFhRequestResult.orderNo;
            ownerHead.Rows.Add(rowMark);




            // The owner head row written here carries flag I, like the customs head row above.
            rowh = ownerHead.NewRow() as DataRow;
            rowh["ORDER_NO"] = tId;
            rowh["BG_NO"] = jkFhRequestResult.orderNo;
            rowh["PORT_TYPE"] = "50200";
            rowh["CUSTOMS_NO"] = jkFhRequestResult.declareCustoms;
            rowh["IE_FLAG"] = "I";
            rowh["APP_RESPONSE_TYPE"] = "8";
            rowh["STATUS"] = "1";
            ownerHead.Rows.Add(rowh);

            // The Gpi head is rebuilt with one slot per item. Its item rows go into the owner list
            // table.
            curGpiHeadJg = new curRtxHeadJg();

            curGpiHeadJg.CurRtxList = new CurRtxListJg[jkFhRequestResult.cargoDtContentList.Length];
            // Mirrors the customs list loop into the owner list table, one row per returned item.
            foreach (JkFhDtContent item in jkFhRequestResult.cargoDtContentList)
            {
                var rowd = ownerList.NewRow() as DataRow;
                rowd["ORDER_NO"] = tId;
                rowd["BG_NO"] = jkFhRequestResult.orderNo;
                rowd["B_CODE"] = item.bgdListNum;

                rowd["A_PART_STA"] = item.staSignCode;
                rowd["A_GOODS_STA_DES"] = item.staIntroduceDesc;
                rowd["STATUS"] = "2";
                ownerList.Rows.Add(rowd);

            }
            #endregion

            #region 购汇
            // As on export, every slot of the Gpe list points to the single shared empty item,
            // indexed by i from 0.
            curGpeHeadJg = new curRtxHeadJg();
            curGpeHeadJg.CurRtxList = new CurRtxListJg[jkFhRequestResult.cargoDtContentList.Length];
            foreach (var item in curGpeHeadJg.CurRtxList)
            {
                curGpeHeadJg.CurRtxList[i++] = curRtxListJg;
            }
            #endregion
            // Remark and entryId are cleared, and an empty string is returned. The result lives in
            // the heads and the table rows.
            Remark = "";
            entryId = "";
            return "";
        }
        /// <summary>
        /// 出口海关返回结果定义转换为BGD对象
        /// </summary>
        /// <param name="detailResponse"></param>
        /// <returns></returns>
        public string ToCkString(DaltatraLwJcDetailResponseData detailResponse)
        {
            // Inspection reply. type is J, and respCode comes from the nested responseStatus, so
            // requestResult and its responseStatus must be non-null.
            type = "J";
            respCode = detailResponse.requestResult.responseStatus.responseCode;
            respDesc = "报检成功";
            // Here a code of 0 is the failure case. Every other code, including an empty one,
            // takes the success path and keeps that code in respCode. Example: code 0 gives
            // respCode 2002 with exceptionInformation as the description. The parameterless
            // ToCkString used on failure renders all three heads, so they must already be set.
            if (detailResponse.requestResult.responseStatus.responseCode == "0")
            {
                respCode = "2002";
                respDesc = detailResponse.requestResult.responseStatus.exceptionInformation;
                return ToCkString();
            }
            // Only curRtxHeadJg is replaced on this path. The Gpi and Gpe heads and all item lists
            // keep their earlier values.
            curRtxHeadJg = new curRtxHeadJg();

            // All four tables are fetched, but only the customs head table gets a row in this
            // method.
            var customsHead = BgdConditionByDataSet.GetCustomsHead(bgdInfo, "50200");
            var customsList = BgdConditionByDataSet.GetCustomsList(bgdInfo, "50200");
            var ownerHead = BgdConditionByDataSet.GetOwnerhead(bgdInfo, "50200");
            var ownerList = BgdConditionByDataSet.GetOwnerList(bgdInfo, "50200");

            var tId = bgdInfo.tradeOrderId;
            // One customs head row: BG_NO comes from requestID, PORT_TYPE from the request head's
            // brokerCode rather than the fixed port string used for the lookups, CUSTOMS_NO is
            // empty and IE_FLAG comes from the inspection pass head. APP_RESPONSE_TYPE is not set
            // here.
            var rowh = customsHead.NewRow() as DataRow;
            rowh["ORDER_NO"] = tId;
            rowh["BG_NO"] = detailResponse.requestResult.requestID;
            rowh["PORT_TYPE"] = detailResponse.requestResult.requestHead.brokerCode;
            rowh["CUSTOMS_NO"] = "";
            rowh["IE_FLAG"] = detailResponse.requestResult.inspPassHead.ieFlag;

            rowh["STATUS"] = "1";
            customsHead.Rows.Add(rowh);

            // No item rows and no owner rows are produced for an inspection reply. Remark and
            // entryId are cleared, and an empty string is returned.
            Remark = "";
            entryId = "";
            return "";
        }
    }
}
