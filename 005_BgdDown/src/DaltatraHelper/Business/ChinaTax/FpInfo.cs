/*
 * One downloaded invoice: number, date, remark, amount, tax and the invoice's XML text (goods
 * lines under Result/FPXM/FPXM_ITEM), as DataOperate.getInsertFpSql turns it into a T_fpcode_Info
 * row.
 */
using System;

namespace DaltatraHelper.Business.ChinaTax
{
    public class FpInfo
    {
        /// <summary>
        /// 发票号码
        /// </summary>
        public string FPHM { get; set; }
        /// <summary>
        /// 开票日期
        /// </summary>
        public string KPRQ { get; set; }
        public string BZ { get; set; }
        public string JE { get; set; }
        public string SE { get; set; }
        public string XML { get; set; }

        public double GETFPHM()
        {
            return ToDouble(FPHM);
        }

        public double GETFPSE()
        {
            return ToDouble(SE);
        }

        public double GETHJ()
        {
            return ToDouble(JE) + ToDouble(SE);
        }

        /// <summary>
        /// 发票明细XML，没有时为一个空格
        /// </summary>
        public static string GetFpXmlValue(FpInfo fp)
        {
            return string.IsNullOrEmpty(fp.XML) ? " " : fp.XML;
        }

        private static double ToDouble(string s)
        {
            double d;
            return double.TryParse(s, out d) ? d : 0;
        }
    }
}
