namespace CalsaLia.Daltatra.Model.Print
{
	/// <summary>打印封面信息</summary>
	public partial class CoverInfo
	{
		/// <summary>申报单编号</summary>
		public string sbYm{get;set;}
		/// <summary>申报批次</summary>
		public string sbPc{get;set;}
		/// <summary>申报人联系方式</summary>
		public string bsyTel{get;set;}
		/// <summary>经办人</summary>
		public string bsy{get;set;}
		/// <summary>主管领导姓名</summary>
		public string name{get;set;}
		/// <summary>扫描结论</summary>
		public string resultCode{get;set;}
		/// <summary>总税费</summary>
		public decimal? tsAmt{get;set;}
		/// <summary>产品编号</summary>
		public string cpCode{get;set;}
	}	
}
