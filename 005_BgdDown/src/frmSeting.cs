/*
 * Loads the current settings from the session and config.ini into a three-tab dialog, checks the
 * required fields on save, then writes every value to ConfigCodes (and config.ini) and to
 * SessionManager. The print-mode and data-source radio groups are 0-based in the UI and 1-based in
 * storage, so load subtracts one and save adds one. The "print tax rate" checkbox writes
 * config.ini straight away on each change, separately from Save. Loading also queries the local
 * SQLite table KGD_XXB and sets SessionManager.ZdzjFlag and ColumnName, so those change whenever
 * the dialog opens, even if the user cancels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using System.IO;
using BgdCommon;

namespace BgdDown
{
    /// <summary>
    /// Modal settings form: Save closes it with DialogResult.Yes, and Cancel closes it with
    /// DialogResult.Cancel through the button's DialogResult.
    /// </summary>
    public class frmSeting : frmWinBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.TextBox txtPwd;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnEsc;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit txtSCPath;
        private DevExpress.XtraEditors.TextEdit txtWMPath;
        private DevExpress.XtraEditors.SimpleButton btnScPath;
        private DevExpress.XtraEditors.SimpleButton btnWmPath;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnLookPwd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Items map index 0/1/2 to stored ImpWinMode 1/2/3; index 2 (the third item) reveals the
        /// connection-string controls on load.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdoDataType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// Items map index 0/1 to stored PrintType 1/2; index 1 makes the report address and
        /// password required on save.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdoPrintType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit txtFpPassWord;
        private DevExpress.XtraEditors.TextEdit txtFpWebAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton btnShowFpPwd;
        private DevExpress.XtraEditors.SimpleButton btnLookFpWebSbAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txtSqlServerConnStr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Label for the connection string; hidden in the designer and shown only by the load
        /// handler.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.CheckEdit CheckPrintTsl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UpdataUsdAmt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        public frmSeting()
        {
            InitializeComponent();
        }

        private void frmSeting_Load(object sender, EventArgs e)
        {
            // An empty IsPrinttsl value falls back to "False"; any other text must parse as a
            // boolean, or Convert.ToBoolean throws.
            IniFiles ini = new IniFiles(Application.StartupPath + "/config.ini");
            //获取是否打印退税率配置项信息
            bool isPrinttsl = Convert.ToBoolean((String.IsNullOrEmpty(ini.ReadString(null, "IsPrinttsl", "False"))) ? "False" : ini.ReadString(null, "IsPrinttsl", "False"));
            // Changing Checked here raises CheckPrintTsl_CheckedChanged, which writes the same
            // value back to config.ini.
            this.CheckPrintTsl.Checked = isPrinttsl;
            ini = null;
            this.txtSCPath.Text = SessionManager.dbSCPath;
            this.txtWMPath.Text = SessionManager.dbWMPath;
            this.txtPwd.Text = SessionManager.LogPwd;
            // Stored values are 1-based, so PrintType 2 selects index 1 (the second item); a
            // stored 0 gives -1, which selects nothing.
            this.rdoPrintType.SelectedIndex = SessionManager.PrintType-1;
            this.rdoDataType.SelectedIndex = SessionManager.ImpWinMode - 1;
            this.checkEdit_UpdataUsdAmt.Checked = SessionManager.isUpdateUsdAmt;
            this.txtSqlServerConnStr.Text = SessionManager.SqlServerConnStr;
            this.txtFpWebAddress.Text = SessionManager.FpWebAddress;
            this.txtFpPassWord.Text = SessionManager.FpPassword;
            // The address and password boxes are editable only when the second print mode is
            // selected; this is set at load and again whenever the print mode changes.
            txtFpWebAddress.Properties.ReadOnly = txtFpPassWord.Properties.ReadOnly =!(this.rdoPrintType.SelectedIndex ==1);
            this.rdoPrintType.SelectedIndexChanged += (s, a) => txtFpWebAddress.Properties.ReadOnly = txtFpPassWord.Properties.ReadOnly = !(this.rdoPrintType.SelectedIndex == 1);
            // The label and memo start with visibility Never, so they appear only when the third
            // data source is the saved one.
            if (this.rdoDataType.SelectedIndex == 2) {
                layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            //查询海关单证申报标识
            if (ConfigCodes.WindowsCustomsCode==SessionManager.KgdInformation.HgUnitCode) {
                // Reads only the first row of KGD_XXB; if the table is empty, Rows[0] throws. A
                // flag of "3" switches ColumnName to NAME1, and any other value keeps NAME. Other
                // customs codes get NAME and flag "0".
                string sql = "select ZdzjFlag from KGD_XXB";
                DataTable dt = DbHelperOleDb.getInstance().sqliteHelper.ExecuteTable(sql);
                //赋值给静态变量
                SessionManager.ZdzjFlag = dt.Rows[0][0].ToString();
                //判断单证申报标识
                if ("3".Equals(SessionManager.ZdzjFlag)) {
                    SessionManager.ColumnName = "NAME1";
                } else {
                    SessionManager.ColumnName = "NAME";
                }
            } else {
                SessionManager.ColumnName = "NAME";
                SessionManager.ZdzjFlag = "0";//默认传统货物申报
            }

        }

        /// <summary>
        /// Each check returns before anything is stored, so a failed check leaves ConfigCodes,
        /// config.ini and the session unchanged. After the checks, values go to ConfigCodes, then
        /// to the file, then to the session, and finally DialogResult closes the form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            #region 必输验证
            //判断打印方式是否是富邦;
            if (rdoPrintType.SelectedIndex == 1)
            {
                // The report address and password are checked only for the second print mode.
                if (string.IsNullOrEmpty(this.txtFpWebAddress.Text))
                {
                    this.txtFpWebAddress.Focus();
                    XtraMessageBox.Show("富邦打印类型，富邦服务器web地址为必输项");
                    return;
                }
                if (string.IsNullOrEmpty(txtFpPassWord.Text))
                {
                    txtFpPassWord.Focus();
                    XtraMessageBox.Show("富邦打印类型，富邦报表密码为必输项");
                    return;
                }
            }
            #endregion

            // Both database paths are required unless IsNotIrriga is true and createType is 0.
            if (!(SessionManager.IsNotIrriga && SessionManager.createType == 0))
            {
                if (this.txtWMPath.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("请选择外贸系统路径");
                    return;
                }
                if (this.txtSCPath.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("请选择生产系统路径");
                    return;
                }
            }

            // Trim means a password of only spaces counts as empty.
            if (this.txtPwd.Text.Trim().Length <= 0)
            {
                XtraMessageBox.Show("请输入可查看日志密码");
                return;
            }

            // A trailing slash is always added, so "abc" becomes "abc/" and an empty address
            // becomes "/".
            string fpWebAddress = this.txtFpWebAddress.Text;
            if (!fpWebAddress.EndsWith("/")) {
                fpWebAddress = fpWebAddress+"/";
            }

                // Paths, the log password and the connection string are trimmed; the report
                // password is stored exactly as typed.
                ConfigCodes.CS_WM_Path = this.txtWMPath.Text.Trim();
            ConfigCodes.CS_SC_Path = this.txtSCPath.Text.Trim();
            ConfigCodes.CS_LOG_Pwd = this.txtPwd.Text.Trim();
            ConfigCodes.CS_PRINTTYPE = this.rdoPrintType.SelectedIndex + 1;
            ConfigCodes.CS_IMPWINMODE = this.rdoDataType.SelectedIndex + 1;
            ConfigCodes.CS_ISPRINT = this.CheckPrintTsl.Checked;
            ConfigCodes.CS_UpdateUsdAmt = this.checkEdit_UpdataUsdAmt.Checked;

            ConfigCodes.CS_SQLSERVER_CONNSTR = this.txtSqlServerConnStr.Text.Trim();
            ConfigCodes.CS_FPWEBADDRESS = fpWebAddress;
            ConfigCodes.CS_FPPASSWORD = this.txtFpPassWord.Text;

            // Must run after all the ConfigCodes assignments above, since it persists whatever
            // they hold at this point.
            ConfigCodes.WriteINI();

            // Mirrors the values just saved into the session, so the running program uses them
            // without re-reading the file.
            SessionManager.dbSCPath = this.txtSCPath.Text.Trim();
            SessionManager.dbWMPath = this.txtWMPath.Text.Trim();
            SessionManager.LogPwd = this.txtPwd.Text.Trim();
            SessionManager.PrintType = this.rdoPrintType.SelectedIndex + 1;
            SessionManager.ImpWinMode = this.rdoDataType.SelectedIndex + 1;
            SessionManager.isprint = this.CheckPrintTsl.Checked;
            SessionManager.isUpdateUsdAmt = this.checkEdit_UpdataUsdAmt.Checked;

            SessionManager.SqlServerConnStr = this.txtSqlServerConnStr.Text.Trim();
            SessionManager.FpWebAddress = fpWebAddress;
            SessionManager.FpPassword = this.txtFpPassWord.Text;

            // Setting DialogResult on a modal form closes it; callers receive Yes rather than OK.
            this.DialogResult = DialogResult.Yes;
        }

        private void btnWmPath_Click(object sender, EventArgs e)
        {
            // true selects the trade database and fills txtWMPath.
            selectSbSysPath(true);
        }

        private void btnScPath_Click(object sender, EventArgs e)
        {
            // false selects the production database and fills txtSCPath.
            selectSbSysPath(false);
        }

        /// <summary>
        /// Shows a .db3 file picker and puts the chosen path into the trade or production box,
        /// depending on isWm.
        /// </summary>
        private void selectSbSysPath(bool isWm)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "请选择" + (isWm ? "外贸" : "生产") + "申报系统数据库";
            dlg.Filter = "申报系统数据库(*.db3)|*.db3";
            dlg.Multiselect = false;
            // Path.Combine with a single argument returns that argument unchanged.
            dlg.InitialDirectory = System.IO.Path.Combine(SessionManager.ApplicationPath);
            if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    string dbFilePath = dlg.FileName;
                        // EndsWith here is case-sensitive, so a file named X.DB3 gets the warning
                        // even though the filter lists it.
                        if (dbFilePath.EndsWith(".db3"))
                        {
                            if (isWm)
                                this.txtWMPath.Text = dbFilePath;
                            else
                                this.txtSCPath.Text = dbFilePath;
                        }
                        else
                            XtraMessageBox.Show("不是预制的申报系统数据库", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception ex)
                {
                    ;
                }
            }
        }

        public bool GetSbType(string dbPath)
        {
            return true;
        }

        public bool ValidationQingTianSbSys(string dbPath)
        {
            return true;
        }

        public SbSysType CheckSbSysType(string path)
        {
            return SbSysType.None;
        }

        /// <summary>
        /// While the button is held down, PasswordChar 0 shows the log password as plain text.
        /// </summary>
        private void btnLookPwd_MouseDown(object sender, MouseEventArgs e)
        {
            this.txtPwd.PasswordChar = (char)0;
            this.txtPwd.Refresh();
        }

        private void btnLookPwd_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button masks the password again.
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Refresh();
        }

        /// <summary>
        /// Fills the address box with the full local path of the chosen .frf file, starting in the
        /// data folder under the startup path.
        /// </summary>
        private void btnLookFpWebSbAddress_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "富邦报表web地址";
            dlg.Filter = "富邦报表文件(*.frf)|*.frf";
            dlg.Multiselect = false;
            dlg.InitialDirectory = Path.Combine(Application.StartupPath, "data");
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtFpWebAddress.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Writes config.ini on every toggle, before and regardless of Save or Cancel; btnSave
        /// later stores the same flag again through ConfigCodes.
        /// </summary>
        private void CheckPrintTsl_CheckedChanged(object sender, EventArgs e)
        {
            IniFiles ini = new IniFiles(Application.StartupPath + "/config.ini");
            if (CheckPrintTsl.Checked)
            {
                ini.WriteString(null, "IsPrinttsl", "True");
            }
            else
            {
                ini.WriteString(null, "IsPrinttsl", "False");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three tabs: basic settings, report server and database. The connection-string
        /// items start hidden, the radio items carry values 1 to 3, and the Load handler is
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnEsc = new DevExpress.XtraEditors.SimpleButton();
            this.txtSCPath = new DevExpress.XtraEditors.TextEdit();
            this.txtWMPath = new DevExpress.XtraEditors.TextEdit();
            this.btnScPath = new DevExpress.XtraEditors.SimpleButton();
            this.btnWmPath = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnLookPwd = new DevExpress.XtraEditors.SimpleButton();
            this.rdoDataType = new DevExpress.XtraEditors.RadioGroup();
            this.rdoPrintType = new DevExpress.XtraEditors.RadioGroup();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.txtFpPassWord = new DevExpress.XtraEditors.TextEdit();
            this.txtFpWebAddress = new DevExpress.XtraEditors.TextEdit();
            this.btnShowFpPwd = new DevExpress.XtraEditors.SimpleButton();
            this.btnLookFpWebSbAddress = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSqlServerConnStr = new DevExpress.XtraEditors.MemoEdit();
            this.CheckPrintTsl = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_UpdataUsdAmt = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            // 
            // controls
            // 
            this.txtPwd.PasswordChar = '*';
            this.btnLookPwd.Text = "查看";
            this.btnLookPwd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLookPwd_MouseDown);
            this.btnLookPwd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLookPwd_MouseUp);
            this.btnWmPath.Text = "...";
            this.btnWmPath.Click += new System.EventHandler(this.btnWmPath_Click);
            this.btnScPath.Text = "...";
            this.btnScPath.Click += new System.EventHandler(this.btnScPath_Click);
            this.rdoPrintType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "普通打印"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "富邦打印")});
            this.rdoDataType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "申报系统数据库"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "单一窗口"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "SQL Server数据库")});
            this.CheckPrintTsl.Properties.Caption = "打印退税率";
            this.CheckPrintTsl.CheckedChanged += new System.EventHandler(this.CheckPrintTsl_CheckedChanged);
            this.checkEdit_UpdataUsdAmt.Properties.Caption = "更新美元金额";
            this.txtFpPassWord.Properties.PasswordChar = '*';
            this.btnShowFpPwd.Text = "查看";
            this.btnLookFpWebSbAddress.Text = "...";
            this.btnLookFpWebSbAddress.Click += new System.EventHandler(this.btnLookFpWebSbAddress_Click);
            this.labelControl1.Text = "数据库连接字符串";
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnEsc.Text = "取消";
            this.btnEsc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // layoutControl2 (基本设置)
            // 
            this.layoutControl2.Controls.Add(this.txtWMPath);
            this.layoutControl2.Controls.Add(this.btnWmPath);
            this.layoutControl2.Controls.Add(this.txtSCPath);
            this.layoutControl2.Controls.Add(this.btnScPath);
            this.layoutControl2.Controls.Add(this.txtPwd);
            this.layoutControl2.Controls.Add(this.btnLookPwd);
            this.layoutControl2.Controls.Add(this.rdoDataType);
            this.layoutControl2.Controls.Add(this.rdoPrintType);
            this.layoutControl2.Controls.Add(this.CheckPrintTsl);
            this.layoutControl2.Controls.Add(this.checkEdit_UpdataUsdAmt);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlItem5.Control = this.txtWMPath;
            this.layoutControlItem5.Text = "外贸系统路径";
            this.layoutControlItem6.Control = this.btnWmPath;
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem12.Control = this.txtSCPath;
            this.layoutControlItem12.Text = "生产系统路径";
            this.layoutControlItem18.Control = this.btnScPath;
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem1.Control = this.txtPwd;
            this.layoutControlItem1.Text = "日志密码";
            this.layoutControlItem4.Control = this.btnLookPwd;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem9.Control = this.rdoDataType;
            this.layoutControlItem9.Text = "数据来源";
            this.layoutControlItem11.Control = this.rdoPrintType;
            this.layoutControlItem11.Text = "打印方式";
            this.layoutControlItem2.Control = this.CheckPrintTsl;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.checkEdit_UpdataUsdAmt;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem5,
                this.layoutControlItem6,
                this.layoutControlItem12,
                this.layoutControlItem18,
                this.layoutControlItem1,
                this.layoutControlItem4,
                this.layoutControlItem9,
                this.layoutControlItem11,
                this.layoutControlItem2,
                this.layoutControlItem3});
            // 
            // layoutControl3 (富邦报表)
            // 
            this.layoutControl3.Controls.Add(this.txtFpWebAddress);
            this.layoutControl3.Controls.Add(this.btnLookFpWebSbAddress);
            this.layoutControl3.Controls.Add(this.txtFpPassWord);
            this.layoutControl3.Controls.Add(this.btnShowFpPwd);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlItem13.Control = this.txtFpWebAddress;
            this.layoutControlItem13.Text = "富邦服务器web地址";
            this.layoutControlItem16.Control = this.btnLookFpWebSbAddress;
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem14.Control = this.txtFpPassWord;
            this.layoutControlItem14.Text = "富邦报表密码";
            this.layoutControlItem17.Control = this.btnShowFpPwd;
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem13,
                this.layoutControlItem16,
                this.layoutControlItem14,
                this.layoutControlItem17});
            // 
            // layoutControl4 (数据库)
            // 
            this.layoutControl4.Controls.Add(this.labelControl1);
            this.layoutControl4.Controls.Add(this.txtSqlServerConnStr);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlItem7.Control = this.labelControl1;
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem8.Control = this.txtSqlServerConnStr;
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem7,
                this.layoutControlItem8});
            // 
            // item places
            //
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Size = new System.Drawing.Size(430, 30);
            this.layoutControlItem6.Location = new System.Drawing.Point(430, 0);
            this.layoutControlItem6.Size = new System.Drawing.Size(70, 30);
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem12.Size = new System.Drawing.Size(430, 30);
            this.layoutControlItem18.Location = new System.Drawing.Point(430, 30);
            this.layoutControlItem18.Size = new System.Drawing.Size(70, 30);
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem1.Size = new System.Drawing.Size(430, 30);
            this.layoutControlItem4.Location = new System.Drawing.Point(430, 60);
            this.layoutControlItem4.Size = new System.Drawing.Size(70, 30);
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem9.Size = new System.Drawing.Size(500, 70);
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem11.Size = new System.Drawing.Size(500, 40);
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 30);
            this.layoutControlItem3.Location = new System.Drawing.Point(250, 200);
            this.layoutControlItem3.Size = new System.Drawing.Size(250, 30);
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Size = new System.Drawing.Size(430, 30);
            this.layoutControlItem16.Location = new System.Drawing.Point(430, 0);
            this.layoutControlItem16.Size = new System.Drawing.Size(70, 30);
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem14.Size = new System.Drawing.Size(430, 30);
            this.layoutControlItem17.Location = new System.Drawing.Point(430, 30);
            this.layoutControlItem17.Size = new System.Drawing.Size(70, 30);
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Size = new System.Drawing.Size(500, 30);
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem8.Size = new System.Drawing.Size(500, 150);
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Size = new System.Drawing.Size(520, 380);
            // 
            // xtraTabControl1
            // 
            this.xtraTabPage1.Text = "基本设置";
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage2.Text = "富邦报表";
            this.xtraTabPage2.Controls.Add(this.layoutControl3);
            this.xtraTabPage3.Text = "数据库";
            this.xtraTabPage3.Controls.Add(this.layoutControl4);
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.xtraTabPage1,
                this.xtraTabPage2,
                this.xtraTabPage3});
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlItem15.Control = this.xtraTabControl1;
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem15});
            // 
            // panels
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Width = 180;
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Controls.Add(this.btnEsc);
            this.btnSave.Location = new System.Drawing.Point(10, 8);
            this.btnEsc.Location = new System.Drawing.Point(95, 8);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Height = 40;
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            // 
            // frmSeting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.frmSeting_Load);
            this.ResumeLayout(false);
        }
    }
}
