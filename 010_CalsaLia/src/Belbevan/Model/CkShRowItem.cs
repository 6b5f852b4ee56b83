/*
 * Declares a row record of 36 private fields, mostly strings, with numeric values in column11,
 * column13, column15, column18, column19 and column34.
 */
namespace CalsaLia.Belbevan.Model
{
	/// <summary>
	/// 运抵_通用返回表体
	/// </summary>
	public class CkShRowItem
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
		private decimal column11;
		private string column12;
		/// <summary>
		/// The decimal? fields can be null, so an absent value stays distinct from 0, unlike
		/// column11.
		/// </summary>
		private decimal? column13;
		private string column14;
		private decimal? column15;
		private string column16;
		private string column17;
		/// <summary>
		/// column18 is a double, so decimal fractions such as 0.1 are stored only approximately.
		/// </summary>
		private double column18;
		private decimal? column19;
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
		private decimal? column34;
		private string column35;
		private string column36;
	}
}
