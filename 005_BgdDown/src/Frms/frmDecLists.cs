/*
 * The declaration lists of the local database: not yet declared (未申报报关单), declared
 * (申报报关单), declarations without a free-goods line (外报关单自由商品), and the device-inspection
 * records (设备查验).
 */
using System;

namespace BgdDown.Frms.BgdDown
{
    public class frmUnsentDec : frmListBase
    {
        public frmUnsentDec()
        {
            this.Text = "未申报报关单";
        }

        protected override void LoadData()
        {
            grid.DataSource = DataOperate.instance.GetWsbBgdJoinBgdSubList();
        }
    }

    public class frmSbdec : frmListBase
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
            grid.DataSource = BLL.相关业务设备查验查询业务.查询导入列表(Global.DbPath, "");
        }
    }
}
