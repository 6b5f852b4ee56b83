/*
 * Attribute that carries the spreadsheet header text and a column position for an exported
 * property. The propertyInfo slot is not set by the constructor, so it stays null until assigned.
 */
using System;
using System.Reflection;

namespace MainProduct.Model
{
    public partial class ExportExcelAttribute : System.Attribute
    {
        private string columnName;
        private int index;
        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public ExportExcelAttribute(string columnName, int index)
        {
            this.ColumnName = columnName;
            this.Index = index;
        }

        public ExportExcelAttribute(string columnName, ExcelHelperTextJustify justify) : this(columnName, (int)justify)
        {
        }

        public PropertyInfo propertyInfo { get; set; }
    }
}
