/*
 * Base form of the update/download progress windows (frmZcEmsDown); the windows hold their own
 * state, so the base only fixes the dialog frame.
 */
namespace MainProduct.FormCommon
{
    public class frmUpdateBase : DevExpress.XtraEditors.XtraForm
    {
        public frmUpdateBase()
        {
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
