/*
 * Shared base holding one connection string for derived data-access classes.
 */
namespace MainProduct.DAL
{
    public class BaseDAL
    {
        protected string coonSourceStr;
    }
}
