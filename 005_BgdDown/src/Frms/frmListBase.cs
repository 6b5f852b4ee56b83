/*
 * The plain list screen the module windows below share: a row of buttons over a grid, filled on
 * load (and on 刷新) from the local database through DataOperate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BgdDown.Frms.BgdDown
{
    public class frmListBase : frmWinBase
    {
        protected readonly FlowLayoutPanel toolBar = new FlowLayoutPanel() { Dock = DockStyle.Top, Height = 36 };
        protected readonly DataGridView grid = new DataGridView()
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            ReadOnly = true,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
        };
        /// <summary>
        /// Holds the data-bound objects of rows changed since the grid was last bound; as a set, a
        /// row edited several times is counted once. It is emptied whenever DataSource changes, so
        /// each LoadData starts a new edit round.
        /// </summary>
        private readonly HashSet<object> edited = new HashSet<object>();

        public frmListBase()
        {
            this.Size = new System.Drawing.Size(1000, 600);
            // The grid is added before the tool bar so that the bar, being later in the control
            // collection, is docked first and takes the top strip. The grid then fills what is
            // left; added in the other order, the grid would lie under the bar.
            this.Controls.Add(grid);
            this.Controls.Add(toolBar);
            // The base constructor runs before a subclass constructor, so 刷新 is always the first
            // button and the subclass buttons follow it in the bar.
            AddButton("刷新", (s, e) => LoadData());
            this.Load += (s, e) => LoadData();
            // RowIndex is negative for header cells, so only real rows are recorded.
            grid.CellValueChanged += (s, e) => { if (e.RowIndex >= 0) edited.Add(grid.Rows[e.RowIndex].DataBoundItem); };
            grid.DataSourceChanged += (s, e) => edited.Clear();
        }

        protected Button AddButton(string text, EventHandler click)
        {
            Button b = new Button() { Text = text, AutoSize = true };
            b.Click += click;
            toolBar.Controls.Add(b);
            return b;
        }

        /// <summary>
        /// 读取数据到表格
        /// </summary>
        protected virtual void LoadData()
        {
        }

        /// <summary>
        /// 选中行的数据对象
        /// </summary>
        protected T[] SelectedItems<T>()
        {
            // The array follows the grid's SelectedRows order, not the row order on screen; with
            // nothing selected it is empty. Each bound item is cast to T, so the grid must be
            // bound to a list of T.
            T[] items = new T[grid.SelectedRows.Count];
            for (int i = 0; i < items.Length; i++)
                items[i] = (T)grid.SelectedRows[i].DataBoundItem;
            return items;
        }

        /// <summary>
        /// 改过的行的数据对象
        /// </summary>
        protected T[] EditedItems<T>()
        {
            // OfType keeps only objects of type T, so rows bound to other types are left out.
            return edited.OfType<T>().ToArray();
        }
    }
}
