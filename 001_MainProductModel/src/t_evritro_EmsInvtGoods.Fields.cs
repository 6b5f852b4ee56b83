
/*
 * Declares the private backing state for a goods record persisted through SqliteModelBase. Only
 * this class's other partial parts can reach it.
 */
namespace MainProduct.Model
{
    
    /// <summary>
    /// Goods record with 30 private string columns, stored through SqliteModelBase. Unassigned
    /// columns stay null.
    /// </summary>
    public partial class t_evritro_EmsInvtGoods : SqliteModelBase
    {
        /// <summary>
        /// Unlike the two header records, this class does not implement ILabelBase and has no label
        /// id or name lists.
        /// </summary>
        string _column01;
        string _column02;
        string _column03;
        string _column04;
        string _column05;
        string _column06;
        string _column07;
        string _column08;
        string _column09;
        string _column10;
        string _column11;
        string _column12;
        string _column13;
        string _column14;
        string _column15;
        string _column16;
        string _column17;
        string _column18;
        string _column19;
        string _column20;
        string _column21;
        string _column22;
        string _column23;
        string _column24;
        string _column25;
        string _column26;
        string _column27;
        string _column28;

        /// <summary>
        /// The numbering runs without a gap to _column30, despite the blank line above.
        /// </summary>
        string _column29;
        string _column30;
    }
}
