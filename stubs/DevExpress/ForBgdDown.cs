/*
 * Stand-in for DevExpress members that 005 (the declaration-transfer program BgdDown) uses and the
 * other files do not hold: whether a grid view shows expanded group rows (this stand-in groups no
 * rows, so never).
 */
namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        public bool IsExpanded
        {
            get { return false; }
        }
    }
}
