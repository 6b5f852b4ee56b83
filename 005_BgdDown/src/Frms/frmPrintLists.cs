/*
 * The print lists: declarations for QR labels (二维码打印), delivery orders (提货单), release orders
 * (放行调令) and remote reviews (遥控审核), read from the local database; 打印 previews the chosen rows
 * (all rows when none is chosen) through PrintClass, and prints from the preview.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace BgdDown.Frms.BgdDown
{
    public class frmPrintList : frmListBase
    {
        public frmPrintList()
        {
            AddButton("打印", (s, e) => Print());
        }

        /// <summary>
        /// 打印预览选中的行（未选时全部行），在预览中打印
        /// </summary>
        private void Print()
        {
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn c in grid.Columns) dt.Columns.Add(c.HeaderText);
            foreach (DataGridViewRow r in grid.Rows)
                if (r.Selected || grid.SelectedRows.Count == 0)
                    dt.Rows.Add(r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue).ToArray());
            UserControl uc = new UserControl();
            uc.Controls.Add(new GridControl() { DataSource = dt, MainView = new GridView() });
            new PrintClass(uc) { PrintHeader = this.Text }.Preview();
        }
    }

    public class frmLabel : frmPrintList
    {
        public frmLabel()
        {
            this.Text = "二维码打印";
        }

        protected override void LoadData()
        {
            grid.DataSource = DataOperate.instance.getAllBgd();
        }
    }

    public class frmThzd : frmPrintList
    {
        public frmThzd()
        {
            this.Text = "提货单打印";
        }

        protected override void LoadData()
        {
            grid.DataSource = DataOperate.instance.GetTList<t_ShData_info>();
        }
    }

    public class frmFhd : frmPrintList
    {
        public frmFhd()
        {
            this.Text = "放行调令打印";
        }

        protected override void LoadData()
        {
            grid.DataSource = DataOperate.instance.GetTList<t_FhData_info>();
        }
    }

    public class frmYqsh : frmPrintList
    {
        public frmYqsh()
        {
            this.Text = "遥控审核";
        }

        protected override void LoadData()
        {
            grid.DataSource = DataOperate.instance.GetTList<t_YqShData_info>();
        }
    }
}
