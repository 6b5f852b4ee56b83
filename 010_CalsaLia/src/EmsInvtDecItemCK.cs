using Newtonsoft.Json;

namespace CalsaLia
{
	/**
	 * 概要:单证表体实体 对应表CK_ems_invt_dec_item
	 */
	public partial class EmsInvtDecItemCK
	{
		/**备案编号*/
		private string emsNo;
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
		/**备案商品料号*/
		private string itemNo;
		/**商品编码*/
		private string goodsCode;
		/**商品名称*/
		private string goodsName;
		/**商品规格型号*/
		private string goodsModel;
		/**申报计量单位*/
		private string declareUnit;
		/**法定单位*/
		private string legalUnit;
		/**申报单价*/
		private string declarePrice;
		/**申报总价*/
		private string declareTotal;
		/**币制*/
		private string currency;
		/**原产国*/
		private string originCountry;
		/**目的国*/
		private string destinationCountry;
		/**法定数量*/
		private string legalQty;
		/**申报数量*/
		private string declareQty;
		/**创建时间*/
		private string createTime;
		/**币制*名称不传值 2018-07-18*/
		private string currencyName;
		/**申报计量单位*名称不传值 2018-07-18*/
		private string declareUnitName;
		/**法定单位*名称不传值 2018-07-18*/
		private string legalUnitName;
		/**原产国*名称不传值 2018-07-18*/
		private string originCountryName;
		/** 序列号 **/
		public string seqNo { get; set; }
		/** 备案序列号 **/
		public string decSeqNo { get; set; }
		/** 账册备案商品序列号 **/
		public string entryGdsSeqno { get; set; }
		/** 进出库单表体序列号 **/
		public string putrecSeqno { get; set; }
		/** 商品料号 **/
		public string gdecd { get; set; }
		/** 商品名称 **/
		public string gdsNm { get; set; }
		/** 商品规格型号 **/
		public string gdsSpcfModelDesc { get; set; }
		/** 申报计量单位 **/
		public string dclUnitcd { get; set; }
		/** 法定计量单位 **/
		public string lawfUnitcd { get; set; }
		/** 申报单价 **/
		public string dclUprcAmt { get; set; }
		/** 申报总价 **/
		public string dclTotalAmt { get; set; }
		/** 币制 **/
		public string dclCurrCd { get; set; }
		/** 原产国(地区) **/
		public string natCd { get; set; }
		/** 目的国(地区) **/
		public string destinationNatcd { get; set; }
		/** 法定数量 **/
		public string lawfQty { get; set; }
		/** 申报数量 **/
		public string dclQty { get; set; }
		/** 创建时间 **/
		public string addTime { get; set; }
		/** 币制名称 **/
		public string dclCurrCdName { get; set; }
		/** 申报单位名称 **/
		public string dclUnitcdName { get; set; }
		/** 法定单位名称 **/
		public string lawfUnitcdName { get; set; }
		/** 原产国（地区） **/
		public string natCdName { get; set; }
		/** 目的国（地区）名称 **/
		public string destinationNatcdName { get; set; }
		/** 第二法定计量单位名称 **/
		public string secdLawfUnitcdName { get; set; }
		/** 第二法定数量 **/
		public string secdLawfQty { get; set; }
		/** 用途名称 **/
		public string useCdName { get; set; }
	}
}
