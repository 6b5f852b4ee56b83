/*
 * Declares, in this part of a partial class, 20 private string fields named column01 to column20.
 * None has an initializer here, so each starts as null.
 */
namespace CalsaLia.Model.Ems
{
	/// <summary>
	/// 转关申报清单表体
	/// </summary>
	public partial class EmsItem
	{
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
	}
}
