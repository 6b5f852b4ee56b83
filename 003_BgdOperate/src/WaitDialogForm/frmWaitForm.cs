/*
 * The wait form the main window shows through SplashScreenManager while a request runs; caption
 * and description come from SetWaitFormCaption and SetWaitFormDescription.
 */
using DevExpress.XtraWaitForm;

namespace BgdOperate.WaitDialogForm
{
    public class frmWaitForm : WaitForm
    {
    }
}
