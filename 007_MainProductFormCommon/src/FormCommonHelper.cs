/*
 * Small helpers of the shared forms: a Yes/No confirmation box, a copy of one object into a model
 * type, and grid shortcuts that bind a list to a grid and add, read or replace its rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace MainProduct.FormCommon
{
    public static class MessageBoxHelper
    {
        /// <summary>
        /// 确认框: Yes or No.
        /// </summary>
        public static DialogResult MsgBox_Confirm(string content)
        {
            return XtraMessageBox.Show(content, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }

    public static class MapperHelper
    {
        /// <summary>
        /// The object itself when it already is a T; otherwise a new T with each same-named
        /// readable/writable property copied.
        /// </summary>
        public static T MapToModel<T>(object source) where T : new()
        {
            if (source is T) return (T)source;
            T model = new T();
            if (source == null) return model;
            foreach (var p in typeof(T).GetProperties().Where(x => x.CanWrite))
            {
                var sp = source.GetType().GetProperty(p.Name);
                if (sp != null && sp.CanRead && p.PropertyType.IsAssignableFrom(sp.PropertyType)) p.SetValue(model, sp.GetValue(source, null), null);
            }
            return model;
        }
    }

    public static class GridExtensions
    {
        /// <summary>
        /// Shows the items in the grid; the returned list is the grid's data source.
        /// </summary>
        public static List<T> BindList<T>(this GridControl gc, IEnumerable<T> data)
        {
            var list = data == null ? new List<T>() : data.ToList();
            gc.DataSource = list;
            return list;
        }

        /// <summary>
        /// Appends a row to the grid's list and focuses it.
        /// </summary>
        public static void AddRow(this GridView gv, object row)
        {
            ((IList)gv.GridControl.DataSource).Add(row);
            gv.RefreshData();
            gv.FocusedRowHandle = gv.GetRowHandle(((IList)gv.GridControl.DataSource).Count - 1);
        }

        /// <summary>
        /// Runs action on the focused row when it is a T.
        /// </summary>
        public static void GetFocusedRow<T>(this GridView gv, Action<T> action)
        {
            var row = gv.GetFocusedRow();
            if (row is T) action((T)row);
        }

        /// <summary>
        /// Puts row in place of the focused row in the grid's list.
        /// </summary>
        public static void SetFocusedRowData(this GridView gv, object row)
        {
            int index = gv.GetDataSourceRowIndex(gv.FocusedRowHandle);
            if (index < 0) return;
            ((IList)gv.GridControl.DataSource)[index] = row;
            gv.RefreshData();
        }
    }
}
