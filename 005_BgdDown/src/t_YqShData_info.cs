/*
 * Holds one customs export declaration row as a plain property bag with no methods of its own.
 * Persisted properties are marked with Column, and most also carry a TransColumn naming the
 * upper-case source key they pair with, such as SAFECODE for safeCode. The label properties and
 * the four name properties sit alongside them without Column marks, and Yw_ID only exposes ID.
 */
using System;
using System.Collections.Generic;
using BgdOperate;
namespace BgdDown
{
    public class t_YqShData_info : SqliteModelBase, ILabelBase
    {
        /// <summary>
        /// ID and addTime carry Column but no TransColumn, so unlike every other column they are
        /// not paired with a source key.
        /// </summary>
        [Column]
        public string ID { get; set; }
        [Column]
        public DateTime addTime { get; set; }
        [TransColumn("SAFECODE")]
        [Column]
        public string safeCode { get; set; }
        [TransColumn("UPDATEDATE")]
        [Column]
        public string updateDate { get; set; }
        /// <summary>
        /// Money amounts (cnyAmt, usdAmt, creditAmt, txAmt) are decimal, so they keep exact
        /// fractional cents, e.g. 0.1 + 0.2 is exactly 0.3, which a double would not give.
        /// </summary>
        [TransColumn("CNYAMT")]
        [Column]
        public decimal cnyAmt { get; set; }
        [Column]
        [TransColumn("PAYWAYCODE")]
        public string payWayCode { get; set; }
        [Column]
        [TransColumn("USDAMT")]
        public decimal usdAmt { get; set; }
        [TransColumn("FEECCY")]
        [Column]
        public string feeCcy { get; set; }
        [TransColumn("CREDITAMT")]
        [Column]
        public decimal creditAmt { get; set; }
        [TransColumn("ENTRYSTS")]
        [Column]
        public string entrysts { get; set; }
        [TransColumn("TRANSMODE")]
        [Column]
        public string transMode { get; set; }
        [TransColumn("TXAMT")]
        [Column]
        public decimal txAmt { get; set; }
        [Column]
        [TransColumn("INSURCCY")]
        public string insurCcy { get; set; }
        [TransColumn("EXPDATE")]
        [Column]
        public string expDate { get; set; }
        [TransColumn("TRADECOUNTRY")]
        [Column]
        public string tradeCountry { get; set; }
        [TransColumn("LOADDATE")]
        [Column]
        public string loadDate { get; set; }
        [TransColumn("TRADEMODE")]
        [Column]
        public string tradeMode { get; set; }
        [Column]
        [TransColumn("INSURMARK")]
        public string insurMark { get; set; }
        [Column]
        [TransColumn("OTHERCCY")]
        public string otherCcy { get; set; }
        [TransColumn("CORPID")]
        [Column]
        public string corpId { get; set; }
        [Column]
        [TransColumn("ENTRYID")]
        public string entryId { get; set; }
        /// <summary>
        /// Rates such as insurrate, otherRate and feeRate, and dates such as expDate, loadDate and
        /// updateDate, are typed as strings, so this class does no numeric or date parsing of them.
        /// </summary>
        [TransColumn("INSURRATE")]
        [Column]
        public string insurrate { get; set; }
        [TransColumn("BEIANNO")]
        [Column]
        public string beianNo { get; set; }
        [TransColumn("TRAFMODE")]
        [Column]
        public string trafMode { get; set; }
        [TransColumn("SAFENAME")]
        [Column]
        public string safeName { get; set; }
        [TransColumn("PREENTRYID")]
        [Column]
        public string preEntryId { get; set; }
        [TransColumn("FEEMARK")]
        [Column]
        public string feeMark { get; set; }
        [Column]
        [TransColumn("CONTRACTNO")]
        public string contractNo { get; set; }
        [Column]
        [TransColumn("CSTMCORPID")]
        public string cstmcorpId { get; set; }
        [TransColumn("OTHERRATE")]
        [Column]
        public string otherRate { get; set; }
        [Column]
        [TransColumn("OTHERMARK")]
        public string otherMark { get; set; }
        [TransColumn("REPORTSTATUS")]
        [Column]
        public string reportStatus { get; set; }
        [Column]
        [TransColumn("CORPNAME")]
        public string corpName { get; set; }
        [Column]
        [TransColumn("FEERATE")]
        public string feeRate { get; set; }
        /// <summary>
        /// rowNum is a string, so comparing two values compares text: "10" sorts before "9".
        /// </summary>
        [Column]
        [TransColumn("ROWNUM")]
        public string rowNum { get; set; }
        [TransColumn("VERCODE")]
        [Column]
        public string verCode { get; set; }
        /// <summary>
        /// OTHER_REPORT is the only source key with an underscore; the property name otherReport
        /// drops it.
        /// </summary>
        [TransColumn("OTHER_REPORT")]
        [Column]
        public string otherReport { get; set; }
        [TransColumn("TXCCY")]
        [Column]
        public string txCcy { get; set; }
        [Column]
        [TransColumn("PORTCODE")]
        public string portCode { get; set; }
        /// <summary>
        /// The four name properties have neither Column nor TransColumn and expose only a getter.
        /// </summary>
        public int reportStatusName
        { get; }
        public string TradeModeName
        { get; }
        public string portCodeName
        { get; }
        public string tradeCountryName
        { get; }
        /// <summary>
        /// Yw_ID has no backing field and always returns the current ID, so assigning ID changes it
        /// too.
        /// </summary>
        public string Yw_ID
        {
            get { return this.ID; }
        }
        /// <summary>
        /// LabelIDList and LabelStr carry no Column attribute, and LabelIDList has no initializer,
        /// so it is null on a new instance until assigned.
        /// </summary>
        public List<Guid> LabelIDList { get; set; }
        public string LabelStr { get; set; }
        public Guid label_info_map_item { get; set; }
    }
}
