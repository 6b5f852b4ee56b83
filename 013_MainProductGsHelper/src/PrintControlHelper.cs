/*
 * Finds a report control by its Name among the child controls of a band or container.
 */
using DevExpress.XtraReports.UI;

namespace MainProduct.GsHelper
{
    public static class PrintControlHelper
    {
        /// <summary>
        /// 按名称查找子控件；deep 为 true 时也查找子控件的子控件，找不到返回 null
        /// </summary>
        public static XRControl FindControl(XRControl parent, string name, bool deep)
        {
            foreach (XRControl control in parent.Controls)
            {
                if (control.Name == name)
                {
                    return control;
                }
                XRControl found = deep ? FindControl(control, name, true) : null;
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
