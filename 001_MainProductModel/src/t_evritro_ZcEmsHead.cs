/*
 * Holds one processing-trade account book header as a flat record in which every value, including
 * amounts, counts and dates, is a string. Properties marked with Column form the stored set, and
 * those also marked with ExportExcel supply the spreadsheet header text. Many coded fields come in
 * pairs, a code such as mastercuscd beside a matching Name property, and nothing here keeps the
 * two halves in step. The label members at the end sit outside the Column-marked set.
 */
using System;
using System.Collections.Generic;
using MainProduct.Model;

namespace MainProduct.Model
{
	public partial class t_evritro_ZcEmsHead : SqliteModelBase, ILabelBase
	{
		/// <summary>
		/// Stored but has no ExportExcel attribute, so the identifier never appears as a
		/// spreadsheet column. Yw_ID reads through to it.
		/// </summary>
		[Column]
		public string ID { get; set; }

		[Column]
		[ExportExcel("预录入统一编号",1)]
		public string seqNo { get; set; }

		[Column]
		[ExportExcel("加工贸易账册编号",1)]
		public string emsNo { get; set; }

		[Column]
		[ExportExcel("账册变更次数",1)]
		public string chgtmscnt { get; set; }

		[Column]
		[ExportExcel("经营单位编码",1)]
		public string bizopetpsno { get; set; }

		[Column]
		[ExportExcel("经营单位社会信用代码",1)]
		public string bizopetpssccd { get; set; }

		[Column]
		[ExportExcel("经营单位名称",1)]
		public string bizopetpsnm { get; set; }

		[Column]
		[ExportExcel("加工单位编码",1)]
		public string rcvgdetpsno { get; set; }

		[Column]
		[ExportExcel("加工单位社会信用代码",1)]
		public string rvsngdetpssccd { get; set; }

		[Column]
		[ExportExcel("加工单位名称",1)]
		public string rcvgdetpsnm { get; set; }

		[Column]
		[ExportExcel("申报单位类型",1)]
		public string dcletpstypecd { get; set; }

		[Column]
		[ExportExcel(" 申报单位编码",1)]
		public string dcletpsno { get; set; }

		[Column]
		[ExportExcel("申报单位社会信用代码",1)]
		public string dcletpssccd { get; set; }

		[Column]
		[ExportExcel(" 申报单位名称",1)]
		public string dcletpsnm { get; set; }

		[Column]
		[ExportExcel("账册类型",1)]
		public string emstypecd { get; set; }

		[Column]
		[ExportExcel("申报类型",1)]
		public string dcltypecd { get; set; }

		[Column]
		[ExportExcel("账册结束有效期",1)]
		public string finishvaliddate { get; set; }

		/// <summary>
		/// Amounts are kept as text, so any sum or comparison must parse them first. An empty or
		/// non-numeric value is stored as given.
		/// </summary>
		[Column]
		[ExportExcel("实际进口总金额",1)]
		public string actlimptotalamt { get; set; }

		[Column]
		[ExportExcel("实际出口总金额",1)]
		public string actlexptotalamt { get; set; }

		[Column]
		[ExportExcel("料件项数",1)]
		public string mtpckitemcnt { get; set; }

		[Column]
		[ExportExcel("成品项数",1)]
		public string endprditemcnt { get; set; }

		[Column]
		[ExportExcel("批准证编号",1)]
		public string apcretno { get; set; }

		[Column]
		[ExportExcel("企业档案库编号",1)]
		public string netwketpsarcrpno { get; set; }

		[Column]
		[ExportExcel("最大周转金额（万美金）",1)]
		public string maxtovramt { get; set; }

		[Column]
		[ExportExcel("申报日期",1)]
		public string dcltime { get; set; }

		[Column]
		[ExportExcel("账册执行标志",1)]
		public string pausechgmarkcd { get; set; }

		[Column]
		[ExportExcel("备案批准日期",1)]
		public string putrecapprtime { get; set; }

		[Column]
		[ExportExcel("变更批准日期",1)]
		public string chgapprtime { get; set; }

		[Column]
		[ExportExcel("最近核销日期",1)]
		public string rcntvclrtime { get; set; }

		[Column]
		[ExportExcel("核销周期",1)]
		public string vclrpridval { get; set; }

		[Column]
		[ExportExcel("主管关区",1)]
		public string mastercuscd { get; set; }

		[Column]
		[ExportExcel("单耗申报环节",1)]
		public string ucnsdclsegcd { get; set; }

		[Column]
		[ExportExcel("录入单位编码",1)]
		public string inputetpstypecd { get; set; }

		[Column]
		[ExportExcel("录入单位社会信用代码",1)]
		public string inputetpssccd { get; set; }

		[Column]
		[ExportExcel("录入单位名称",1)]
		public string inputetpsnm { get; set; }

		[Column]
		[ExportExcel("录入日期",1)]
		public string inputtime { get; set; }

		[Column]
		[ExportExcel("最大进口金额（美元）",1)]
		public string impmaxaccount { get; set; }

		/// <summary>
		/// The Name half of the dcletpstypecd pair uses the same header text as its code column, so
		/// an export shows two columns with that label. Several later Name fields do the same.
		/// </summary>
		[Column]
		[ExportExcel("申报单位类型",1)]
		public string dcletpstypecdName { get; set; }

		[Column]
		[ExportExcel("账册类型",1)]
		public string emstypecdName { get; set; }

		[Column]
		[ExportExcel("申报类型名称",1)]
		public string dcltypecdName { get; set; }

		[Column]
		[ExportExcel("主管关区名称",1)]
		public string mastercuscdName { get; set; }

		[Column]
		[ExportExcel("单耗申报环节",1)]
		public string ucnsdclsegcdName { get; set; }

		[Column]
		[ExportExcel("账册执行标志",1)]
		public string pausechgmarkcdName { get; set; }

		[Column]
		[ExportExcel("下载日期",1)]
		public string createDate { get; set; }

		[Column]
		[ExportExcel("核销类型",1)]
		public string vclrtypecd { get; set; }

		[Column]
		[ExportExcel("核销类型名称",1)]
		public string vclrtypecdName { get; set; }

		[Column]
		[ExportExcel("账册用途",1)]
		public string usageTypeCd { get; set; }

		[Column]
		[ExportExcel("账册用途名称",1)]
		public string usageTypeCdName { get; set; }

		[Column]
		[ExportExcel("核销方式",1)]
		public string etpsposessadjaquaflag { get; set; }

		[Column]
		[ExportExcel("核销方式名称",1)]
		public string etpsposessadjaquaflagName { get; set; }

		[Column]
		[ExportExcel("备注",1)]
		public string rmk { get; set; }

		[Column]
		[ExportExcel("单耗版本号控制标志",1)]
		public string ucnsvernocntrflag { get; set; }

		[Column]
		[ExportExcel("企业内部编号",1)]
		public string etpspreentno { get; set; }

		/// <summary>
		/// Read-only alias of ID with no setter and no Column attribute, so it adds no stored
		/// field. It returns null whenever ID is unset.
		/// </summary>
		public string Yw_ID
		{
			get { return this.ID; }
		}

		/// <summary>
		/// Not marked with Column, so tag IDs are not part of the stored row. The list stays null
		/// until assigned, and the property returns the same instance it was given.
		/// </summary>
		List<Guid> labelIDList;
		public List<Guid> LabelIDList
		{
			get { return labelIDList; }
			set { labelIDList = value; }
		}
		/// <summary>
		/// Backing field for LabelStr, also outside the stored columns and null until set.
		/// </summary>
		string labelStr;
		public string LabelStr
		{
			get { return labelStr; }
			set { labelStr = value; }
		}
	}
}
