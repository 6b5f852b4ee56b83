/*
 * Holds one declaration row as a record that derives from SqliteModelBase and implements
 * ILabelBase. Each stored property carries [Column] and a [TransColumn] with an upper-case field
 * name. The read-only name properties turn the stored codes into a display value or an index
 * through BgdCommon lookups on codeDataObj, each keyed by a code-table name. Yw_ID and the two
 * label properties are what ILabelBase tagging works with.
 */
using BgdOperate;
using System;
using System.Collections.Generic;

namespace BgdDown
{
    public class t_YqFhData_info : SqliteModelBase, ILabelBase
    {
        /// <summary>
        /// This is the code table passed to every BgdCommon lookup below, so all four name
        /// properties depend on its contents.
        /// </summary>
        private CodeDataObj codeDataObj;

        [Column]
        public string ID { get; set; }

        [Column]
        public DateTime addTime { get; set; }

        [TransColumn("CORPID")]
        [Column]
        public string corpId { get; set; }

        [TransColumn("ENTRYID")]
        [Column]
        public string entryId { get; set; }

        [Column, TransColumn("SAFECODE")]
        public string safeCode { get; set; }

        [Column, TransColumn("SAFENAME")]
        public string safeName { get; set; }

        [Column, TransColumn("PREENTRYID")]
        public string preentryId { get; set; }

        [TransColumn("OWNERNAME")]
        [Column]
        public string ownerName { get; set; }

        [Column, TransColumn("CONTRACTNO")]
        public string contractNo { get; set; }

        [TransColumn("USDAMT")]
        [Column]
        public decimal usdAmt { get; set; }

        [TransColumn("REPORTSTATUS")]
        [Column]
        public string reportStatus { get; set; }

        [TransColumn("CORPNAME")]
        [Column]
        public string corpName { get; set; }

        [Column, TransColumn("CREDITAMT")]
        public decimal creditAmt { get; set; }

        [Column, TransColumn("TXAMT")]
        public decimal txAmt { get; set; }

        [Column, TransColumn("ROWNUM")]
        public string rowNum { get; set; }

        [TransColumn("IMPDATE")]
        [Column]
        public string impDate { get; set; }

        [TransColumn("TRADECOUNTRY")]
        [Column]
        public string tradeCountry { get; set; }

        [TransColumn("VERCODE")]
        [Column]
        public string verCode { get; set; }

        [TransColumn("OTHER_REPORT")]
        [Column]
        public string otherReport { get; set; }

        [Column, TransColumn("TRADEMODE")]
        public string tradeMode { get; set; }

        [Column, TransColumn("TXCCY")]
        public string txCcy { get; set; }

        [TransColumn("PORTCODE")]
        [Column]
        public string portCode { get; set; }

        #region 报送状态
        /// <summary>
        /// Unlike the other name properties, this returns an int found by GetCodeIndex for
        /// reportStatus in the report_status table, not a display string.
        /// </summary>
        public int reportStatusName
        {
            get { return BgdCommon.GetCodeIndex(codeDataObj, "report_status", reportStatus); }
        }
        #endregion

        #region 贸易方式
        public string TradeModeName
        {
            get
            {
                // Each name property uses its own table key, so changing a key string changes
                // which table the code is looked up in.
                return BgdCommon.GetCodeName(codeDataObj, "trade_ly", tradeMode);
            }
        }
        #endregion

        public string portCodeName
        {
            get { return BgdCommon.GetCodeName(codeDataObj, "trade_gequ", portCode); }
        }

        public string tradeCountryName
        {
            get { return BgdCommon.GetCodeName(codeDataObj, "guobie", tradeCountry); }
        }

        #region 对象业务编号

        /// <summary>
        /// 对象业务编号（用于标签管理）
        /// </summary>
        public string Yw_ID
        {
            // Joins entryId with addTime in the current culture's default DateTime text, so one
            // entryId added at two different times gives two different IDs, and the text can
            // differ between machines with different culture settings.
            get { return entryId + addTime; }
        }
        #endregion

        /// <summary>
        /// 标签ID
        /// </summary>
        public List<Guid> LabelIDList { get; set; }
        /// <summary>
        /// 标签内容
        /// </summary>
        public string LabelStr { get; set; }
        public Guid label_info_map_item { get; set; }
    }
}
