
/*
 * Four string fields on a SqliteModelBase-derived class, without label lists.
 */
namespace MainProduct.Model
{
    

    public class t_evritro_EmsInvtWarehouse : SqliteModelBase
    {
        string _column01;
        string _column02;
        string _column03;
        string _column04;
    }
}
