/*
 * Runs the main ribbon window of the declaration client: on load it checks the declaration system
 * folder, sets ribbon item visibility from Global.PrivilegeList, fetches the agent record for the
 * product code and writes the tax number and server address into the status bar. Most ribbon
 * clicks re-check a privilege code through PrivilegeBLL, then open a module form through OpenFrm,
 * which registers top-level forms in DBLib.ObjectStorage and removes them when they close. The
 * agent fetched at load and the login token from the constructor are handed to the modules that
 * need them. The upload button reads a local declaration file, records it as an import and runs
 * the parsing process on it. Closing this window ends the whole process.
 */
using BgdDownModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using ValbeRex.API;
using BgdOperate;
using System.Web;




namespace BgdDown
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Set by initAgentInfo during Load; it stays null if the company lookup fails, and is then
        /// passed as null to frmIndex.
        /// </summary>
        private Agent agent;
        private String CpCode; //产品编码
        /// <summary>
        /// Login token from the constructor, passed unchanged to the export declaration form
        /// (frmCkbgd).
        /// </summary>
        private String Token; //登录标记
        //初始化对象界面
        public frmMain(String _CpCode, String _Token)
        {
            // The designer controls must exist before Load runs initGlobal, which writes captions
            // and visibility onto them.
            InitializeComponent();
            this.CpCode = _CpCode;
            this.Token = _Token;
        }


        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so the set-up runs once, after
        /// the constructor and before the window is first shown.
        /// </summary>
        private void frmMainNew_Load(object sender, EventArgs e)
        {
            // Runs first so the ribbon is set up before the form is brought to the front.
            this.initGlobal();
            ComLib.FormShow.TopForm(this);
        }

        private void initGlobal()
        {
            this.initProduct(); //初始化产品功能模块            
            // May end the process through Environment.Exit if no declaration folder can be found
            // or chosen, so every step after it can rely on Global.SbSysPath pointing to an
            // existing location.
            this.checkSbSysPath(); //检查申报系统路径是否存在，或者重新选择  Global.SbSysPath 以后用新路径
            this.initPrivilege();
            this.initAgentInfo();
            bbiCpName.Caption = "产品名称：传输软件";
            // Replaces the designer caption with the tax number, built as Global.PID followed by
            // Global.CMCode; barStaticItem2_ItemClick copies the same concatenation to the
            // clipboard.
            barStaticItem2.Caption = "税号：" + Global.PID + Global.CMCode;
            // barStaticItem1_ItemClick copies this same Global.ServerIp value.
            barStaticItem1.Caption = "服务器地址：" + Global.ServerIp;
            DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(rgbiSkins);
        }

        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        
        //获取喵码数据
        private void GetCmCodeTask()
        {
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(delegate ()
            {
                DateTime dtStart = System.DateTime.Now;
                List<BgdDevInfoModel> listNotCheck = BLL.相关业务设备查验查询业务.查询导入列表(Global.DbPath, "");

                foreach (BgdDevInfoModel model in listNotCheck)
                {
                    if (!String.IsNullOrEmpty(model.DeclGoodsInvoiceNum) && model.InputQuantity > 200)
                    {
                        Result<DevInvoiceInfo[]> result = CommonOperate.getServerDevHzxxByMasterBill(model.DeclGoodsInvoiceNum);

                        if (Global.GetResultIsSuccess(result))
                        {
                            List<DevInvoiceInfo> lst = new List<DevInvoiceInfo>();
                            lst = result.Data.ToList();

                            foreach (DevInvoiceInfo devin in lst)
                            {
                                if (devin.采购数量 == model.InputQuantity.ToString() && !(String.IsNullOrEmpty(devin.商品数量)) && !(String.IsNullOrEmpty(model.CommCode)))
                                {
                                    if (devin.商品数量 != model.InputQuantity.ToString())
                                    {
                                        DBLib.OperateCode.更新数据操作(Global.DbPath, "UPDATE bgd_dev_invoice_info a set dec_num = '" + SqlText(devin.商品数量) + "', reg_num = '" + SqlText(devin.数量单位) + "', unit_price = '" + SqlText(devin.商品单价) + "', equip_nums = '" + SqlText(model.CommCode) + "',dec_num1='" + SqlText(devin.订舱数量) + "',reg_num1='" + SqlText(devin.规格型号) + "',lading_bill_num='" + SqlText(devin.箱号) + "'  WHERE id = '" + SqlText(model.Id) + "' and invoice_unit_code='" + SqlText(devin.商品编号) + "'");
                                        if (!String.IsNullOrEmpty(devin.商品编号))
                                        {
                                            model.比例 = 1;
                                            model.BillDataSource = "华志";
                                            DBLib.OperateCode.InsertBy_设备清单_设备查验信息(Global.DbPath, new List<BgdDevInfoModel>() { model });
                                        }
                                    }
                                    else
                                    {
                                        if (model.SingleInputQuantity != model.InputQuantity)
                                            DBLib.OperateCode.更新数据操作(Global.DbPath, "UPDATE bgd_devcheck_infos SET SingleInputQuantity = '" + SqlText(model.InputQuantity) + "' WHERE MasterBillCode = '" + SqlText(model.DeclGoodsInvoiceNum) + "'");
                                        DBLib.OperateCode.更新数据操作(Global.DbPath, "UPDATE bgd_dev_invoice_info a set dec_num = '" + SqlText(devin.商品数量) + "', reg_num = '" + SqlText(devin.数量单位) + "', unit_price = '" + SqlText(devin.商品单价) + "', equip_nums = '" + SqlText(model.CommCode) + "',dec_num1='" + SqlText(devin.订舱数量) + "',reg_num1='" + SqlText(devin.规格型号) + "',lading_bill_num='" + SqlText(devin.箱号) + "'  WHERE id = '" + SqlText(model.Id) + "' and invoice_unit_code='" + SqlText(devin.商品编号) + "'");
                                    }
                                    break;
                                }
                                else if (devin.商品数量 != "0" && !String.IsNullOrEmpty(devin.商品数量))
                                {
                                    if (devin.商品数量 == model.InputQuantity.ToString() && !(String.IsNullOrEmpty(model.CommCode)))
                                    {
                                        DBLib.OperateCode.更新数据操作(Global.DbPath, "UPDATE bgd_dev_invoice_info a set dec_num = '" + SqlText(devin.商品数量) + "', reg_num = '" + SqlText(devin.数量单位) + "', unit_price = '" + SqlText(devin.商品单价) + "', equip_nums = '" + SqlText(model.CommCode) + "',dec_num1='" + SqlText(devin.订舱数量) + "',reg_num1='" + SqlText(devin.规格型号) + "',lading_bill_num='" + SqlText(devin.箱号) + "'  WHERE id = '" + SqlText(model.Id) + "' and invoice_unit_code='" + SqlText(devin.商品编号) + "'");
                                        if (!String.IsNullOrEmpty(devin.商品编号))
                                        {
                                            model.比例 = 1;
                                            model.BillDataSource = "华志";
                                            DBLib.OperateCode.InsertBy_设备清单_设备查验信息(Global.DbPath, new List<BgdDevInfoModel>() { model });
                                        }

                                    }
                                    else
                                    {
                                        if(model.SingleInputQuantity != model.InputQuantity)
                                            DBLib.OperateCode.更新数据操作(Global.DbPath, "UPDATE bgd_devcheck_infos SET SingleInputQuantity = '" + SqlText(model.InputQuantity) + "' WHERE MasterBillCode = '" + SqlText(model.DeclGoodsInvoiceNum) + "'");      
                                        DBLib.OperateCode.更新数据操作(Global.DbPath, "UPDATE bgd_dev_invoice_info a set dec_num = '" + SqlText(devin.商品数量) + "', reg_num = '" + SqlText(devin.数量单位) + "', unit_price = '" + SqlText(devin.商品单价) + "', equip_nums = '" + SqlText(model.CommCode) + "',dec_num1='" + SqlText(devin.订舱数量) + "',reg_num1='" + SqlText(devin.规格型号) + "',lading_bill_num='" + SqlText(devin.箱号) + "'  WHERE id = '" + SqlText(model.Id) + "' and invoice_unit_code='" + SqlText(devin.商品编号) + "'");
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
                System.TimeSpan tsUse = new TimeSpan();
                tsUse = System.DateTime.Now - dtStart;
                Result<Int32> CmResult = new Result<Int32>();
                CmResult = (CommonOperate.saveCmCodeLog(DateTime.Now, tsUse.TotalMilliseconds, DBLib.OperateCode.取进件清单列表(Global.DbPath, "", "[main_order_no],[file_name],[work_no],[main_order_no]").entities.Count));
            }));
            thread.IsBackground = true;
            thread.Start();
        }

        #region 初始化
        /// <summary>
        /// Ensures Global.SbSysPath names an existing folder and derives Global.SbSysDbPath from
        /// it, asking the user for a file when the stored folder is missing.
        /// </summary>
        private void checkSbSysPath()
        {

            if (System.IO.Directory.Exists(Global.SbSysPath))
            {
                // The database path is always the folder joined with a fixed file name, so it is
                // rebuilt whenever SbSysPath changes.
                Global.SbSysDbPath = System.IO.Path.Combine(Global.SbSysPath, "业务数据库DB.sqlite");
                bool bResult = GetSbType(Global.TsDbPath);
                if (!bResult)
                {
                    if (System.IO.File.Exists(Global.SbSysDbPath))
                    {
                        GetSbType(Global.SbSysDbPath);
                    }
                }
            }
            else
            {
                // Tells the user the stored folder is missing, then shows a file dialog; the
                // folder is taken from whichever file the user picks.
                UI.MessageBoxES.Show("亲，在" + Global.SbSysPath + "路径下获取不到申报数据，现在将重新选择执行文件的位置", "提示");
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.ShowDialog();
                // A cancelled dialog leaves FileName empty, File.Exists returns false for it, and
                // the else branch below ends the program.
                if (System.IO.File.Exists(ofd.FileName))
                {
                    // Only the containing folder is kept; for a chosen file D:\app\run.exe,
                    // SbSysPath becomes D:\app and SbSysDbPath becomes that folder joined with the
                    // fixed database file name.
                    Global.SbSysPath = System.IO.Path.GetDirectoryName(ofd.FileName);
                    Global.SbSysDbPath = System.IO.Path.Combine(Global.SbSysPath, "业务数据库DB.sqlite");
                    bool bResult = GetSbType(Global.TsDbPath);
                    if (!bResult)
                    {
                        if (System.IO.File.Exists(Global.SbSysDbPath))
                        {
                            GetSbType(Global.SbSysDbPath);
                        }
                    }
                }
                else
                {
                    UI.MessageBoxES.Show("亲，没有获取到申报数据库文件路径信息，程序即将退出", "提示");
                    // Exits the whole process with code 0 right after the message; the main window
                    // never finishes loading.
                    Environment.Exit(0);
                }
            }
        }

        private bool GetSbType(string dbPath)
        {
            return true;
        }

        private bool initProduct()
        {
            #region 取消

            #endregion

            return true;
        }

        //初始化用户权限
        private void initPrivilege()
        {
            // With a non-empty privilege list, each item's visibility depends on whether any entry
            // carries that item's code; the two free-goods import items also require IsAdmin on
            // the matching entry. An empty or null list falls to the else branch.
            if (Global.PrivilegeList != null && Global.PrivilegeList.Count > 0)
            {
                bbiIndex.Visibility = Global.PrivilegeList.Where(x => x.Code == "BgdDown_Index").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiCkbgd.Visibility = Global.PrivilegeList.Where(x => x.Code == "BgdDown_Dec").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiJkbgd.Visibility = Global.PrivilegeList.Where(x => x.Code == "BgdDown_Dsp").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiStatistics.Visibility = Global.PrivilegeList.Where(x => x.Code == "BgdDown_Statistics").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiValbeRex.Visibility = Global.PrivilegeList.Where(x => x.Code == "BgdDown_Tax").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiInvoiceCheck.Visibility = Global.PrivilegeList.Where(x => x.Code == "BgdDown_InvoiceCheck").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiInvoice.Visibility = Global.PrivilegeList.Where(x => x.Code == "BgdDown_Invoice").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiGhs.Visibility = Global.PrivilegeList.Where(x => x.Code == "BgdDown_Ghs").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiWsbBgd.Visibility = Global.PrivilegeList.Where(x => x.Code == "BgdDown_Wsb_Bgd").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiSbBgd.Visibility = Global.PrivilegeList.Where(x => x.Code == "BgdDown_Sb_Bgd").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiSbFkData.Visibility = Global.PrivilegeList.Where(x => x.Code == "BgdDown_Fk_Bgd").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiNoZysp.Visibility = Global.PrivilegeList.Where(x => x.Code == "BgdDown_Import" && x.IsAdmin == true).Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiQyZysp.Visibility = Global.PrivilegeList.Where(x => x.Code == "BgdDown_Import" && x.IsAdmin == true).Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiLabel.Visibility = Global.PrivilegeList.Where(x => x.Code == "QredPrint").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiSH.Visibility = Global.PrivilegeList.Where(x => x.Code == "SHPrint").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiFh.Visibility = Global.PrivilegeList.Where(x => x.Code == "FhPrint").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                // In this branch the settings item is always hidden, whatever the list contains.
                bbiSet.Visibility = BarItemVisibility.Never;
                bbiHuiLv.Visibility = Global.PrivilegeList.Where(x => x.Code == "BgdDown_Set").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
                bbiShare.Visibility = Global.PrivilegeList.Where(x => x.Code == "BgdDown_Share").Any() ? BarItemVisibility.Never : BarItemVisibility.Always;
            }
            else
            {
                // With a null or empty privilege list every item, the settings item included, is
                // made visible; the click handlers still check rights separately.
                bbiIndex.Visibility = BarItemVisibility.Always;
                bbiCkbgd.Visibility = BarItemVisibility.Always;
                bbiJkbgd.Visibility = BarItemVisibility.Always;
                bbiStatistics.Visibility = BarItemVisibility.Always;
                bbiValbeRex.Visibility = BarItemVisibility.Always;
                bbiInvoiceCheck.Visibility = BarItemVisibility.Always;
                bbiInvoice.Visibility = BarItemVisibility.Always;
                bbiGhs.Visibility = BarItemVisibility.Always;
                bbiWsbBgd.Visibility = BarItemVisibility.Always;
                bbiSbBgd.Visibility = BarItemVisibility.Always;
                bbiSbFkData.Visibility = BarItemVisibility.Always;
                bbiNoZysp.Visibility = BarItemVisibility.Always;
                bbiQyZysp.Visibility = BarItemVisibility.Always;
                bbiLabel.Visibility = BarItemVisibility.Always;
                bbiSH.Visibility = BarItemVisibility.Always;
                bbiFh.Visibility = BarItemVisibility.Always;
                bbiSet.Visibility = BarItemVisibility.Always;
                bbiHuiLv.Visibility = BarItemVisibility.Always;
                bbiShare.Visibility = BarItemVisibility.Always;
            }
        }
        //初始化用户信息
        private void initAgentInfo()
        {
            // Looks up the company by the product code passed to the constructor; on success the
            // returned Agent is kept for the modules opened later.
            Result<Agent> agentResult = CommonOperate.getCompanyDetail(this.CpCode);
            if (Global.GetResultIsSuccess(agentResult))
            {
                this.agent = agentResult.Data;
            }
            else
            {
                // On failure only the server message is shown; loading goes on and this.agent
                // stays null.
                UI.MessageBoxES.Show(agentResult.Msg, "获取客户信息", UI.PopupButtons.OK, UI.PopupIcon.Error);
            }
        }
        #endregion

        #region 系统帮助

        private void bbiHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFrm(new Frms.BgdDown.frmFeedBack(this.agent, "反馈邮件", null, null));
        }

        /// <summary>
        /// Copies the tax number shown in this status item; Clear runs first so only the text
        /// format is left on the clipboard.
        /// </summary>
        private void barStaticItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetData(DataFormats.Text, Global.PID + Global.CMCode);
            UI.MessageBoxES.Show("已经复制税号", "提示");
        }

        /// <summary>
        /// Copies the server address shown in this status item.
        /// </summary>
        private void barStaticItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetData(DataFormats.Text, Global.ServerIp);
            UI.MessageBoxES.Show("已经复制服务器地址", "提示");
        }


        /// <summary>
        /// Opens the tax decimal point tool through BgdLoginBLL.OpenQh; this handler does not check
        /// a privilege at click time.
        /// </summary>
        private void bbiValbeRex_ItemClick(object sender, ItemClickEventArgs e)
        {
            BgdOperate.BgdLoginBLL.OpenQh();
        }
        #endregion

        /// <summary>
        /// Shows a module form. Top-level forms are registered in an ObjectStorage and shown
        /// without an owner; other forms are shown owned by this window.
        /// </summary>
        private void OpenFrm(Form frm)
        {
            // A new storage object for every call; the closing handler below captures this same
            // instance to remove the entry.
            DBLib.ObjectStorage os = new DBLib.ObjectStorage();
            if (frm.TopLevel)
            {
                // Added before Show so the entry is removed however the form is closed, keyed by
                // frm.Name, the same name it is registered under below.
                frm.FormClosing += new FormClosingEventHandler((b, c) =>
                {
                    os.Delete(frm.Name);
                    // Only for a frmSzlsh whose openMailOnClose flag is set at closing time does the mail
                    // client open.
                    if (frm is Frms.BgdDown.frmSzlsh)
                    {
                        if ((frm as Frms.BgdDown.frmSzlsh).openMailOnClose)
                        {
                            // The mailto link is started on a background thread, so the form can
                            // close without waiting for the mail client; the body carries the tax
                            // number and blank lines for the user to fill in.
                            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(delegate ()
                            {
                                //调用默认客户端打开邮件，并写入收件人地址，抄送地址，邮件主题，邮件正文
                                System.Diagnostics.Process.Start(@"mailto:指尖平台技术支持<support@helpdesk.example>?cc=&subject=&body=" + System.Uri.EscapeDataString("税号：" + Global.PID + "\r\n问题描述：\r\n提交人：\r\nTEL：\r\n\r\n\r\n请在此邮件末尾附上相关截图，谢谢您的支持！").Replace("\r\n", Environment.NewLine));
                            }));
                            thread.IsBackground = true;
                            thread.Start(); //启动线程
                        }
                    }
                });
                // Registered before Show, so the entry exists while the form is open.
                os.AddTopLevelForm(frm);
                frm.Show();
            }
            else
                frm.Show(this);
        }

        /// <summary>
        /// Shows the wait dialog with the default "request in progress" text.
        /// </summary>
        public void CreateWaitDialog()
        {
            this.CreateWaitDialog("请求正在进行中");
        }

        /// <summary>
        /// Opens the shared DevExpress wait form, then sets its text; SplashScreenManager.Default
        /// only refers to that form once ShowForm has run, so the other wait-dialog methods must
        /// come after this one.
        /// </summary>
        public void CreateWaitDialog(string description)
        {
            SplashScreenManager.ShowForm(typeof(BgdOperate.WaitDialogForm.frmWaitForm), true, true);
            SplashScreenManager.Default.SetWaitFormDescription(description);
        }

        public void SetWaitDialogCaption(string caption)
        {
            SplashScreenManager.Default.SetWaitFormCaption(caption);
        }

        public void SetWaitDialogDescription(string description)
        {
            SplashScreenManager.Default.SetWaitFormDescription(description);
        }

        public void CloseWaitDialog()
        {
            SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Shows the wait dialog for the whole run of fun on the calling thread, closes it, then
        /// returns fun's result; for example ShowWaitDialog("loading", () =&gt; 5) returns 5 once
        /// the dialog is gone.
        /// </summary>
        public T ShowWaitDialog<T>(string description, Func<T> fun)
        {
            CreateWaitDialog(description);
            T result = fun();
            CloseWaitDialog();
            return result;
        }

        #region 栏目功能
        /// <summary>
        /// Like the other module buttons, checks the privilege code again at click time, so hiding
        /// the item is not the only check; without the right, a fixed message is shown and nothing
        /// opens.
        /// </summary>
        private void bbiIndex_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _Privilege = BgdOperate.PrivilegeBLL.判断菜单权限("BgdDown_Index");
            if (_Privilege)
            {
                // The home form gets the tax number, company name, the agent from load and the
                // ribbon search box, which it can then use.
                OpenFrm(new Frms.BgdDown.frmIndex(Global.PID, Global.CMName, this.agent, ribbon.SearchEditItem));
            }
            else
            {
                UI.MessageBoxES.Show("暂无权限操作此功能，请联系超级管理员操作授权", "提示");
            }


        }

        private void bbiCkbgd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _Privilege = BgdOperate.PrivilegeBLL.判断菜单权限("BgdDown_Dec");
            if (_Privilege)
            {
                // The export declaration form gets the login token from the constructor and null
                // as its first argument.
                OpenFrm(new frmBgdDown() { BgdDownType = BgdDownType.合格清单 });
            }
            else
            {
                UI.MessageBoxES.Show("暂无权限操作此功能，请联系超级管理员操作授权", "提示");
            }

        }

        private void bbiJkbgd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _Privilege = BgdOperate.PrivilegeBLL.判断菜单权限("BgdDown_Dsp");
            if (_Privilege)
            {
                OpenFrm(new frmBgdDown() { BgdDownType = BgdDownType.Shadow });
            }
            else
            {
                UI.MessageBoxES.Show("暂无权限操作此功能，请联系超级管理员操作授权", "提示");
            }
        }

        /// <summary>
        /// Signs in to declaration sharing: asks the server for a share user for this tax number,
        /// builds a page address from the answer and opens it in frmBgdShare.
        /// </summary>
        private void bbiShare_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _Privilege = BgdOperate.PrivilegeBLL.判断菜单权限("BgdDown_Share");

            if (_Privilege)
            {
                // The wait dialog stays up while the server call runs, and is closed after either
                // branch.
                CreateWaitDialog("正在登录报关共享功能");
                try
                {
                // The number comes from Global.CMNo when it is set; otherwise it is PID followed
                // by two characters of CMCode starting at index 2. For PID "1234" and CMCode
                // "AB05X", that gives "123405" and the value 123405.
                long cmNo = string.IsNullOrEmpty(Global.CMNo) ? Convert.ToInt64(Global.PID + Global.CMCode.Substring(2, 2)) : Convert.ToInt64(Global.CMNo);
                // The key sent is the tax number, PID followed by CMCode, the same value shown in
                // the status bar.
                var shareInfo = RemoteCallCenterService.GetShareInfo<ShareInfoRM>(Global.PID + Global.CMCode, cmNo);
                // Both a "success" code and a non-null Data are needed before the user id, token
                // and local number are read from it.
                if (shareInfo.Code == "success" && shareInfo.Data != null)
                {
                    string userId = shareInfo.Data.UserId;
                    string userToken = shareInfo.Data.UserToken;
                    var _LocalCmNo = shareInfo.Data.LocalCmNo;
                    // Builds the page address from the configured base URL, the share user number,
                    // id and token, the app's WeChat app id and the URL-encoded login token.
                    var shareUrl = CopyrightProvider.Provider.GlobalParameter.TPLSURL + $"/app/child?&userno={_LocalCmNo}&userid={userId}&usertoken={userToken}&wx_appid={Global.CurrentApp.WxAppId}&code={ System.Web.HttpUtility.UrlEncode ( Global.Token)}";
                    OpenFrm(new frmAD() { Url = shareUrl });                 
                }
                else
                {
                    // On failure the agent mode is set to selfAgent before the server's reason is
                    // shown.
                    UI.UiConfig.Instance.agentMode = InitAgentMode.selfAgent;
                    UI.MessageBoxES.Show($"获取专用客户端配置信息失败,原因:{shareInfo.Message}", "提示");
                }
                }
                finally
                {
                    CloseWaitDialog();
                }

            }
            else
            {
                UI.MessageBoxES.Show("暂无权限操作此功能，请联系超级管理员操作授权", "提示");
            }
        }

        private void bbiInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _Privilege = BgdOperate.PrivilegeBLL.判断菜单权限("BgdDown_Invoice");
            if (_Privilege)
            {
                OpenFrm(new frmImportFp());
            }
            else
            {
                UI.MessageBoxES.Show("暂无权限操作此功能，请联系超级管理员操作授权", "提示");
            }

        }

        private void bbiStatistics_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _Privilege = BgdOperate.PrivilegeBLL.判断菜单权限("BgdDown_Statistics");
            if (_Privilege)
            {
                OpenFrm(new Frms.BgdDown.frmStatistics());
            }
            else
            {
                UI.MessageBoxES.Show("暂无权限操作此功能，请联系超级管理员操作授权", "提示");
            }
        }

        private void bbiGhs_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _Privilege = BgdOperate.PrivilegeBLL.判断菜单权限("BgdDown_Ghs");
            if (_Privilege)
            {
                OpenFrm(new Frms.BgdDown.frmGhs());
            }
            else
            {
                UI.MessageBoxES.Show("暂无权限操作此功能，请联系超级管理员操作授权", "提示");
            }
        }

        /// <summary>
        /// Only shows a message asking the user to contact the administrator; no form opens.
        /// </summary>
        private void bbiMakeInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            UI.MessageBoxES.Show("请联系管理员确认", "提示");
        }

        private void bbiWsbBgd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _Privilege = BgdOperate.PrivilegeBLL.判断菜单权限("BgdDown_Wsb_Bgd");
            if (_Privilege)
            {
                OpenFrm(new Frms.BgdDown.frmUnsentDec());
            }
            else
            {
                UI.MessageBoxES.Show("暂无权限操作此功能，请联系超级管理员操作授权", "提示");
            }
        }

        private void bbiSbBgd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _Privilege = BgdOperate.PrivilegeBLL.判断菜单权限("BgdDown_Sb_Bgd");
            if (_Privilege)
            {
                OpenFrm(new Frms.BgdDown.frmSbdec());
            }
            else
            {
                UI.MessageBoxES.Show("暂无权限操作此功能，请联系超级管理员操作授权", "提示");
            }
        }

        /// <summary>
        /// Opens the equipment inspection form with the same register-and-remove pattern as
        /// OpenFrm, always as a new top-level form without an owner.
        /// </summary>
        private void bbiInvoiceCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _Privilege = BgdOperate.PrivilegeBLL.判断菜单权限("BgdDown_InvoiceCheck");
            if (_Privilege)
            {
                //子同一个页面 加载多个usercontrol，lockupeditor鼠标滚动，会失去操作，解决方法新窗口呢重新加载usercontrol有座机制清空对应列表，暂时实现
                frmMakeInvoiceByZj child = new frmMakeInvoiceByZj();
                // The storage instance is captured by the closing handler, so removal uses the
                // same object the form was added through.
                DBLib.ObjectStorage os = new DBLib.ObjectStorage();
                child.FormClosing += new FormClosingEventHandler((p, q) =>
                {
                    os.Delete(child.Name);
                });


                os.AddTopLevelForm(child);
                child.Show();

            }
            else
            {
                UI.MessageBoxES.Show("暂无权限操作此功能，请联系超级管理员操作授权", "提示");
            }
        }

        private void bbiSbFkData_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _Privilege = BgdOperate.PrivilegeBLL.判断菜单权限("BgdDown_Fk_Bgd");
            if (_Privilege)
            {
                OpenFrm(new frmWebUpdateSbFk());
            }
            else
            {
                UI.MessageBoxES.Show("暂无权限操作此功能，请联系超级管理员操作授权", "提示");
            }
        }
        #endregion


        private void bbiSet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 系统设置 is a modal dialog: 保存 closes it with DialogResult.Yes.
            new frmSeting().ShowDialog(this);
        }

        private void bbiHuiLv_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFrm(new Frms.BgdDown.frmExchange());
        }

        private void bbiAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFrm(new Frms.BgdDown.frmAbout());
        }

        private void bbiFeedback_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void ribbon_MouseMove(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Removes every registered top-level form from storage, then ends the process, which also
        /// closes any other open module windows and stops background threads.
        /// </summary>
        private void frmMainNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            DBLib.ObjectStorage os = new DBLib.ObjectStorage();
            os.DeleteTopLevelForm();
            // Ends the process here rather than letting the form close normally, so nothing after
            // the FormClosing event runs.
            Environment.Exit(0);
        }

        private void bbiImportSbfkfile_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// The click check uses only the BgdDown_Import code, while the visibility rule in
        /// initPrivilege also looks at IsAdmin.
        /// </summary>
        private void bbiNoZysp_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _Privilege = BgdOperate.PrivilegeBLL.判断菜单权限("BgdDown_Import");
            if (_Privilege)
            {
                OpenFrm(new Frms.BgdDown.frmUnZYSPData());
            }
            else
            {
                UI.MessageBoxES.Show("暂无权限操作此功能，请联系超级管理员操作授权", "提示");
            }
        }

        /// <summary>
        /// Checks the same BgdDown_Import code as the other free-goods import item, but opens the
        /// company import form.
        /// </summary>
        private void bbiQyZysp_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _Privilege = BgdOperate.PrivilegeBLL.判断菜单权限("BgdDown_Import");
            if (_Privilege)
            {
                OpenFrm(new Frms.BgdDown.frmZySpData());
            }
            else
            {
                UI.MessageBoxES.Show("暂无权限操作此功能，请联系超级管理员操作授权", "提示");
            }
        }

        /// <summary>
        /// The label, delivery, release and remote review print forms open without a click-time
        /// privilege check.
        /// </summary>
        private void bbiLabel_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFrm(new Frms.BgdDown.frmLabel());
        }

        private void bbiSH_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFrm(new Frms.BgdDown.frmThzd());
        }

        private void bbiFh_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFrm(new Frms.BgdDown.frmFhd());
        }

        private void btnYqsh_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFrm(new Frms.BgdDown.frmYqsh());
        }

        /// <summary>
        /// Uploads a local declaration file: saves the source file, reads its declaration number
        /// and type, records an import entry and runs parsing on it. Any exception along the way is
        /// logged with the error code 4031005 and shown to the user.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            //报关业务查询申报文件
            Result<bool> _HaveRight = CommonOperate.CheckRight("BgdDown_Sb_Bgd");
            // Uses CommonOperate.CheckRight, not PrivilegeBLL like the other buttons; a false Data
            // ends the handler before any dialog opens.
            if (! _HaveRight.Data)
            {
                UI.MessageBoxES.Show("暂无权限操作此功能，请联系超级管理员操作授权", "提示"); return;
            }
            // The using block disposes of the dialog once the upload ends, whether it worked or
            // threw.
            using (OpenFileDialog _OFD = new OpenFileDialog() { Filter = "文本文件|*.*"})
            {
                if(_OFD.ShowDialog()==DialogResult.OK)
                {
                    // This id tags the saved source file; it becomes ExtId on the import record
                    // and keys the error log, while the record gets its own new Guid.
                    string Uuid = Guid.NewGuid().ToString();//源XML文件保存下来的ID
                    string sbNO = String.Empty;
                    string declareCustomsTypeCode = string.Empty;
                                   string _FullName = string.Empty;
                    try
                    {
                         _FullName = _OFD.FileName;
                        // The source file is saved under Uuid before parsing, so a failure after
                        // this point leaves the saved copy behind.
                        ImpRemoteSbFiles.ImpXml(_FullName, Uuid);

                        //申报编号
                        sbNO  = ImpRemoteSbFiles.GetReportNoFromErrFile(_FullName);
                        //申报类别
                          declareCustomsTypeCode = ImpRemoteSbFiles.GetReportTypeFromErrFile(_FullName);
                        //文件类型
                        string fileType = new System.IO.FileInfo(_FullName).Extension;
                        // An empty or whitespace number or type stops the upload through the catch
                        // below, before any import record is written.
                        if (string.IsNullOrWhiteSpace(sbNO) || string.IsNullOrWhiteSpace(declareCustomsTypeCode))
                            throw new Exception("申报单文件解析失败！");

                        // ReceiverType is "1" only for type "I", otherwise "2". ProcNo is the
                        // second piece of the path split on braces: D:\in\dec{P001}.xml splits
                        // into "D:\in\dec", "P001" and ".xml", giving "P001". A path without
                        // braces throws IndexOutOfRangeException, which the catch handles.
                        ImportBoList importRecord = new ImportBoList()
                        {
                            Uuid = Guid.NewGuid().ToString(),
                            ExtId = Uuid,
                            FileName = System.IO.Path.GetFileName(_FullName),
                            FileType = fileType,
                            ProcNo = _FullName.Split(new[] { '{', '}' }, StringSplitOptions.RemoveEmptyEntries)[1],
                            SourceType = "6",
                            SysType = "BGD",
                            UpoadTime = System.DateTime.Now.ToString(),
                            ReceiverType = declareCustomsTypeCode == "I" ? "1" : "2",
                            UserID = Global.ActiveAgent.ID.ToString(),
                            UploadUserID = Global.ActiveAgent.ID.ToString(),
                            UploadUserName = Global.ActiveAgent.Name,
                            GenerateMethod = "CohJJSBGD",
                            MainOrderNo = sbNO,

                        };


                       // Stores the file together with the import record built above, and passes
                       // null as the third argument.
                       CommonOperate.saveFileAndImportRecordAndEntityList(_FullName, importRecord, null);

                        // Parsing is driven by the same ProcNo stored on the import record, so the
                        // two stay matched.
                        Parsing.ParsingMainProcess process = new Parsing.ParsingMainProcess(importRecord.ProcNo);
                        process.ExProcess();



                    }
                    catch (Exception ex)
                    {
                        //执行异常，抛出异常到前台。异常记录在数据库中。
                        var camErr = CommonOperate.addOperateError(Uuid, "BgdDown", sbNO, "", "4031005", "申报单文件上传,处理源文件时异常，" + ex.Message + "。" + ex.StackTrace);
                        // The message includes the stack trace; sbNO in the logged error is empty
                        // if the failure came before the number was read.
                        UI.MessageBoxES.Show("申报单文件上传,处理源文件时异常，" + ex.Message + "。" + ex.StackTrace, "操作提示");
                    }
                }
            }
        }

        /// <summary>
        /// Disposes of the designer component container, then lets the base form release the ribbon
        /// and its other controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiIndex = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStatistics = new DevExpress.XtraBars.BarButtonItem();
            this.bbiHuiLv = new DevExpress.XtraBars.BarButtonItem();
            this.bbiValbeRex = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSet = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCkbgd = new DevExpress.XtraBars.BarButtonItem();
            this.bbiJkbgd = new DevExpress.XtraBars.BarButtonItem();
            this.bbiWsbBgd = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSbBgd = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSbFkData = new DevExpress.XtraBars.BarButtonItem();
            this.bbiInvoiceCheck = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNoZysp = new DevExpress.XtraBars.BarButtonItem();
            this.bbiQyZysp = new DevExpress.XtraBars.BarButtonItem();
            this.bbiInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGhs = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMakeInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.bbiHelper = new DevExpress.XtraBars.BarButtonItem();
            this.bbiShare = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLabel = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSH = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFh = new DevExpress.XtraBars.BarButtonItem();
            this.btnYqsh = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgHelper = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.bbiCpName = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.rgbiSkins = new DevExpress.XtraBars.RibbonGalleryBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.ExpandCollapseItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bbiAbout,
            this.barButtonItem2,
            this.bbiIndex,
            this.bbiStatistics,
            this.bbiHuiLv,
            this.bbiValbeRex,
            this.bbiSet,
            this.bbiCkbgd,
            this.bbiJkbgd,
            this.bbiWsbBgd,
            this.bbiSbBgd,
            this.bbiSbFkData,
            this.bbiInvoiceCheck,
            this.bbiNoZysp,
            this.bbiQyZysp,
            this.bbiInvoice,
            this.bbiGhs,
            this.bbiMakeInvoice,
            this.bbiHelper,
            this.bbiShare,
            this.bbiLabel,
            this.bbiSH,
            this.bbiFh,
            this.btnYqsh,
            this.bbiCpName,
            this.barStaticItem2,
            this.barStaticItem1,
            this.rgbiSkins});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 269;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 350;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.ribbonPage5,
            this.ribbonPage3});
            this.ribbon.ShowMergedItemsMode = DevExpress.XtraBars.Ribbon.ShowMergedItemsMode.Always;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hidden;
            this.ribbon.Size = new System.Drawing.Size(1159, 149);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // bbiAbout
            // 
            this.bbiAbout.Caption = "关于";
            this.bbiAbout.Id = 113;
            this.bbiAbout.ImageOptions.ImageIndex = 18;
            this.bbiAbout.Name = "bbiAbout";
            this.bbiAbout.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAbout_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "报关收发";
            this.barButtonItem2.Id = 208;
            this.barButtonItem2.ImageOptions.LargeImage = global::BgdDown.Properties.Resources._export;
            this.barButtonItem2.ImageOptions.LargeImageIndex = 10;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // bbiIndex
            // 
            this.bbiIndex.Caption = "首页";
            this.bbiIndex.Id = 176;
            this.bbiIndex.ImageOptions.LargeImage = global::BgdDown.Properties.Resources._3;
            this.bbiIndex.ImageOptions.LargeImageIndex = 2;
            this.bbiIndex.Name = "bbiIndex";
            this.bbiIndex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiIndex_ItemClick);
            // 
            // bbiStatistics
            // 
            this.bbiStatistics.Caption = "统计分析";
            this.bbiStatistics.Id = 180;
            this.bbiStatistics.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.Statistic;
            this.bbiStatistics.ImageOptions.LargeImageIndex = 6;
            this.bbiStatistics.Name = "bbiStatistics";
            this.bbiStatistics.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStatistics_ItemClick);
            // 
            // bbiHuiLv
            // 
            this.bbiHuiLv.Caption = "税费汇率";
            this.bbiHuiLv.Id = 189;
            this.bbiHuiLv.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.Exchange;
            this.bbiHuiLv.ImageOptions.LargeImageIndex = 9;
            this.bbiHuiLv.Name = "bbiHuiLv";
            this.bbiHuiLv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHuiLv_ItemClick);
            // 
            // bbiValbeRex
            // 
            this.bbiValbeRex.Caption = "稅\r\n小数点";
            this.bbiValbeRex.Id = 267;
            this.bbiValbeRex.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.ValbeRex;
            this.bbiValbeRex.ImageOptions.LargeImageIndex = 7;
            this.bbiValbeRex.Name = "bbiValbeRex";
            this.bbiValbeRex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiValbeRex_ItemClick);
            // 
            // bbiSet
            // 
            this.bbiSet.Caption = "系统设置";
            this.bbiSet.Id = 190;
            this.bbiSet.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.Sys_Set;
            this.bbiSet.ImageOptions.LargeImageIndex = 0;
            this.bbiSet.Name = "bbiSet";
            this.bbiSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSet_ItemClick);
            // 
            // bbiCkbgd
            // 
            this.bbiCkbgd.Caption = "出口报关单";
            this.bbiCkbgd.Id = 206;
            this.bbiCkbgd.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.Souce_32_13;
            this.bbiCkbgd.ImageOptions.LargeImageIndex = 8;
            this.bbiCkbgd.Name = "bbiCkbgd";
            this.bbiCkbgd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCkbgd_ItemClick);
            // 
            // bbiJkbgd
            // 
            this.bbiJkbgd.Caption = "进口报关单";
            this.bbiJkbgd.Id = 207;
            this.bbiJkbgd.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.Souce_32;
            this.bbiJkbgd.ImageOptions.LargeImageIndex = 1;
            this.bbiJkbgd.Name = "bbiJkbgd";
            this.bbiJkbgd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiJkbgd_ItemClick);
            // 
            // bbiWsbBgd
            // 
            this.bbiWsbBgd.Caption = "未申报报关单";
            this.bbiWsbBgd.Id = 218;
            this.bbiWsbBgd.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.doc_24;
            this.bbiWsbBgd.ImageOptions.LargeImageIndex = 19;
            this.bbiWsbBgd.Name = "bbiWsbBgd";
            this.bbiWsbBgd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWsbBgd_ItemClick);
            // 
            // bbiSbBgd
            // 
            this.bbiSbBgd.Caption = "申报报关单";
            this.bbiSbBgd.Id = 268;
            this.bbiSbBgd.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.doc_24;
            this.bbiSbBgd.ImageOptions.LargeImageIndex = 19;
            this.bbiSbBgd.Name = "bbiSbBgd";
            this.bbiSbBgd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSbBgd_ItemClick);
            // 
            // bbiSbFkData
            // 
            this.bbiSbFkData.Caption = "申报反馈";
            this.bbiSbFkData.Id = 255;
            this.bbiSbFkData.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.doc_32_10;
            this.bbiSbFkData.ImageOptions.LargeImageIndex = 16;
            this.bbiSbFkData.Name = "bbiSbFkData";
            this.bbiSbFkData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSbFkData_ItemClick);
            // 
            // bbiInvoiceCheck
            // 
            this.bbiInvoiceCheck.Caption = "设备查验";
            this.bbiInvoiceCheck.CloseSubMenuOnClick = true;
            this.bbiInvoiceCheck.Id = 220;
            this.bbiInvoiceCheck.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.file_32;
            this.bbiInvoiceCheck.ImageOptions.LargeImageIndex = 25;
            this.bbiInvoiceCheck.Name = "bbiInvoiceCheck";
            this.bbiInvoiceCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiInvoiceCheck_ItemClick);
            // 
            // bbiNoZysp
            // 
            this.bbiNoZysp.Caption = "外报关单\r\n自由商品导入";
            this.bbiNoZysp.Id = 254;
            this.bbiNoZysp.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.xls_24_30;
            this.bbiNoZysp.ImageOptions.LargeImageIndex = 11;
            this.bbiNoZysp.Name = "bbiNoZysp";
            this.bbiNoZysp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNoZysp_ItemClick);
            // 
            // bbiQyZysp
            // 
            this.bbiQyZysp.Caption = "企业\r\n自由商品导入";
            this.bbiQyZysp.Id = 257;
            this.bbiQyZysp.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.xls_24_30;
            this.bbiQyZysp.ImageOptions.LargeImageIndex = 11;
            this.bbiQyZysp.Name = "bbiQyZysp";
            this.bbiQyZysp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQyZysp_ItemClick);
            // 
            // bbiInvoice
            // 
            this.bbiInvoice.Caption = "发票\r\n导入列表";
            this.bbiInvoice.Id = 221;
            this.bbiInvoice.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.file_32;
            this.bbiInvoice.ImageOptions.LargeImageIndex = 17;
            this.bbiInvoice.Name = "bbiInvoice";
            this.bbiInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiInvoice_ItemClick);
            // 
            // bbiGhs
            // 
            this.bbiGhs.Caption = "供货商\r\n资料维护";
            this.bbiGhs.Id = 245;
            this.bbiGhs.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.open_24;
            this.bbiGhs.ImageOptions.LargeImageIndex = 22;
            this.bbiGhs.Name = "bbiGhs";
            this.bbiGhs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGhs_ItemClick);
            // 
            // bbiMakeInvoice
            // 
            this.bbiMakeInvoice.Caption = "生成发票";
            this.bbiMakeInvoice.Id = 246;
            this.bbiMakeInvoice.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.access_24;
            this.bbiMakeInvoice.ImageOptions.LargeImageIndex = 21;
            this.bbiMakeInvoice.Name = "bbiMakeInvoice";
            this.bbiMakeInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMakeInvoice_ItemClick);
            // 
            // bbiHelper
            // 
            this.bbiHelper.Caption = "帮助";
            this.bbiHelper.Id = 124;
            this.bbiHelper.ImageOptions.ImageIndex = 15;
            this.bbiHelper.Name = "bbiHelper";
            this.bbiHelper.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiHelper.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHelp_ItemClick);
            // 
            // bbiShare
            // 
            this.bbiShare.Caption = "报关\r\n共享";
            this.bbiShare.Id = 226;
            this.bbiShare.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.Public;
            this.bbiShare.ImageOptions.LargeImageIndex = 26;
            this.bbiShare.Name = "bbiShare";
            this.bbiShare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiShare_ItemClick);
            // 
            // bbiLabel
            // 
            this.bbiLabel.Caption = "二维码打印";
            this.bbiLabel.Id = 236;
            this.bbiLabel.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.xls_32_10;
            this.bbiLabel.ImageOptions.LargeImageIndex = 28;
            this.bbiLabel.Name = "bbiLabel";
            this.bbiLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLabel_ItemClick);
            // 
            // bbiSH
            // 
            this.bbiSH.Caption = "提货单打印";
            this.bbiSH.Id = 258;
            this.bbiSH.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.layeredup_32;
            this.bbiSH.ImageOptions.LargeImageIndex = 23;
            this.bbiSH.Name = "bbiSH";
            this.bbiSH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSH_ItemClick);
            // 
            // bbiFh
            // 
            this.bbiFh.Caption = "放行调令打印";
            this.bbiFh.Id = 260;
            this.bbiFh.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.beaker_32;
            this.bbiFh.ImageOptions.LargeImageIndex = 24;
            this.bbiFh.Name = "bbiFh";
            this.bbiFh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFh_ItemClick);
            // 
            // btnYqsh
            // 
            this.btnYqsh.Caption = "遥控\r\n审核";
            this.btnYqsh.Id = 263;
            this.btnYqsh.ImageOptions.LargeImage = global::BgdDown.Properties.Resources.support_32;
            this.btnYqsh.ImageOptions.LargeImageIndex = 27;
            this.btnYqsh.Name = "btnYqsh";
            this.btnYqsh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYqsh_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Appearance.Caption.Options.UseImage = true;
            this.ribbonPage1.Appearance.Caption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ribbonPage1.Appearance.Caption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ribbonPage1.Appearance.PageClient.Options.UseImage = true;
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup10});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "报关";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiIndex);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiStatistics);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiValbeRex);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiHuiLv);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiSet);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiShare);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiHelper);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiAbout);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "菜单操作";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiCkbgd);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiJkbgd);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiWsbBgd);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiSbBgd);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "报关单填写";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.bbiLabel);
            this.ribbonPageGroup10.ItemLinks.Add(this.bbiSH);
            this.ribbonPageGroup10.ItemLinks.Add(this.bbiFh);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnYqsh);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.ShowCaptionButton = false;
            this.ribbonPageGroup10.Text = "相关操作";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Appearance.Caption.Options.UseImage = true;
            this.ribbonPage2.Appearance.Caption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ribbonPage2.Appearance.Caption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ribbonPage2.Appearance.PageClient.Options.UseImage = true;
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup3});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "发票";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiInvoiceCheck);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiInvoice);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "设备查验";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.bbiGhs);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbiMakeInvoice);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "购货企业";
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup8});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "进出口归类";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.bbiNoZysp);
            this.ribbonPageGroup7.ItemLinks.Add(this.bbiQyZysp);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.ShowCaptionButton = false;
            this.ribbonPageGroup7.Text = "下载进出口归类";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.ShowCaptionButton = false;
            this.ribbonPageGroup8.Text = "产品更改报关单";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup13,
            this.ribbonPageGroup14,
            this.ribbonPageGroup9,
            this.rpgHelper});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "联网";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.bbiSbFkData);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.ShowCaptionButton = false;
            this.ribbonPageGroup13.Text = "申报查询";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.ShowCaptionButton = false;
            this.ribbonPageGroup14.Text = "进出口申报";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.ShowCaptionButton = false;
            this.ribbonPageGroup9.Text = "转关";
            // 
            // rpgHelper
            // 
            this.rpgHelper.Name = "rpgHelper";
            this.rpgHelper.ShowCaptionButton = false;
            this.rpgHelper.Text = "产品问题反馈";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup12,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6,
            this.ribbonPageGroup11});
            this.ribbonPage4.Name = "ribbonPage4";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.ShowCaptionButton = false;
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.ShowCaptionButton = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.bbiCpName);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem2);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem1);
            this.ribbonStatusBar.ItemLinks.Add(this.rgbiSkins);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 301);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1159, 31);
            // 
            // bbiCpName
            // 
            this.bbiCpName.Caption = "产品名称：";
            this.bbiCpName.Id = 96;
            this.bbiCpName.ImageOptions.ImageIndex = 2;
            this.bbiCpName.Name = "bbiCpName";
            this.bbiCpName.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "简体";
            this.barStaticItem2.Id = 110;
            this.barStaticItem2.ImageOptions.ImageIndex = 41;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.ShowImageInToolbar = false;
            this.barStaticItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticItem2_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "繁體";
            this.barStaticItem1.Id = 111;
            this.barStaticItem1.ImageOptions.ImageIndex = 42;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.ShowImageInToolbar = false;
            this.barStaticItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticItem1_ItemClick);
            // 
            // rgbiSkins
            // 
            this.rgbiSkins.Caption = "皮肤切换";
            this.rgbiSkins.Gallery.ShowItemText = true;
            this.rgbiSkins.Id = 150;
            this.rgbiSkins.Name = "rgbiSkins";
            this.rgbiSkins.ShowImageInToolbar = false;
            // 
            // frmMain
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.ClientSize = new System.Drawing.Size(1159, 332);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "传输软件1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainNew_FormClosing);
            this.Load += new System.EventHandler(this.frmMainNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Also supplies the search box handed to the home form.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem bbiIndex;
        private DevExpress.XtraBars.BarButtonItem bbiCkbgd;
        private DevExpress.XtraBars.BarButtonItem bbiJkbgd;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.BarButtonItem bbiValbeRex;
        private DevExpress.XtraBars.BarButtonItem bbiHelper;
        private DevExpress.XtraBars.BarButtonItem bbiAbout;
        private DevExpress.XtraBars.BarButtonItem bbiSet;
        private DevExpress.XtraBars.BarButtonItem bbiHuiLv;
        private DevExpress.XtraBars.BarButtonItem bbiWsbBgd;
        private DevExpress.XtraBars.BarButtonItem bbiSbBgd;
        private DevExpress.XtraBars.BarButtonItem bbiInvoiceCheck;
        private DevExpress.XtraBars.BarButtonItem bbiInvoice;
        private DevExpress.XtraBars.BarButtonItem bbiGhs;
        private DevExpress.XtraBars.BarButtonItem bbiMakeInvoice;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgHelper;
        private DevExpress.XtraBars.BarButtonItem bbiShare;
        private DevExpress.XtraBars.BarButtonItem bbiStatistics;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.BarStaticItem bbiCpName;
        /// <summary>
        /// Designer caption is replaced at load by the tax number; clicking copies it.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        /// <summary>
        /// Designer caption is replaced at load by the server address; clicking copies it.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.RibbonGalleryBarItem rgbiSkins;
        private DevExpress.XtraBars.BarButtonItem bbiSbFkData;
        private DevExpress.XtraBars.BarButtonItem bbiNoZysp;
        private DevExpress.XtraBars.BarButtonItem bbiQyZysp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem bbiLabel;
        private DevExpress.XtraBars.BarButtonItem bbiSH;
        private DevExpress.XtraBars.BarButtonItem bbiFh;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarButtonItem btnYqsh;
        /// <summary>
        /// The upload button, wired to barButtonItem2_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    }
}
