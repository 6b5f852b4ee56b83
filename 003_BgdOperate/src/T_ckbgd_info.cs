/*
 * Holds one export customs declaration as a flat set of settable properties, plus goods-line
 * collections, for a report to bind against. Read-only name properties turn coded fields such as
 * transport mode, trade mode and currencies into display text by passing each code to the shared
 * codeDataObj lookup. The fee amount properties are recomputed on every read from the freight,
 * insurance and miscellaneous fee fields together with SumRmbPrice and ExchangeRate, so those
 * inputs must be filled in before the amounts are read. InsuranceAmount builds on FreightAmount,
 * so the freight fields feed both results. The T_CkBgd_Info columns of the local store follow as
 * text properties, with the row id doubling as BGD_GUID.
 */
using System;
using System.Collections.Generic;

namespace BgdOperate
{
	/// <summary>
	/// 出口报关单 数据实体类
	/// </summary>
	public class T_ckbgd_info
	{
		/// <summary>
		/// The one lookup object behind every code-to-name property below. This class keeps no code
		/// tables of its own and calls the lookup again on each read.
		/// </summary>
		private CodeDataObj codeDataObj = new CodeDataObj();

		public string BillNo { get; set; }  //预录入编号

        public DateTime? Lj_date { get; set; } //申报日期

        public DateTime AddTime { get; set; } //订舱日期

        public string Remark { get; set; } //备注

        public int BgdType { get; set; }
        public string CommonCode { get; set; } //货物统一编号

        public string FilingNo { get; set; } //备案号
        public string DeclarationNo { get; set; } //申报单位
        public string Ckka { get; set; }  //出口口岸
        public string ContractNo { get; set; } //合同协议号
        public DateTime? Sb_Date { get; set; } //启运日期（申报日期）
        public string GeneralCode { get; set; } //贸易国别
        public string TransportMode { get; set; } //运输方式
        public string CarrierCountry { get; set; } //运输工具
        public string PackageCount { get; set; } //件数
        public string DeliveryMode { get; set; }  //包装方式
        public string EnterpriseNature { get; set; } //企业性质
        public string TradeUnitCode { get; set; } //经营单位代码
        public string TradeUnitName { get; set; } //经营单位名称
        public string ShipperCode { get; set; } //运输单位代码
        public string ShipperName { get; set; } //运输单位名称
        public string DeclarantCode { get; set; } //申报单位代码
        public string DeclarantName { get; set; } //申报单位名称
        public string DomesticSourcePlace { get; set; } //境内货源
        public string DestinationCountry { get; set; } //原产地
        public string DomesticUnit { get; set; } //征免税方式
        public string TradeMode { get; set; } //贸易方式
        public string DutyExemption { get; set; } //最终目的国
        public string DealMethod { get; set; } //成交方式
        public string DutyNature { get; set; } //征免性质
        public string FreightType { get; set; } //运费种类
        /// <summary>
        /// Read together with FreightType: when that is "/" this is a percentage of SumRmbPrice,
        /// otherwise it is an amount in the freight currency converted by ExchangeRate.
        /// </summary>
        public decimal Freight { get; set; }
        public string FreightCurrency { get; set; } //运费币制
        public string LicenseNo { get; set; } //许可证号
        public string InsuranceType { get; set; } //保费类型
        /// <summary>
        /// Read together with InsuranceType: when that is "/" this is a per-thousand rate,
        /// otherwise it is an amount converted by ExchangeRate.
        /// </summary>
        public decimal Insurance { get; set; }
        public string InsuranceCurrency { get; set; }  //保费币种
        public string ApprovalNo { get; set; } //批准文号
        public string MiscFeeType { get; set; } //杂费种类
        /// <summary>
        /// Always treated as an amount; MiscFeeAmount converts it by ExchangeRate whatever
        /// MiscFeeType holds.
        /// </summary>
        public decimal MiscFee { get; set; }
        public string MiscFeeCurrency { get; set; } //杂费币制
        public string PackagingType { get; set; } //包装种类
        public string ItemCount { get; set; } //件数
        public string GrossWeight { get; set; } //毛重
        public string NetWeight { get; set; } //净重
        public string IsRegistered { get; set; } //是否退税单?
        public string Note { get; set; } //备注

        public string DomesticSaleMode { get; set; } //纳税方式

        public string CartonCount { get; set; }
        public string Item46 { get; set; }

        public string IsEnterpriseTracked { get; set; } //企业特殊关系确认
        public string Memo { get; set; } //自定义备注

        public int CountXs { get; set; } //件数

        public decimal SumDealAmount { get; set; } //成交总价

        public decimal SumAdjustedValue { get; set; } //图据海关票面总价

        public string Status { get; set; } //报关单状态

        public string VerificationCode { get; set; } //核查情况

        public string ItemSequence { get; set; } //集装箱号

        public string OfflineFlag { get; set; }

        public string tradeAreaCode { get; set; } //境内目的地/境内货源地

        public string DealCurrency { get; set; } //成交币制

        /// <summary>
        /// Base value for the rate-based freight and insurance amounts.
        /// </summary>
        public decimal SumRmbPrice { get; set; } //报关单总价

        /// <summary>
        /// Multiplier for every fee entered as an amount; if it is left at zero, those amounts come
        /// out as zero.
        /// </summary>
        public decimal ExchangeRate { get; set; } //汇率
        
        public bool IsChecked { get; set; }

        #region 
        /// <summary>
        /// Always yields an empty string, so anything bound to it shows blank.
        /// </summary>
        public string YearMonth
        {
            get
            {
                return "";
            }
        }


        public string CkkaName { get; set; }

        /// <summary>
        /// Each name property below passes its code field to the matching codeDataObj lookup and
        /// returns the result unchanged. Nothing is cached, so a changed code shows its new name on
        /// the next read.
        /// </summary>
        public string YsfsName
        {
            get
            {
                return codeDataObj.GetYsfsNameByCode(TransportMode);
            }
        }

        public string JhfsName
        {
            get
            {
                return codeDataObj.GetJhfsNameByCode(DeliveryMode);
            }
        }

        public string JnhydName
        {
            get
            {
                return codeDataObj.GetJnhydNameByCode(DomesticSourcePlace);
            }
        }


        public string YdgName
        {
            get
            {
                return codeDataObj.GetYdgNameByCode(DestinationCountry);
            }
        }

        public string MyfsName
        {
            get
            {
                return codeDataObj.GetMyfsNameByCode(TradeMode);
            }
        }

        /// <summary>
        /// Passes DutyExemption to the Zyg lookup; DestinationCountry is resolved separately by
        /// YdgName.
        /// </summary>
        public string ZygName
        {
            get
            {
                return codeDataObj.GetZygNameByCode(DutyExemption);
            }
        }

        public string cnsntradescc { get; set; }

        public string consigneeename { get; set; }

        public string ownerscc { get; set; }

        public string CjfsName
        {
            get
            {
                return codeDataObj.GetCjfsNameByCode(DealMethod);
            }
        }

        public string DutyNatureName
        {
            get
            {
                return codeDataObj.GetZmxzNameByCode(DutyNature);
            }
        }

        /// <summary>
        /// The three currency names share GetBzNameByCode and differ only in which currency code
        /// they pass.
        /// </summary>
        public string FreightCurrencyName
        {
            get
            {
                return codeDataObj.GetBzNameByCode(FreightCurrency);
            }
        }

        public string InsuranceCurrencyName
        {
            get
            {
                return codeDataObj.GetBzNameByCode(InsuranceCurrency);
            }
        }

        public string MiscFeeCurrencyName
        {
            get
            {
                return codeDataObj.GetBzNameByCode(MiscFeeCurrency);
            }
        }

        public string BzzlName
        {
            get
            {
                return codeDataObj.GetBzzlNameByCode(PackagingType);
            }
        }

        /// <summary>
        /// Maps the stored flag to display text: "0" and "3" give 否 and any other value gives 是, so
        /// for example "1" shows 是.
        /// </summary>
        public string EnterpriseTrackingFlag
        {
            get
            {
                return this.IsEnterpriseTracked == "0" || this.IsEnterpriseTracked == "3" ? "否" : "是";
            }
        }

        /// <summary>
        /// Like YearMonth, always an empty string.
        /// </summary>
        public string ExitDate
        {
            get
            {
                return "";
            }
        }


        //解析运保费
        //0.00/BFD/10.5
        //comm/ins (金额/币制/运保费费率)

        public decimal FreightAmount
        {
            // When FreightType is "/", Freight is a percentage: SumRmbPrice 20000 and Freight 1.5
            // give 20000 × 1.5 / 100 = 300.00. Otherwise Freight is a foreign amount, so 100 at
            // ExchangeRate 6.9 gives 690.00. Either result is rounded to two places, with
            // Math.Round's default round-to-even rule on midpoints.
            get
            {
                if (FreightType == "/") //说明运费按比例
                {
                    return Math.Round(SumRmbPrice * Freight / 100, 2);
                }
                else
                {
                    return Math.Round(Freight * ExchangeRate, 2);
                }
            }
        }

        public decimal InsuranceAmount
        {
            get
            {
                // The rate applies per thousand to goods value plus freight, so FreightAmount is
                // computed again here: SumRmbPrice 20000, FreightAmount 300 and Insurance 3 give
                // (20300 / 1000) × 3 = 60.90. Otherwise Insurance 50 at rate 6.9 gives 345.00.
                if (InsuranceType == "/") //说明保费按比例
                {
                    return Math.Round((SumRmbPrice + FreightAmount) / 1000 * Insurance, 2);
                }
                return Math.Round(Insurance * ExchangeRate, 2);
            }
        }

        //0.00/bfd/10.5
        public decimal MiscFeeAmount
        {
            // Unlike freight and insurance, there is no rate branch: MiscFee 20 at ExchangeRate
            // 6.9 gives 138.00.
            get
            {
                return Math.Round(MiscFee * ExchangeRate, 2);
            }
        }

        public string Memos { get; set; }
        #endregion


        /// <summary>
        /// Neither this nor SubList is read by any computed property here; the amounts use only the
        /// header totals.
        /// </summary>
        public DetailRecordList DetailRecordList { get; set; }

        /// <summary>
        /// No lookup is made for tradeAreaCode or DealCurrency; this and DealCurrencyName both
        /// always return an empty string.
        /// </summary>
        public string tradeAreaName
        {
            get
            {
                
                return "";
            }
        }
        public string DealCurrencyName
        {
            get
            {
                
                return "";
            }
        }
        public string agentscc { get; set; }

        public string despportcode { get; set; }
        public string despportcodeName { get; set; }

        public string SpecialSupervisionCode { get; set; }

        public string SupervisionValidity { get; set; }

        public string PaymentConfirmCode { get; set; }

        public string Deposit { get; set; }


        public string DeclarationRecordNo { get; set; } //申报单位编码
        public string distinateportName { get; set; }

        public string MaterialCode { get; set; }


        public string DeclarationNoName { get; set; }

        public int IsSbValue { get; set; }

        /// <summary>
        /// 子集
        /// </summary>
        public List<T_ckbgdSub_info> SubList { get; set; }

        #region 数据库字段 T_CkBgd_Info
        public Guid id { get; set; }
        /// <summary>
        /// 报关单GUID，即主键id
        /// </summary>
        public Guid BGD_GUID
        {
            get { return id; }
            set { id = value; }
        }
        public string bgd_no { get; set; }
        public string jgLsh { get; set; }
        public string jgRq { get; set; }
        public string cm_code { get; set; }
        public string jgfs_code { get; set; }
        public string jydw_code { get; set; }
        public string jydw_name { get; set; }
        public string zzsnsr_nsrsbh { get; set; }
        public string dk_zzsnsr { get; set; }
        public string zzsnsr_nsrmc { get; set; }
        public string fhdw_name { get; set; }
        public string dgnsr_name { get; set; }
        public string pch { get; set; }
        public string zmd { get; set; }
        public string xkzh { get; set; }
        public string qyxgsm { get; set; }
        public string tdbz { get; set; }
        public string wgmyc { get; set; }
        public string zfcgpch { get; set; }
        public string bz { get; set; }
        public string zl { get; set; }
        public string sl { get; set; }
        public string hlmc { get; set; }
        public string hl { get; set; }
        public string jeUSD { get; set; }
        public string lx { get; set; }
        public string lxUSD { get; set; }
        public string jsfs_code { get; set; }
        public string cykKc { get; set; }
        public string syqbl { get; set; }
        public string status { get; set; }
        public string xttz_Status { get; set; }
        public string jsjg_code { get; set; }
        public string jkzy { get; set; }
        public string yjje { get; set; }
        public string yjbl { get; set; }
        public string ysbje { get; set; }
        public string InsertTime { get; set; }
        public string fh_country_name { get; set; }
        public string jj_code { get; set; }
        public string jj_name { get; set; }
        public string gzh { get; set; }
        public string operateType { get; set; }
        public string zs_code { get; set; }
        public string zs_name { get; set; }
        public string fromIm { get; set; }
        public string wgtysh { get; set; }
        public string zss { get; set; }
        public string dcmj { get; set; }
        public string jgRq_day { get; set; }
        public string gk_name { get; set; }
        public string createTime { get; set; }
        public string tradeCode { get; set; }
        public string tradeName { get; set; }
        public string agentCode { get; set; }
        public string agentName { get; set; }
        public string ownerCode { get; set; }
        public string ownerName { get; set; }
        public string ieFlag { get; set; }
        public string masterCustom { get; set; }
        public string declPort { get; set; }
        public string consigneeCode { get; set; }
        public string consigneeName { get; set; }
        public string tradeCountry { get; set; }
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
        public string dmBeginDate { get; set; }
        public string dmEndDate { get; set; }
        public string dmBeginCountry { get; set; }
        public string dmEndCountry { get; set; }
        public string decTime { get; set; }
        public string agentCnumberSelect { get; set; }
        public string agentCnumber { get; set; }
        public string ownerCnumberSelect { get; set; }
        public string ownerCnumber { get; set; }
        public string packNo { get; set; }
        public string grossWet { get; set; }
        public string netWt { get; set; }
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
        public string master_customs { get; set; }
        public string user_code { get; set; }
        public string leader_in_account { get; set; }
        public string leader_in_password { get; set; }
        public string leader_in_serviceSecret { get; set; }
        public string port_ems { get; set; }
        public string port_jk_ems { get; set; }
        #endregion

    }
}
