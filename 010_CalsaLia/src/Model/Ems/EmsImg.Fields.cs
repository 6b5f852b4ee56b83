/*
 * Declares the private storage of EmsImg as string fields column01 through column31. Each field
 * stays null until it is set.
 */
namespace CalsaLia.Model.Ems
{
	/// <summary>
	/// 转关申报单证信息表
	/// </summary>
	public partial class EmsImg
	{
		/// <summary>
		/// Like the list header model, this holds 31 string fields and no numeric types.
		/// </summary>
		private string column01;
		private string column02;
		private string column03;
		private string column04;
		private string column05;
		private string column06;
		private string column07;
		private string column08;
		private string column09;
		private string column10;
		private string column11;
		private string column12;
		private string column13;
		private string column14;
		private string column15;
		private string column16;
		private string column17;
		private string column18;
		private string column19;
		private string column20;
		private string column21;
		private string column22;
		private string column23;
		private string column24;
		private string column25;
		private string column26;
		private string column27;
		private string column28;
		private string column29;
		private string column30;
		/// <summary>
		/// With column31 the field count matches EmsExg's, so the two types can be paired column by
		/// column by name.
		/// </summary>
		private string column31;
	}
}
