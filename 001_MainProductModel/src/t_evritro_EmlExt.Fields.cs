/*
 * Holds one row of 38 text columns on SqliteModelBase; EvritroEmlData collects these rows in
 * extList, one of four child lists kept with a single head record under a string key.
 */
namespace MainProduct.Model
{
    /// <summary>
    /// Row type for a SQLite table with 38 string fields. Values are held as text, so numbers and
    /// dates in them must be parsed before use.
    /// </summary>
    public partial class t_evritro_EmlExt : MainProduct.Model.SqliteModelBase
    {
        /// <summary>
        /// The column fields run 01 to 38 in order with no gaps; none has an initializer, so each
        /// reads as null until assigned.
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
        private string column31;
        private string column32;
        private string column33;
        private string column34;
        private string column35;
        private string column36;
        private string column37;
        /// <summary>
        /// Last column; this class declares no receivedTime or label fields, unlike the mail head
        /// row type.
        /// </summary>
        private string column38;
    }
}
