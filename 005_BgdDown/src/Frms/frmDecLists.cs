/*
 * The declaration lists of the local database: not yet declared (未申报报关单), declared
 * (申报报关单), declarations without a free-goods line (外报关单自由商品), and the device-inspection
 * records (设备查验). The first two print the chosen declarations (打印).
 */
using System;
using System.Linq;

namespace BgdDown.Frms.BgdDown
{
    /// <summary>
    /// 报关单列表：打印选中的报关单（横版报关单，打印信息经 BgdPrintBusiness 取得）
    /// </summary>
    public class frmDecList : frmListBase
    {
        public frmDecList()
        {
            // The button belongs to the base list, so frmUnsentDec and frmSbdec both print through
            // PrintBgd.
            AddButton("打印", (s, e) => PrintBgd());
        }

        private void PrintBgd()
        {
            BgdSbInfo[] rows = SelectedItems<BgdSbInfo>();
            if (rows.Length == 0)
            {
                Box("请选择要打印的报关单");
                return;
            }
            // Several selected rows can share one bgd_no, and Distinct gives one report per
            // declaration. For example, three rows from two declarations give two previews.
            foreach (string bgd_no in rows.Select(r => r.bgd_no).Distinct())
            {
                BgdOperate.xrBgd_bjsinglewindowNew report = new BgdOperate.xrBgd_bjsinglewindowNew();
                // The report is filled from the declaration's XML read from the local database,
                // then turned into landscape print data.
                report.DataSource = BgdPrintBusiness.instance.GetBgdPrintInfo_hengban(DataOperate.instance.GetBgdXml(bgd_no));
                // The preview is a dialog, so the next declaration's preview appears only after
                // this one is closed.
                report.ShowPreviewDialog();
            }
        }
    }

    public class frmUnsentDec : frmDecList
    {
        public frmUnsentDec()
        {
            this.Text = "未申报报关单";
        }

        protected override void LoadData()
        {
            // Only the data source differs from frmSbdec, which lists declared records through
            // GetYsbBgdJoinBgdSubList.
            grid.DataSource = DataOperate.instance.GetWsbBgdJoinBgdSubList();
        }
    }

    public class frmSbdec : frmDecList
    {
        public frmSbdec()
        {
            this.Text = "申报报关单";
        }

        protected override void LoadData()
        {
            grid.DataSource = DataOperate.instance.GetYsbBgdJoinBgdSubList();
        }
    }

    public class frmUnZYSPData : frmListBase
    {
        public frmUnZYSPData()
        {
            this.Text = "外报关单自由商品导入";
        }

        protected override void LoadData()
        {
            // Lists the declarations that have no free-goods line, the ones this screen imports
            // for.
            grid.DataSource = DataOperate.instance.GetNoZyspBgdSbInfoList();
        }
    }

    public class frmInvoice : frmListBase
    {
        public frmInvoice()
        {
            this.Text = "设备查验";
        }

        protected override void LoadData()
        {
            // Reads the device-inspection import list from the database at Global.DbPath.
            grid.DataSource = BLL.相关业务设备查验查询业务.查询导入列表(Global.DbPath, "");
        }
    }
}
