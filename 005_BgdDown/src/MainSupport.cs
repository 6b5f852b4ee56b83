/*
 * Small pieces the main window uses: message boxes (UI), the register of open module windows
 * (DBLib.ObjectStorage), bringing a form to the front (ComLib), the device-inspection records of the
 * local database (BLL, DBLib.OperateCode), reading an uploaded declaration file (ImpRemoteSbFiles),
 * the parsing request for an upload (Parsing), the share site's base address and the agent mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BgdDownModel;
using DevExpress.XtraEditors;

namespace BgdDown.UI
{
    public enum PopupButtons { OK, OKCancel, YesNo }

    public enum PopupIcon { None, Information, Warning, Error, Question }

    public class MessageBoxES
    {
        public static DialogResult Show(string text, string caption)
        {
            // Shorthand for a plain notice: an OK button and the information icon.
            return Show(text, caption, PopupButtons.OK, PopupIcon.Information);
        }

        /// <summary>
        /// Maps the local enums onto the WinForms ones; any value not named in a branch falls
        /// through to Information or OK. Example: PopupIcon.Information, matching no branch, ends
        /// up as MessageBoxIcon.Information.
        /// </summary>
        public static DialogResult Show(string text, string caption, PopupButtons buttons, PopupIcon icon)
        {
            MessageBoxIcon boxIcon = icon == PopupIcon.Error ? MessageBoxIcon.Error : icon == PopupIcon.Warning ? MessageBoxIcon.Warning
                : icon == PopupIcon.Question ? MessageBoxIcon.Question : icon == PopupIcon.None ? MessageBoxIcon.None : MessageBoxIcon.Information;
            MessageBoxButtons boxButtons = buttons == PopupButtons.OKCancel ? MessageBoxButtons.OKCancel : buttons == PopupButtons.YesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            // The DialogResult is handed back so callers can check for Yes or OK.
            return XtraMessageBox.Show(text, caption, boxButtons, boxIcon);
        }
    }

    /// <summary>
    /// 界面配置
    /// </summary>
    public class UiConfig
    {
        /// <summary>
        /// Single shared instance. Until agentMode is set it holds the enum's default, agent, the
        /// first member.
        /// </summary>
        public static readonly UiConfig Instance = new UiConfig();

        public InitAgentMode agentMode { get; set; }
    }
}

namespace BgdDown
{
    /// <summary>
    /// 客户端模式：专用（代理）客户端或自用
    /// </summary>
    public enum InitAgentMode
    {
        agent,
        selfAgent
    }

    public class CopyrightProvider
    {
        public static readonly CopyrightProvider Provider = new CopyrightProvider();

        public GlobalParameters GlobalParameter = new GlobalParameters();

        public class GlobalParameters
        {
            /// <summary>
            /// 报关共享站点地址
            /// </summary>
            public string TPLSURL
            {
                // The setting is read from configuration on every access and not cached.
                get { return ValbeRex.Common.ConfigHelper.GetValue("TPLSURL"); }
            }
        }
    }

    /// <summary>
    /// 读取报关单申报文件（报文XML）
    /// </summary>
    public class ImpRemoteSbFiles
    {
        /// <summary>
        /// 保存源文件到 uploadfiles\{uuid}.{扩展名}
        /// </summary>
        public static void ImpXml(string fileName, string uuid)
        {
            string dir = Path.Combine(Application.StartupPath, "uploadfiles");
            // Creating a directory that already exists does nothing, so this is needed only on the
            // first upload.
            Directory.CreateDirectory(dir);
            // The copy is named after uuid and keeps the source extension, and it replaces any
            // file already there. Example: a.xml with uuid x becomes uploadfiles\x.xml.
            File.Copy(fileName, Path.Combine(dir, uuid + Path.GetExtension(fileName)), true);
        }

        /// <summary>
        /// 申报编号（DecHead的SeqNo，无则EntryId）
        /// </summary>
        public static string GetReportNoFromErrFile(string fileName)
        {
            // If SeqNo is missing or blank, EntryId is used instead; when both are absent the
            // result is "".
            string no = Element(fileName, "SeqNo");
            return string.IsNullOrWhiteSpace(no) ? Element(fileName, "EntryId") : no;
        }

        /// <summary>
        /// 进出口标志 I/E
        /// </summary>
        public static string GetReportTypeFromErrFile(string fileName)
        {
            return Element(fileName, "IEFlag");
        }

        /// <summary>
        /// Loads the file again on each call. It matches by local name, so XML namespaces are
        /// ignored, takes the first match in document order, and returns the trimmed text, or ""
        /// when nothing matches.
        /// </summary>
        private static string Element(string fileName, string name)
        {
            XElement e = XDocument.Load(fileName).Descendants().FirstOrDefault(x => x.Name.LocalName == name);
            return e == null ? "" : e.Value.Trim();
        }
    }

    namespace Parsing
    {
        /// <summary>
        /// 请服务器解析已上传的文件
        /// </summary>
        public class ParsingMainProcess
        {
            private readonly string procNo;

            public ParsingMainProcess(string procNo)
            {
                this.procNo = procNo;
            }

            public void ExProcess()
            {
                // Sends the current login token with the process number.
                ValbeRex.API.Result<bool> r = CommonOperate.Post<bool>("/parse", new { token = Global.Token, procno = procNo });
                // A failed reply becomes an exception carrying the server's message, so callers
                // must catch it.
                if (!r.Status) throw new Exception(r.Msg);
            }
        }
    }

    namespace ComLib
    {
        public class FormShow
        {
            public static void TopForm(Form form)
            {
                form.BringToFront();
                // BringToFront changes the z-order only; Activate also gives the form focus.
                form.Activate();
            }
        }
    }

    namespace DBLib
    {
        /// <summary>
        /// 打开的模块窗口（以窗体Name登记）
        /// </summary>
        public class ObjectStorage
        {
            /// <summary>
            /// Static, so every ObjectStorage instance shares one register, keyed by form Name.
            /// </summary>
            private static readonly Dictionary<string, Form> forms = new Dictionary<string, Form>();

            public void AddTopLevelForm(Form form)
            {
                // Uses the indexer rather than Add, so a second form with the same Name replaces
                // the first entry instead of throwing.
                forms[form.Name] = form;
            }

            public void Delete(string name)
            {
                // Removing a name that is not registered does nothing.
                forms.Remove(name);
            }

            public void DeleteTopLevelForm()
            {
                // Walks a copy of the values, skips forms already disposed, and then empties the
                // register in all cases.
                foreach (Form f in forms.Values.ToList())
                    if (!f.IsDisposed) f.Dispose();
                forms.Clear();
            }

            public static int Count
            {
                get { return forms.Count; }
            }
        }

        public class EntityList<T>
        {
            public List<T> entities = new List<T>();
        }

        public class OperateCode
        {
            public static int 更新数据操作(string dbPath, string sql)
            {
                return SQLiteHelper.ExecuteNonQuery("Data Source=" + dbPath, sql);
            }

            /// <summary>
            /// 新增设备查验信息
            /// </summary>
            public static void InsertBy_设备清单_设备查验信息(string dbPath, List<BgdDevInfoModel> list)
            {
                // Runs one insert per model, each with a fresh Guid as Id; DeclGoodsInvoiceNum is
                // stored as MasterBillCode and 比例 as Ratio. An empty list writes nothing.
                foreach (BgdDevInfoModel m in list)
                    SQLiteHelper.ExecuteNonQuery("Data Source=" + dbPath, CommandType.Text,
                        "insert into bgd_devcheck_infos(Id, MasterBillCode, InputQuantity, SingleInputQuantity, CommCode, Ratio, BillDataSource) values(@Id, @bill, @qty, @sqty, @code, @ratio, @src)",
                        new SQLiteParameter("@Id", Guid.NewGuid().ToString()), new SQLiteParameter("@bill", m.DeclGoodsInvoiceNum),
                        new SQLiteParameter("@qty", m.InputQuantity), new SQLiteParameter("@sqty", m.SingleInputQuantity),
                        new SQLiteParameter("@code", m.CommCode), new SQLiteParameter("@ratio", m.比例), new SQLiteParameter("@src", m.BillDataSource));
            }

            /// <summary>
            /// 进件清单（上传的申报文件记录）
            /// </summary>
            public static EntityList<DataRow> 取进件清单列表(string dbPath, string where, string columns)
            {
                // columns and where are placed into the SQL text as given; an empty or null where
                // returns every row.
                DataTable dt = SQLiteHelper.ExecuteDataTable("Data Source=" + dbPath, "select " + columns + " from bgd_import_list" + (string.IsNullOrEmpty(where) ? "" : " where " + where));
                return new EntityList<DataRow>() { entities = dt.Rows.Cast<DataRow>().ToList() };
            }
        }
    }

    namespace BLL
    {
        public class 相关业务设备查验查询业务
        {
            /// <summary>
            /// 设备查验导入列表
            /// </summary>
            public static List<BgdDevInfoModel> 查询导入列表(string dbPath, string masterBill)
            {
                // An empty masterBill makes the first condition true, so every record is returned;
                // otherwise only that bill's records are. Results are ordered by bill.
                DataTable dt = SQLiteHelper.ExecuteDataTable("Data Source=" + dbPath,
                    "select * from bgd_devcheck_infos where @bill = '' or MasterBillCode = @bill order by MasterBillCode", new SQLiteParameter("@bill", masterBill));
                // Reverses the column mapping used when inserting: MasterBillCode goes back to
                // DeclGoodsInvoiceNum and Ratio to 比例.
                return dt.Rows.Cast<DataRow>().Select(r => new BgdDevInfoModel()
                {
                    Id = r["Id"].ToString(),
                    DeclGoodsInvoiceNum = r["MasterBillCode"].ToString(),
                    InputQuantity = Convert.ToInt32(r["InputQuantity"]),
                    SingleInputQuantity = Convert.ToInt32(r["SingleInputQuantity"]),
                    CommCode = r["CommCode"].ToString(),
                    比例 = Convert.ToDecimal(r["Ratio"]),
                    BillDataSource = r["BillDataSource"].ToString()
                }).ToList();
            }
        }
    }
}
