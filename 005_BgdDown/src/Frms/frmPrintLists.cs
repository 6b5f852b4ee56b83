/*
 * The print lists: declarations for QR labels (二维码打印), delivery orders (提货单), release orders
 * (放行调令) and remote reviews (遥控审核), read from the local database; 打印 prints the rows shown.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BgdDown.Frms.BgdDown
{
    public class frmPrintList : frmListBase
    {
        public frmPrintList()
        {
            AddButton("打印", (s, e) => Print());
        }

        /// <summary>
        /// 打印表格各行（每行以列名：值列出）
        /// </summary>
        private void Print()
        {
            int row = 0;
            PrintDocument doc = new PrintDocument() { DocumentName = this.Text };
            doc.PrintPage += (s, e) =>
            {
                Font font = new Font("SimSun", 9F);
                float y = e.MarginBounds.Top;
                for (; row < grid.Rows.Count && y < e.MarginBounds.Bottom; row++)
                {
                    string line = "";
                    foreach (DataGridViewCell c in grid.Rows[row].Cells)
                        line += grid.Columns[c.ColumnIndex].HeaderText + "：" + c.FormattedValue + "  ";
                    e.Graphics.DrawString(line, font, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, 40));
                    y += 40;
                }
                e.HasMorePages = row < grid.Rows.Count;
            };
            using (PrintDialog dlg = new PrintDialog() { Document = doc })
                if (dlg.ShowDialog(this) == DialogResult.OK) doc.Print();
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
