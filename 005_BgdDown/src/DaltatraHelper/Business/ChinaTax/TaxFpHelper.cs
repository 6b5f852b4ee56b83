/*
 * Wraps a tax service session: validateLogin posts the user id with an RSA-encrypted certificate
 * password, keeps the returned robotToken in token and copies the response cookies into the
 * session through SetCookie. downLoadFpFile turns an invoice category into a request code and
 * function path, encrypts the month and calls BeginDown once per URL that TaxCommon returns.
 * Progress and failures are reported only as text through outputInfo, which raises Output.
 * ReadExcel and GetValueTypeForXLSX turn the first sheet of an .xls or .xlsx file into a DataTable
 * under normalised buyer and seller column names. BeginDownloadClientControl fetches a package
 * file to the temp folder and reports progress and completion through callbacks.
 */
using BgdOperate;
using DaltatraHelper.Business.ChinaTax;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace DaltatraHelper.Business.ChinaTax {
    /// <summary>
    /// 下载发票的处理方式
    /// </summary>
    public class TaxFpHelper {
         
        private CookieContainer cookieContainer;
        private string ymbb;
        private string apiversion;
        private string cryptType;
        private string clientHello;
        private string serverPacket;
        private string serverRandom;
        private string clientAuthCode;
        private string ts;
        private string page;
        /// <summary>
        /// RSA public key that validateLogin uses to encrypt the certificate password, so it has to
        /// be set before that call.
        /// </summary>
        private string publickey;
        /// <summary>
        /// Set by validateLogin to the robotToken from the server reply, and cleared to empty when
        /// the reply reports a wrong password.
        /// </summary>
        private string token;
        private string nsrmc;
        
        private string dqrq;
        private string wdqbz;
        private string cert;
        private int alg;
        private List<string> ssqlist;

        /// <summary>
        /// Raised only by outputInfo, always with a null sender.
        /// </summary>
        public event OutputEventHandler Output;

        public event FpDownCompletedHandler FpDownLoadAfter;

        public event DownLoadClientControl OnDownLoadClientControl;
        /**
         *下载方法
         * @beginym ：开始日期
         * @endym  ：结束日期
         */
        public void DownLoadFp(int beginym, int endym, bool isTsInv = false, bool isDkInv = true) {
        }

        /**
         *税务平台登录
         */
        public bool Login() {
            return true;
        }

        private bool firstLogin(int _runcount) {
            return true;
        }
        private bool secondLogin(int _runcount) {
            return true;
        }
        private bool querymm(string _funType/*功能名：如发票下载QrgyDownLoad*/) {
            return true;
        }
        private bool validateLogin(string certPass) {
            #region
            CookieContainer objCookie = new CookieContainer();
            string posturl = "//package/BeforePackageAction_checkUser.action";
            // The password is RSA-encrypted with publickey and then URL-encoded, because the
            // encrypted text can hold characters such as '+' or '=' that would break form
            // encoding.
            string postdata = "yhid=" + TaxUrlHelper.username + "&certPassword=" + HttpUtility.UrlEncode(RSAHelper.RSAEnPassword(certPass, this.publickey));
            HttpItem item = new HttpItem() {
                URL = posturl,
                Method = "POST",
                ContentType = "application/x-www-form-urlencoded;charset=UTF-8",
                Accept = "application/json, text/javascript, */*",
                Postdata = postdata,
                CookieObj = objCookie
            };
            var result = Request(item);
            string strResult = result.Data.Trim();
            // A wrong password is recognised by this text in the reply body; it is checked before
            // the token is extracted, so the token is cleared on this path.
            if (strResult.Contains("密码错误")) {
                token = string.Empty;
                outputInfo("校验登录密码失败：密码错误！");
                return false;
            }
            // The lookbehind and lookahead keep only the quoted value, e.g. a reply containing
            // "robotToken":"ab12" yields ab12.
            string regStr = "(?<=\"robotToken\":\")(.+?)(?=\")";
            token = Common.getRegStr(strResult, regStr);
            if (string.IsNullOrEmpty(token)) {
                outputInfo("校验登录密码未取得Token");
                return false;
            }
            // Cookies were gathered in a local container for this request alone; copying them
            // through SetCookie carries the login into the later requests of the session.
            foreach (Cookie cook in objCookie.GetCookies(new Uri(posturl))) {
                this.SetCookie(cook.Name, cook.Value);
            }
            #endregion
            return true;
        }

        public void initPageParameter() { }

        private void requestMainPage_qrgycx() {
        }
        
        private List<string> downLoadFpFile(string tjyf, InvoiceTjType tjType) {
            #region 统计处理逻辑
            int key3;
            string funname;
            List<string> retlist = new List<string>();
            // Sets the request code and function path for each category: SJCG and SJCG_Tmp use
            // code 2, JXCYH uses code 3 with the deduction path, and any other category uses code
            // 1 with the invoice download path.
            switch (tjType) {
                case InvoiceTjType.SJCG:
                    key3 = 2;
                    funname = BgdOperate.Staticparameter.DOWNLOAD_INVOICE_PATH;
                    break;
                case InvoiceTjType.SJCG_Tmp:
                    key3 = 2;
                    funname = BgdOperate.Staticparameter.UPLOAD_TEMPLATE_INVOICE_PATH;
                    break;
                case InvoiceTjType.JXCYH:
                    key3 = 3;
                    funname = Staticparameter.DOWNLOAD_DEDUCTION;

                    break;
                default:
                    key3 = 1;
                    funname = BgdOperate.Staticparameter.DOWNLOAD_INVOICE_PATH;
                    break;
            }
            int key4 = 0; //户主
            // The month is AES-encrypted with TaxLogin.ENCRYPT_KEY before it is used to look up
            // the URLs; the plain month is what BeginDown receives.
            string encyf = Common.aesEncrypt(tjyf, TaxLogin.ENCRYPT_KEY);
            var urls = TaxCommon.GetUrlByFunname(encyf, funname);
            var _runcount = 0;
            // BeginDown runs once per URL, and the running count goes in as refcount; with no URLs
            // the list stays empty and a zero count is reported.
            foreach (var url in urls) {
                var result = this.BeginDown(key3, 1, key4.ToString(), tjyf, tjType, _runcount);
                retlist.Add(result);
                ++_runcount;
            }
            if (retlist.Count == 0)
                this.outputInfo("共选中需要下载的" + tjType.ToString() + "发票:0份");
            return retlist;
            #endregion
        }

        private string BeginDown(int key3, int num, string key4, string yfsj, InvoiceTjType tjType, int refcount) {
            return null;
        }

        private void outputInfo(string message) {
            if (Output != null) {
                Output(null,new OutputEventArgs(message));     //触发事件
            }
        }


        private string getcallback() {
            // DateTime.ToFileTime counts 100-nanosecond ticks since 1601 in UTC, so names made at
            // least one tick apart differ.
            return "callback" + DateTime.Now.ToFileTime();
        }
        /// <summary>
        /// 生成随机的字母数字
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public string GenerateRandomCode(int length) {
            string code = "";
            //这里可以修改成你想要的字符串  
            string strTable = "ABCDEFGHIJKLMNOPQRSTUVWXYZOqwertyuioplkjhgfdsazxcvbnm";
            Random rnd = new Random();
            //用循环生成字符串  
            for (int i = 0; i < length; i++) {
                // rnd.Next(30) gives 0 to 29, so every character comes from the first 30
                // characters of strTable. A fresh Random seeded from the clock is created on each
                // call.
                code += strTable.Substring(rnd.Next(30), 1);
            }
            return code;
        }

        /// <summary>
        /// 返回HttpResult类型结果
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private HttpResult Request(HttpItem item) {
            return null;
        }
        /// <summary>
        /// 默认的urlldomain下增加cookie
        /// </summary>
        /// <param name="_name">cookie的名称</param>
        /// <param name="_value">cookie的value值</param>
        private void SetCookie(string _name, string _value) {
        }

        private string getRegStr(string _strResult, string _regStr) {
            return TaxCommon.getRegStr(_strResult, _regStr);
        }
        private void ImportExcel(object nsrsbhObj, List<FpInfo> fpList, List<BgdDown.t_gys_info> gysList, string zipfpFile, InvoiceTjType tjType) {
        }
        #region excel文件转入datatable
        /// <summary>
        /// 将excel数据文件读入datatable，根据表头位置确定,且第一列的值非空
        /// </summary>
        /// <param name="FileName">excel完整文件名</param>
        /// <param name="headerRowIndex">表头所在的行号</param>
        /// <returns>返回DataTable</returns>
        public static DataTable ReadExcel(string FileName, int headerRowIndex) {
            IWorkbook workbook;
            #region Initialize workbook and sheet
            // Opening with FileShare.Read lets the file be read while another program has it open
            // for reading; the using block closes it on every return path.
            using (var file = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read)) {
                DataTable data_table = new DataTable();
                var extension = Path.GetExtension(FileName);
                if (extension.ToUpper() == ".XLS") {
                    workbook = new HSSFWorkbook(file);
                } else if (extension.ToUpper() == ".XLSX") {
                    workbook = new XSSFWorkbook(file);
                } else {
                    // A file whose extension is neither .xls nor .xlsx gives an empty table with
                    // no columns.
                    return data_table;
                }
                ISheet sheet = workbook.GetSheetAt(0);
                #endregion
                data_table = new DataTable();
                IRow headerRow = sheet.GetRow(headerRowIndex);
                // LastCellNum is one past the last cell index, so the loop visits every header
                // position.
                int cellCount = headerRow.LastCellNum;
                for (int j = 0; j < cellCount; j++) {
                    ICell cell = headerRow.GetCell(j);
                    // Header cells that are missing or blank make no column.
                    if (cell == null || string.IsNullOrWhiteSpace(cell.ToString())) continue;
                    {
                        // These four renames change the cell in the in-memory workbook only, so
                        // files using either naming style give the same column names.
                        if (cell.ToString() == "销售方纳税人识别号") cell.SetCellValue("卖方纳税人识别号");
                        if (cell.ToString() == "销售方名称") cell.SetCellValue("卖方纳税人名称");
                        if (cell.ToString() == "购买方纳税人识别号") cell.SetCellValue("买方纳税人识别号");
                        if (cell.ToString() == "购买方名称") cell.SetCellValue("买方纳税人名称");
                    }
                    // DataColumnCollection.Add throws DuplicateNameException when two headers end
                    // up with the same text, including after renaming.
                    DataColumn column = new DataColumn(cell.ToString());
                    data_table.Columns.Add(column);
                }
                // Moves the data rows up by headerRowIndex + 1. For example, with headerRowIndex 2
                // the rows from 3 to PhysicalNumberOfRows - 2 move up by three, so row 3 lands at
                // row 0.
                sheet.ShiftRows(headerRowIndex + 1, sheet.PhysicalNumberOfRows - 2, -(headerRowIndex + 1));
                int rowCount = sheet.LastRowNum;
                // Reads rows 0 to LastRowNum of the shifted sheet (the first data row now stands at
                // row 0), and skips any row whose first cell is missing or blank.
                for (int i = 0; i <= rowCount; i++) {
                    IRow row = sheet.GetRow(i);
                    if (row == null || row.GetCell(0) == null || string.IsNullOrWhiteSpace(row.GetCell(0).ToString())) continue;
                    DataRow data_row = data_table.NewRow();
                    // The cell index j is used directly as the DataTable column index, starting
                    // from the row's first used cell.
                    for (int j = row.FirstCellNum; j < cellCount; ++j) {
                        // Cells under the 密文 column are never copied, so that field keeps the
                        // DataRow default of DBNull.
                        if (data_table.Columns[j].ColumnName == "密文") continue;
                        ICell cell = row.GetCell(j);
                        if (cell == null || string.IsNullOrWhiteSpace(cell.ToString())) {
                            data_row[j] = "";
                        } else {
                            data_row[j] = GetValueTypeForXLSX(cell, workbook);
                        }
                    }
                    data_table.Rows.Add(data_row);
                }

                return data_table;
            }
        }

        private static object GetValueTypeForXLSX(object cell, object workbook) {
            object result;
            // Every merged cell gives an empty string, whatever value it holds.
            if (!((ICell)cell).IsMergedCell) {
                switch (((ICell)cell).CellType) {
                    case NPOI.SS.UserModel.CellType.String:
                        result = ((ICell)cell).StringCellValue;
                        break;
                    case NPOI.SS.UserModel.CellType.Numeric:
                        // Numbers in a date format come back as DateTime and all other numbers as
                        // double.
                        if (DateUtil.IsCellDateFormatted((ICell)cell))
                            result = ((ICell)cell).DateCellValue;
                        else
                            result = ((ICell)cell).NumericCellValue;
                        break;
                    case NPOI.SS.UserModel.CellType.Boolean:
                        result = ((ICell)cell).BooleanCellValue;
                        break;
                    case NPOI.SS.UserModel.CellType.Formula:
                        // A formula gives its cached result from the last calculation and is not
                        // evaluated again. A numeric result is always returned as a double, even
                        // when the cell has a date format.
                        switch (((ICell)cell).CachedFormulaResultType) {
                            case NPOI.SS.UserModel.CellType.String:
                                result = ((ICell)cell).StringCellValue;
                                break;
                            case NPOI.SS.UserModel.CellType.Numeric:
                                result = ((ICell)cell).NumericCellValue;
                                break;
                            case NPOI.SS.UserModel.CellType.Boolean:
                                result = ((ICell)cell).BooleanCellValue;
                                break;
                            default:
                                result = "";
                                break;
                        }
                        break;
                    default:
                        result = "";
                        break;
                }
            } else {
                result = "";
            }
            return result;
        }

        #endregion

        private bool Isxfsh(string str) {
            // 转字节数组
            byte[] tmpByte;
            // Code page 936 is GBK, in which ASCII characters take one byte and Chinese characters
            // two. So an 18-digit string passes, and so does a string of nine Chinese characters,
            // which also comes to 18 bytes.
            tmpByte = System.Text.Encoding.GetEncoding(936).GetBytes(str);
            return tmpByte.Length == 18 || tmpByte.Length == 15 || tmpByte.Length == 20;
        }

        /// <summary>
        /// 异步下载发票占位控件
        /// </summary>
        /// <param name="downloadProgressChanged">下载进度</param>
        /// <param name="downloadFileCompleted">下载完成</param>
        public void BeginDownloadClientControl(Action<int> downloadProgressChanged, Action<string> downloadFileCompleted) {
            #region 下载占位excel文件
            // The package always comes from this fixed path under TaxUrlHelper.tax_url.
            string URL = TaxUrlHelper.tax_url + "/package/reset/getQrgxPdmhmPackage.do";
            #endregion
            // A fixed name in the temp folder is used, so each download replaces the previous
            // file.
            string saveFile = Path.Combine(Path.GetTempPath(), "getQrgxPdmhmPackage.zip");
            using (WebClient webClient = new WebClient()) {
                int lastProgress = 0;
                webClient.DownloadProgressChanged += (sender, e) => {
                    // Progress is passed on only when the percentage rises, so repeated or lower
                    // values from WebClient do not reach the caller.
                    if (e.ProgressPercentage > lastProgress) {
                        downloadProgressChanged(e.ProgressPercentage);
                        lastProgress = e.ProgressPercentage;
                    }
                };
                // The callback gets the save path only when the download neither failed nor was cancelled.
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler((sender, e) => {
                    if (downloadFileCompleted != null && e.Error == null && !e.Cancelled) {
                        downloadFileCompleted(saveFile);
                    }
                });
                var filePath = Path.GetDirectoryName(saveFile);
                // Creates the target folder if it is missing before the asynchronous download
                // starts writing to it.
                if (!Directory.Exists(filePath)) Directory.CreateDirectory(filePath);
                //拼接好Download地址,异步下载发票文件
                webClient.DownloadFileAsync(new Uri(URL), saveFile);
            }
        }

        /// <summary>
        /// 获取一个唯一时间标识
        /// </summary>
        /// <returns></returns>
        public static string GetTimeStamp() {
            return "";
        }
    }
}
