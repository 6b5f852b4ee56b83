/*
 * The customs-credit viewer's main window. A user types a unified social credit code or a company
 * name and searches the local database that 014 builds (Global.MainProductDBCoonStr): the
 * advanced-certified, dishonest and abnormal company lists, read together as v_CustomsCredit rows
 * into the grid. The data version (T_CustomsCredit_Config, key 'versions') shows at the bottom.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using DevExpress.XtraEditors;
using MainProduct.Model;

namespace MainProduct.CustomsCredit
{
    /// <summary>
    /// 海关企业信用查询
    /// </summary>
    public partial class frmCustomsCredit : XtraForm
    {
        /// <summary>
        /// 三个名录按 v_CustomsCredit 的列合并：代码相同或名称包含关键字
        /// </summary>
        private const string SearchSql =
            "select ID, socialCreditCode, nameSaic, manaType, depCodeChg, manatypeUseTime, '高级认证企业名录' as status, '' as moveInDate, '' as MoveInReason from T_CustomsCredit_Directory where socialCreditCode = @code or nameSaic like @name " +
            "union all select ID, socialCreditCode, nameSaic, manaType, depCodeChg, manatypeUseTime, '失信企业名录', '', '' from T_CustomsCredit_Lostcredit where socialCreditCode = @code or nameSaic like @name " +
            "union all select ID, socialCreditCode, tradeName, manaType, customsCode, '', '信用信息异常企业名录', moveInDate, moveInReason from T_CustomsCredit_AbnormalCompany where socialCreditCode = @code or tradeName like @name";

        public frmCustomsCredit()
        {
            // Builds the controls and hooks up the Load and Click handlers, so it must run before
            // anything touches a control.
            InitializeComponent();
        }

        private void frmCustomsCredit_Load(object sender, EventArgs e)
        {
            // GetVersion gives null when the config row is missing, and concatenating null adds
            // nothing, so the label then shows only the prefix.
            lblVersion.Text = "数据版本：" + GetVersion();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Trim runs first, so a blank or all-space box becomes an empty key: the name pattern
            // is then two percent signs, LIKE matches any non-null name, and the grid lists every
            // row. Pressing Enter also lands here because btnSearch is the form's AcceptButton.
            gridControl1.DataSource = Search(txtKey.Text.Trim());
        }

        /// <summary>
        /// 按统一社会信用代码或企业名称查询企业信用记录
        /// </summary>
        public static List<v_CustomsCredit> Search(string key)
        {
            List<v_CustomsCredit> list = new List<v_CustomsCredit>();
            // Each call opens a new connection that the using block closes, so Search holds
            // nothing open between clicks.
            using (SQLiteConnection conn = new SQLiteConnection(Global.MainProductDBCoonStr))
            using (SQLiteCommand cmd = new SQLiteCommand(SearchSql, conn))
            {
                cmd.Parameters.AddWithValue("@code", key);
                // The code must match exactly, while the name is a substring match; a percent sign
                // or underscore the user types acts as a LIKE wildcard.
                cmd.Parameters.AddWithValue("@name", "%" + key + "%");
                conn.Open();
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Reader column names come from the first SELECT of the union, so the
                        // abnormal list's tradeName and customsCode arrive as nameSaic and
                        // depCodeChg. The as-string casts give null for NULL or non-text values
                        // instead of throwing.
                        list.Add(new v_CustomsCredit
                        {
                            ID = dr["ID"] as string,
                            socialCreditCode = dr["socialCreditCode"] as string,
                            nameSaic = dr["nameSaic"] as string,
                            manaType = dr["manaType"] as string,
                            depCodeChg = dr["depCodeChg"] as string,
                            manatypeUseTime = dr["manatypeUseTime"] as string,
                            status = dr["status"] as string,
                            moveInDate = dr["moveInDate"] as string,
                            MoveInReason = dr["MoveInReason"] as string
                        });
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 数据版本（T_CustomsCredit_Config 中 key 为 versions 的值）
        /// </summary>
        public static string GetVersion()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Global.MainProductDBCoonStr))
            using (SQLiteCommand cmd = new SQLiteCommand("select [value] from T_CustomsCredit_Config where [key] = @key", conn))
            {
                cmd.Parameters.AddWithValue("@key", "versions");
                conn.Open();
                // ExecuteScalar yields null when no row has that key, and the as cast also gives
                // null for a non-text value.
                return cmd.ExecuteScalar() as string;
            }
        }
    }
}
