using CalsaLia.Model;

namespace MainProduct.Model
{
    

    /// <summary>
    /// Warehouse record with four private string columns, all null until assigned.
    /// </summary>
    public class t_evritro_EmsInvtWarehouse : CalsaLia.Model.SqliteModelBase
    {
        string _column01;
        string _column02;
        string _column03;
        string _column04;
    }
}
