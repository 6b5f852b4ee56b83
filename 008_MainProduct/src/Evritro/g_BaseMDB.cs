/*
 * The data access, download folder and message window frmZcEmsJk_Sub calls, joined to the local
 * e-ledger database of DataOperate: the database name it passes ("sys") names that one database.
 */
using System;
using System.Data;
using System.IO;

namespace MainProduct.Evritro
{
    public static class g_BaseMDB
    {
        public static DataSet GetDataTable(string sql, string db)
        {
            return SQLiteHelper.ExecuteDataSet(DataOperate.coonSourceStr, sql, null);
        }
    }

    public static class BaseFormBusiness
    {
        /// <summary>
        /// Where downloaded attachments are kept: the DownLoadFile folder of the program.
        /// </summary>
        public static string GetDownLoadFileSavePath(string fileName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DownLoadFile", fileName);
        }
    }

    public static class MsgBox
    {
        public static void ShowSimpleSuccWindow(string msg)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(msg, "提示");
        }
    }
}
