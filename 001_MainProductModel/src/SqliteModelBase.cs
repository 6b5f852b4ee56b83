/*
 * Empty base class that both privilege head and body rows derive from.
 */
namespace MainProduct.Model
{
    public class SqliteModelBase
    {
       
    }
}
