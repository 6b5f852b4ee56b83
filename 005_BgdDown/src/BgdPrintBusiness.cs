/*
 * Singleton entry point for building the data needed to print a declaration from its XML string,
 * in portrait (two or four copies) or landscape layout, for both plain and JkBgd input. The XML is
 * the declaration as its list screens write it (DataSet XML: one T_CkBgd_Info row, its
 * T_CkbgdSub_Info goods lines); the result is 003's PrintInfo, the data of the print layout
 * xrBgd_bjsinglewindowNew.
 */
using BgdCommon;
using BgdOperate;
using System.Data.SQLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;


namespace BgdDown
{
    public class BgdPrintBusiness
    {
        /// <summary>
        /// Created when the class is first used; because the constructor is private, this field is
        /// the only way to get an instance.
        /// </summary>
        public static BgdPrintBusiness instance = new BgdPrintBusiness();

        BgdOperate.BgdPrintHelper bgdprinthelper;

        private BgdPrintBusiness()
        {
        }

        /// <summary>
        /// 获取竖版报关单(两联或四联)页面打印需要的信息
        /// </summary>
        /// <param name="bgdStr">bgd联网版报关单xml信息字符串</param>
        /// <param name="BgdPrintType">报关单打印类型,2,4</param>
        /// <returns>报关单打印需要的信息</returns>
        public PrintInfo GetBgdPrintInfo(string bgdStr, int BgdPrintType)
        {
            return GetPrintInfo(bgdStr);
        }

        /// <summary>
        /// 获取横版打印信息
        /// </summary>
        /// <param name="bgdStr"></param>
        /// <returns></returns>
        public PrintInfo GetBgdPrintInfo_hengban(string bgdStr)
        {
            return GetPrintInfo(bgdStr);
        }

        /// <summary>
        /// 页面打印实体，还未打印出报关单
        /// </summary>
        /// <param name="bgdStr">报关单联网版实体字符串</param>
        /// <returns>页面打印时的实体类</returns>
        public PrintInfo GetbgdPrintInfoByJkBgd(string bgdStr, int BgdPrintType)
        {
            return GetPrintInfo(bgdStr);
        }

        /// <summary>
        /// 根据出口报关单获取横版打印信息
        /// </summary>
        /// <param name="bgdStr">xml形式的字符串</param>
        /// <returns>横版打印信息实体类</returns>
        public PrintInfo GetJkBgdPrintInfo_HengBan(string bgdStr)
        {
            return GetPrintInfo(bgdStr);
        }

        private string GetTipWatermark()
        {
            return Global.ActiveAgent?.TipWatermark;
        }

        /// <summary>
        /// 由报关单xml（表头一行、商品各行）取打印信息；退税率只在设置了“打印退税率”时印出
        /// </summary>
        private PrintInfo GetPrintInfo(string bgdStr)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(bgdStr));
            DataRow bgd = ds.Tables["T_CkBgd_Info"].Rows[0];
            CodeDataObj code = new CodeDataObj();
            PrintInfo info = new PrintInfo();
            info.TipWatermark = GetTipWatermark();
            info.ApplicationNo = Value(bgd, "jgLsh");
            info.CustomsNo = Value(bgd, "bgd_no");
            info.Jnfhr_Name = Value(bgd, "jydw_name");
            info.HolderCreditCode = Value(bgd, "jydw_code");
            info.OutboundDate = Value(bgd, "jgRq");
            info.Scxsdw_Name = Value(bgd, "zzsnsr_nsrmc");
            info.ProducerCreditCode = Value(bgd, "zzsnsr_nsrsbh");
            info.Jgfs_Code = Value(bgd, "tradeMode");
            info.Jgfs_Name = code.GetMyfsNameByCode(info.Jgfs_Code);
            info.Zmxz_Code = Value(bgd, "zs_code");
            info.Zmxz_Name = Value(bgd, "zs_name");
            info.LicenseNo = Value(bgd, "xkzh");
            info.ContractSerial = Value(bgd, "pch");
            info.Ydg_Name = Value(bgd, "fh_country_name");
            info.Zyg_Name = Value(bgd, "gk_name");
            info.Cjfs_Code = Value(bgd, "jj_code");
            info.Cjfs_Name = Value(bgd, "jj_name");
            info.PieceCount = Value(bgd, "sl");
            info.GrossWeight = Value(bgd, "zl");
            info.AttachedDocuments = Value(bgd, "wgmyc");
            info.MarksAndRemarks = (Value(bgd, "tdbz") + " " + Value(bgd, "qyxgsm")).Trim();
            info.PrintItems = new List<PrintInfoItem>();
            if (!ds.Tables.Contains("T_CkbgdSub_Info"))
                return info;
            foreach (DataRow sub in ds.Tables["T_CkbgdSub_Info"].Rows)
            {
                PrintInfoItem item = new PrintInfoItem();
                item.Xh = Value(sub, "bgd_xh");
                item.Spbh = Value(sub, "CODE_TS");
                item.Spmc = Value(sub, "GNBHMC");
                item.Ggxh = Value(sub, "GOODS_ATTR");
                item.Sldw = Value(sub, "sl") + Value(sub, "UNIT_CODE_NAME");
                item.Sldw_2 = Value(sub, "SECOND_QTY") + Value(sub, "SECOND_UNIT_CODE_NAME");
                item.Zj = Value(sub, "je");
                decimal sl, je;
                if (decimal.TryParse(item.Zj, out je) && decimal.TryParse(Value(sub, "sl"), out sl) && sl != 0)
                    item.Dj = Math.Round(je / sl, 4).ToString();
                item.Bz = code.GetBzNameByCode(Value(sub, "bz"));
                if (item.Bz == "")
                    item.Bz = Value(sub, "bz");
                item.Ycg_Code = Value(sub, "originCountry");
                item.Zzmdd_Name = info.Ydg_Name;
                item.Tsl = SessionManager.isprint ? Value(sub, "TARIFF_RATE") : "";
                info.PrintItems.Add(item);
            }
            return info;
        }

        /// <summary>
        /// 行中某列的文字；xml里没有该列（各行都为空）时为空串
        /// </summary>
        private static string Value(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? row[column].ToString() : "";
        }

    }
}
