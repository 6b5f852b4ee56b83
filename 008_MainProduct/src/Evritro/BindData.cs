/*
 * 导出SqlServer: copies the rows a grid shows into the SQL Server database of the 数据库连接
 * setting, into the table named after the rows' model (e.g. t_evritro_EmlHead), one column per grid
 * column.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace MainProduct.Evritro
{
    public static class BindData
    {
        public static void ExportToSqlServer(GridControl gc, GridView gv)
        {
            if (gv.RowCount == 0)
            {
                MsgHelper.ShowInfo("没有可导出的数据");
                return;
            }
            DataTable table = new DataTable(gv.GetRow(0).GetType().Name);
            foreach (GridColumn col in gv.Columns)
                table.Columns.Add(col.FieldName);
            for (int i = 0; i < gv.RowCount; i++)
            {
                DataRow row = table.NewRow();
                foreach (GridColumn col in gv.Columns)
                    row[col.FieldName] = gv.GetRowCellValue(i, col) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            using (SqlBulkCopy bulk = new SqlBulkCopy(CommonBusiness.ConnectionString))
            {
                bulk.DestinationTableName = table.TableName;
                foreach (DataColumn col in table.Columns)
                    bulk.ColumnMappings.Add(col.ColumnName, col.ColumnName);
                bulk.WriteToServer(table);
            }
            MsgHelper.ShowInfo("已导出" + table.Rows.Count + "条数据到SqlServer");
        }
    }
}
