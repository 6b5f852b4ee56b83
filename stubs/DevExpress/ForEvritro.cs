/*
 * Stand-in for DevExpress members that 008 (the e-ledger client MainProduct.Evritro) uses and the
 * other files do not hold: the page-header appearance of a ribbon page.
 */
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonPageAppearance
    {
        public AppearanceObject PageHeader { get; } = new AppearanceObject();
    }
}
