/*
 * What frmUpdatePhoneByEmail takes from its base besides frmEditBase's: ExecResult runs a service
 * call under a wait window and turns an exception into a failed Result; LoginService (also
 * "login") sends the codes and holds the login state; tclLog records what the server answered.
 * Its own layout control is brought in front of the base's empty one when the form loads.
 */
using System;
using DevExpress.Utils;
using MainProduct.Business;
using ValbeRex.API;
using ValbeRex.Common;

namespace MainProduct.UI
{
    public partial class frmUpdatePhoneByEmail
    {
        readonly LoginService login = new LoginService();
        readonly TclLog tclLog = new TclLog();

        LoginService LoginService
        {
            get { return login; }
        }

        Result<string> ExecResult(Func<Result<string>> action, string waitText)
        {
            WaitDialogForm wait = new WaitDialogForm(waitText);
            try
            {
                return action();
            }
            catch (Exception ex)
            {
                ErrLog.AddLog(ex.ToString());
                return new Result<string> { Successful = false, ErrorMsg = ex.Message };
            }
            finally
            {
                wait.Close();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            layoutControl1.BringToFront();
            base.OnLoad(e);
        }
    }
}
