/*
 * Seventy private strings, _headText01 to _headText70, make up the head that EmsInvtDataCK keeps
 * in its single _head field. Each data set has one head, while its lists hold many goods, item and
 * bill entries. Every field is a string with no initializer, so each starts null and any number,
 * date or code is held as text. The two-digit numbering keeps the fields in order from 01 to 70.
 */
namespace CalsaLia
{
	public class EmsInvtHeadCK
	{
		private string _headText01;

		private string _headText02;

		private string _headText03;

		private string _headText04;

		private string _headText05;

		private string _headText06;

		private string _headText07;

		private string _headText08;

		private string _headText09;

		private string _headText10;

		private string _headText11;

		private string _headText12;

		private string _headText13;

		private string _headText14;

		private string _headText15;

		private string _headText16;

		private string _headText17;

		private string _headText18;

		private string _headText19;

		private string _headText20;

		private string _headText21;

		private string _headText22;

		private string _headText23;

		private string _headText24;

		private string _headText25;

		private string _headText26;

		private string _headText27;

		private string _headText28;

		private string _headText29;

		private string _headText30;

		private string _headText31;

		private string _headText32;

		private string _headText33;

		private string _headText34;

		private string _headText35;

		private string _headText36;

		private string _headText37;

		private string _headText38;

		private string _headText39;

		private string _headText40;

		private string _headText41;

		private string _headText42;

		private string _headText43;

		private string _headText44;

		private string _headText45;

		private string _headText46;

		private string _headText47;

		private string _headText48;

		private string _headText49;

		private string _headText50;

		private string _headText51;

		private string _headText52;

		private string _headText53;

		private string _headText54;

		private string _headText55;

		private string _headText56;

		private string _headText57;

		private string _headText58;

		private string _headText59;

		private string _headText60;

		private string _headText61;

		private string _headText62;

		private string _headText63;

		private string _headText64;

		private string _headText65;

		private string _headText66;

		private string _headText67;

		private string _headText68;

		private string _headText69;

		private string _headText70;
	}
}
