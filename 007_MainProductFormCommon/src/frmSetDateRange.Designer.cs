/*
 * The designer half of frmSetDateRange: two date pickers in the base's layout (begin, end) and
 * OK/Cancel buttons below them, wired to btnOK_Click and btnCancel_Click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace MainProduct.FormCommon
{
    public partial class frmSetDateRange
    {
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        private void InitializeComponent()
        {
            this.components = new Container();
            this.dateBegin = new DateEdit();
            this.dateEnd = new DateEdit();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateBegin
            // 
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.StyleController = this.layoutControl1;
            // 
            // dateEnd
            // 
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.dateBegin);
            this.layoutControl1.Controls.Add(this.dateEnd);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dateBegin;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(300, 30);
            this.layoutControlItem1.Text = "开始日期";
            this.layoutControlItem1.TextSize = new Size(52, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dateEnd;
            this.layoutControlItem2.Location = new Point(0, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(300, 30);
            this.layoutControlItem2.Text = "结束日期";
            this.layoutControlItem2.TextSize = new Size(52, 14);
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2 });
            this.Root.Size = new Size(300, 70);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(130, 108);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(215, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmSetDateRange
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(300, 140);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Name = "frmSetDateRange";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
