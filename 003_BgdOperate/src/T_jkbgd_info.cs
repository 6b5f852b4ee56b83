/*
 * One import declaration head, as the columns of t_jkbgd_info, all as text, plus its GUID.
 */
using System;

namespace BgdOperate
{
    /// <summary>
    /// 进口报关单 数据实体类
    /// </summary>
    public class T_jkbgd_info
    {
        /// <summary>
        /// 报关单GUID
        /// </summary>
        public Guid BGD_GUID { get; set; }
        /// <summary>
        /// Apart from BGD_GUID, which is Guid.Empty until set, every property is a string that
        /// stays null until set. Dates and times such as createTime and declDate are kept as
        /// unparsed text.
        /// </summary>
        public string createTime { get; set; }
        public string tradeCode { get; set; }
        public string tradeName { get; set; }
        public string agentCode { get; set; }
        public string agentName { get; set; }
        public string ownerCode { get; set; }
        public string ownerName { get; set; }
        public string ieFlag { get; set; }
        /// <summary>
        /// masterCustom and master_customs are separate properties whose names differ by more than
        /// letter case, so each holds its own value.
        /// </summary>
        public string masterCustom { get; set; }
        public string declPort { get; set; }
        public string consigneeCode { get; set; }
        public string consigneeName { get; set; }
        public string tradeCountry { get; set; }
        public string tradeAreaCode { get; set; }
        public string tradeMode { get; set; }
        public string trafMode { get; set; }
        public string trafName { get; set; }
        public string voyageNo { get; set; }
        public string billNo { get; set; }
        public string transMode { get; set; }
        public string loctCode { get; set; }
        public string districtCode { get; set; }
        public string contrNo { get; set; }
        public string declDate { get; set; }
        public string divCustoms { get; set; }
        public string licenseNo { get; set; }
        /// <summary>
        /// dmBeginDate/dmEndDate here and declBeginTime/declEndTime further down are begin/end
        /// pairs held as text; nothing here checks their order or format.
        /// </summary>
        public string dmBeginDate { get; set; }
        public string dmEndDate { get; set; }
        public string dmBeginCountry { get; set; }
        public string dmEndCountry { get; set; }
        public string decTime { get; set; }
        /// <summary>
        /// For both the agent and the owner, a *CnumberSelect property sits beside the plain
        /// *Cnumber one, and the two are stored independently.
        /// </summary>
        public string agentCnumberSelect { get; set; }
        public string agentCnumber { get; set; }
        public string ownerCnumberSelect { get; set; }
        public string ownerCnumber { get; set; }
        /// <summary>
        /// packNo, grossWet and netWt are text too, so any arithmetic on them needs an explicit
        /// conversion first.
        /// </summary>
        public string packNo { get; set; }
        public string grossWet { get; set; }
        public string netWt { get; set; }
        /// <summary>
        /// The first of these has no number suffix; the others run from 2 to 5.
        /// </summary>
        public string cusFieldf { get; set; }
        public string cusFieldf2 { get; set; }
        public string cusFieldf3 { get; set; }
        public string cusFieldf4 { get; set; }
        public string cusFieldf5 { get; set; }
        public string payWay { get; set; }
        public string copCode { get; set; }
        public string copName { get; set; }
        public string declTypeCode { get; set; }
        public string insuffSign { get; set; }
        public string ediId { get; set; }
        public string bestBoxType { get; set; }
        public string bestBoxSize { get; set; }
        public string bestBoxDesc { get; set; }
        public string bestFlightNo { get; set; }
        public string bestVesselCode { get; set; }
        public string bestVesselName { get; set; }
        /// <summary>
        /// The trailing underscores are part of these two property names.
        /// </summary>
        public string bestShipAgencyNo_ { get; set; }
        public string bestShipAgencyName_ { get; set; }
        public string bestWrapType { get; set; }
        public string cusFieldList { get; set; }
        public string busiChgFlag { get; set; }
        public string serialNo { get; set; }
        public string docuChgFlag { get; set; }
        public string declBeginTime { get; set; }
        public string declEndTime { get; set; }
        public string tradeMapCode { get; set; }
        /// <summary>
        /// From here to the end, names use underscores instead of camelCase.
        /// </summary>
        public string master_customs { get; set; }
        /// <summary>
        /// Also present on BgdInfo and on both goods-line classes; createTime is likewise shared
        /// with the two line classes.
        /// </summary>
        public string bgd_no { get; set; }
        public string user_code { get; set; }
        public string leader_in_account { get; set; }
        public string leader_in_password { get; set; }
        public string leader_in_serviceSecret { get; set; }
        public string port_ems { get; set; }
        public string port_jk_ems { get; set; }
    }
}
