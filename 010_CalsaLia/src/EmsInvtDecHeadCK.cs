using System;
using Newtonsoft.Json;

namespace CalsaLia
{
	/**
	 * 概要:单证表头实体 对应表CK_ems_invt_dec_head
	 */
	public partial class EmsInvtDecHeadCK
	{
		/**备案编号*/
		private string emsNo;
		/**内部编号*/
		private string internalNo;
		/**出入库标志iE*/
		private string ieFlag;
		/**进出口标志*/
		private string impExpFlag;
		/**对方单位编码*/
		private string partnerCode;
		/**对方单位名称*/
		private string partnerName;
		/**清单号*/
		private string listNo;
		/**统计期*/
		private string statPeriod;
		/**经营单位进出口岸编码*/
		private string tradePortCode;
		/**经营单位编码*/
		private string tradeCode;
		/**申报单位海关编码*/
		private string declareCode;
		/**担保单位海关编码*/
		private string guaranteeCode;
		/**申报类型*/
		private string declareType;
		/**申报标志*/
		private string declareFlag;
		/**申报日期*/
		private string declareDate;
		/**申报时间*/
		private string declareTime;
		/**状态和业务*/
		private string statusBusiness;
		/**状态*/
		private string status;
		/**状态代码*/
		private string statusCode;
		/**序列号*/
		private string serialNo;
		/**特殊备注*/
		private string specialNote;
		/** 序列号 **/
		public String seqNo { get; set; }
		/** 备案序列号 **/
		public String decSeqNo { get; set; }
		/** 进出库单据编号 **/
		public String putrecNo { get; set; }
		/** 消费使用单位/生产销售单位(企业)海关编码 **/
		public String bizopEtpsSccd { get; set; }
		/** 消费使用单位/生产销售单位(企业)编码 **/
		public String bizopEtpsno { get; set; }
		/** 消费使用单位/生产销售单位(企业)名称 **/
		public String bizopEtpsNm { get; set; }
		/** 消费使用单位/生产销售单位(社会信用代码) **/
		public String rvsngdEtpsSccd { get; set; }
		/** 消费使用单位/生产销售单位(海关代码) **/
		public String rcvgdEtpsno { get; set; }
		/** 消费使用单位/生产销售单位(企业名称) **/
		public String rcvgdEtpsNm { get; set; }
		/** 申报单位海关编码 **/
		public String dclEtpsSccd { get; set; }
		/** 申报单位编码 **/
		public String dclEtpsno { get; set; }
		/** 申报单位名称 **/
		public String dclEtpsNm { get; set; }
		/** 录入单位编码 **/
		public String inputCode { get; set; }
		/** 录入单位社会信用代码 **/
		public String inputCreditCode { get; set; }
		/** 录入单位名称 **/
		public String inputName { get; set; }
		/** 进出口岸海关编码 **/
		public String impexpPortcd { get; set; }
		/** 申报地海关编码 **/
		public String dclPlcCuscd { get; set; }
		/** 监管方式代码 **/
		public String impexpMarkcd { get; set; }
		/** 备案类型 **/
		public String decType { get; set; }
		/** 生成标志 **/
		public String createFlag { get; set; }
		/** 创建时间 **/
		public String addTime { get; set; }
	}
}
