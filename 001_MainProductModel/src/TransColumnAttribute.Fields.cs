/*
 * Stores the column name carried by the TransColumnAttribute custom attribute.
 */
using System;

namespace MainProduct.Model
{
    public partial class TransColumnAttribute : System.Attribute
    {
        private string columnName;
    }
}
