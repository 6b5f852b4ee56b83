/*
 * Declares, in this part of a partial class, 51 private string fields named column01 to column51.
 * None is initialized here, so each starts as null. EmsData holds one EmsHead in its head field,
 * and EmsHeadData holds one in a field of the same name, so both containers carry this same record
 * shape.
 */
namespace CalsaLia.Model.Ems
{
	/// <summary>
	/// 转关申报单表头
	/// </summary>
	public partial class EmsHead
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
		private string column31;
		private string column32;
		private string column33;
		private string column34;
		private string column35;
		private string column36;
		private string column37;
		private string column38;
		private string column39;
		private string column40;
		private string column41;
		private string column42;
		private string column43;
		private string column44;
		private string column45;
		private string column46;
		private string column47;
		private string column48;
		private string column49;
		private string column50;
		private string column51;
	}
}
