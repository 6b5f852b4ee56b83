/*
 * Hosts the ribbon that opens declaration list windows and settings dialogs. Each list button
 * writes a declaration type and a declare type into two static fields on this class. It then hands
 * a new EmlForm (the list window) to OpenFrm, which parents it under one shared frmWinBase container. On load,
 * the company code and token from the constructor are copied into the static AgentInfo, along with
 * names and versions from MainCommon.
 */
using MainProduct.FormCommon;
using MainProduct.Model;
using System;
using System.Windows.Forms;
using ValbeRex.API;
using ValbeRex.Common;
using MainProduct.Model.Evritro;

namespace MainProduct.Evritro
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region 注入
        /// <summary>
        /// Shared MDI container for every list window, created on first use and recreated after it
        /// has been closed and disposed.
        /// </summary>
        MainProduct.FormCommon.frmWinBase frmwb;

        string CpCode;
        string Token;


        public frmMain(string _CpCode, string _Token)
        {
            // Both static type fields are cleared so a type chosen before this window existed does
            // not carry over until a button sets one.
            frmMain._declarationType = null;
            frmMain._declareType = null;
            CpCode = _CpCode;
            Token = _Token;
            InitializeComponent();
        }

        private void OpenFrm(Form frm)
        {
            // A disposed container cannot host children, so a closed one is replaced rather than
            // reused.
            if (frmwb == null || frmwb.IsDisposed)
            {
                frmwb = new FormCommon.frmWinBase(1);
            }
            frm.MdiParent = frmwb;
            frmwb.Show();
            frm.Show();
        }

        #region  金关出口导出

        private void bbiEml_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both static fields are set before the list form is constructed, so code reading them
            // during construction sees this button's choice.
            frmMain._declarationType = DefineTypes.EML;
            frmMain._declareType = DefineTypes.M;
            OpenFrm(new EmlForm());
        }

        private void bbiEmsCk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmMain._declarationType = DefineTypes.EMS;
            frmMain._declareType = DefineTypes.M;
            OpenFrm(new EmlForm());
        }

        private void bbiEmsJk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmMain._declarationType = DefineTypes.EMS;
            frmMain._declareType = DefineTypes.I;
            OpenFrm(new EmlForm());
        }

        #endregion

        #endregion

        #region 初始化相关
        private void frmMain_Load(object sender, EventArgs e)
        {
            GetUserPrivilege();

            loadGlobal();

            AgentInfoInit();
        }

        /// <summary>
        /// 获取用户权限
        /// </summary>
        private void GetUserPrivilege()
        {
        }
        /// <summary>
        /// 企业信息绑定到共通方法
        /// </summary>
        private void AgentInfoInit()
        {
            AgentInfo.Cpcode = CpCode;
            AgentInfo.Token = Token;
            DataOperate.Init(CpCode);
            API api = APIList.Instance.GetApiObj_SSO();
            // AgentCode comes from the SSO API object, not from the company code passed to the
            // constructor.
            AgentInfo.AgentCode = api.CompanyCode;

            // The chained assignment stores the company name and shows it in the ribbon header
            // item.
            AgentInfo.Cpname = this.bbiCpName.Caption = MainCommon.GetCpName(CpCode);
            // For example, a table name of T01 becomes T01_evritro.
            AgentInfo.CpTableName = MainCommon.GetCpTableName(CpCode) + "_evritro";
            AgentInfo.ProgramName = MainCommon.GetProgramName();
            AgentInfo.ProgramVersion = MainCommon.GetProgramVersion();
        }



        private void barStaticItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OperationResult result = MainCommon.CheckLatestProgramVersion();
            // A toast is used only when the check succeeded and the container is still open. A
            // failed check, or a success with no open container, falls back to a message box whose
            // icon marks success or failure.
            if (result.Success && frmwb != null && !frmwb.IsDisposed)
                frmwb.ToastNotice(result.Message, 30);
            else
                XtraMessageBoxHelper.Show(result.Message, "软件更新提醒", MessageBoxButtons.OK, result.Success ? MessageBoxIcon.Information : MessageBoxIcon.Warning); ;
        }

        private void barStaticItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainCommon.openCommonDialog(false);
        }

        /// <summary>
        /// 加载全局数据
        /// </summary>
        private void loadGlobal()
        {
        }
        #endregion

        private void bbiUpdatePortPwd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicInfoDialog dialog = new BasicInfoDialog();
            dialog.ShowDialog();
        }

        private void bbiUpdatePSqlServerConn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmUpdateSqlServerConn dialog = new frmUpdateSqlServerConn();
            dialog.ShowDialog();
        }

        private void bbiJgmyzc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmMain._declarationType = DefineTypes.JGMYZC;
            frmMain._declareType = DefineTypes.JGMYZC;
            OpenFrm(new EmlForm());
        }

        private void bbiBshzck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmMain._declarationType = DefineTypes.BSHZCK;
            frmMain._declareType = DefineTypes.BSHZCK;
            OpenFrm(new EmlForm());
        }

        private void bbiBshzjk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Bonded-goods import reuses the export declaration type BSHZCK; the declare type
            // BSHZJK is what marks it as import.
            frmMain._declarationType = DefineTypes.BSHZCK;
            frmMain._declareType = DefineTypes.BSHZJK;
            OpenFrm(new EmlForm());
        }
    }
}
