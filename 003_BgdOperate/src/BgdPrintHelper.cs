/*
 * Holder for printing a declaration; BgdPrintBusiness keeps one as a field.
 */
namespace BgdOperate
{
    public class BgdPrintHelper
    {
    }
}
