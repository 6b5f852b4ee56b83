/*
 * Declares four string fields, column01 to column04, for a partial SQLite row type.
 */
namespace MainProduct.Model
{
    public partial class t_evritro_EmsInvtCbecBill : MainProduct.Model.SqliteModelBase
    {
        private string column01;
        private string column02;
        private string column03;
        private string column04;
    }
}
